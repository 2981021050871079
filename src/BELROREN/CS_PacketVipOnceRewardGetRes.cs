/*
 * Defines the protobuf-net reply that pairs the same two identifiers with a result code and an
 * integer, all four required under tags 1 to 4. Each accessor and GetExtensionObject first look at
 * their own static XLua delegate. When that delegate is present, the call goes to it with the
 * per-instance LuaTable returned by the constructor delegate. When it is absent, the backing field
 * or protobuf-net's extension helper is used. Because the fields are required, zero and
 * enum-default values are still written on serialization.
 */
namespace BELROREN {
    using ProtoBuf;
    using System;
    
    
    [ProtoContract(Name="CS_PacketVipOnceRewardGetRes")]
    [Serializable]
    public class CS_PacketVipOnceRewardGetRes : IExtensible {

        private PacketID _id1;

        private PacketID2 _id2;

        /// <summary>
        /// Holds the result code. It stays at the enum's zero value until it is assigned or read
        /// from tag 3.
        /// </summary>
        private ret_error_code _res;

        /// <summary>
        /// Integer written under tag 4 alongside the result code.
        /// </summary>
        private int _viplevel;

        private IExtension extensionObject;

        /// <summary>
        /// Table passed as the first argument to every redirected member. It is set once in the
        /// constructor and only when that delegate exists.
        /// </summary>
        private XLua.LuaTable __Hitfix_xluaStateTable;

        private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;

        private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;

        private static XLua.__Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;

        private static XLua.__Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;

        private static XLua.__Gen_Hotfix_Delegate1237 __Hitfix0_get_id2;

        private static XLua.__Gen_Hotfix_Delegate1238 __Hitfix0_set_id2;

        private static XLua.__Gen_Hotfix_Delegate1239 __Hitfix0_get_res;

        private static XLua.__Gen_Hotfix_Delegate1240 __Hitfix0_set_res;

        private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_viplevel;

        private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_viplevel;

        public CS_PacketVipOnceRewardGetRes() {
            // The constructor delegate runs after field defaults are in place and before any
            // accessor is used, so its table is ready for later redirected calls.
            if ((_c__Hitfix0_ctor != null)) {
                this.__Hitfix_xluaStateTable = _c__Hitfix0_ctor.Invoke(this);
            }
        }
        
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            if ((__Hitfix0_GetExtensionObject != null)) {
                return __Hitfix0_GetExtensionObject.Invoke(__Hitfix_xluaStateTable, createIfMissing);
            }
            // With createIfMissing false and no stored extension, this returns null. With true, it
            // allocates and keeps the store in extensionObject.
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        [ProtoMember(1, IsRequired=true, Name="id1", DataFormat=DataFormat.TwosComplement)]
        public PacketID id1 {
            get {
                if ((__Hitfix0_get_id1 != null)) {
                    return __Hitfix0_get_id1.Invoke(__Hitfix_xluaStateTable);
                }
                return this._id1;
            }
            set {
                if ((__Hitfix0_set_id1 != null)) {
                    __Hitfix0_set_id1.Invoke(__Hitfix_xluaStateTable, value);
                    return;
                }
                this._id1 = value;
            }
        }
        
        [ProtoMember(2, IsRequired=true, Name="id2", DataFormat=DataFormat.TwosComplement)]
        public PacketID2 id2 {
            get {
                if ((__Hitfix0_get_id2 != null)) {
                    return __Hitfix0_get_id2.Invoke(__Hitfix_xluaStateTable);
                }
                return this._id2;
            }
            set {
                if ((__Hitfix0_set_id2 != null)) {
                    __Hitfix0_set_id2.Invoke(__Hitfix_xluaStateTable, value);
                    return;
                }
                this._id2 = value;
            }
        }
        
        /// <summary>
        /// The enum is encoded as a non-zigzag varint. A code of 0 is still emitted because the
        /// field is required.
        /// </summary>
        [ProtoMember(3, IsRequired=true, Name="res", DataFormat=DataFormat.TwosComplement)]
        public ret_error_code res {
            get {
                if ((__Hitfix0_get_res != null)) {
                    return __Hitfix0_get_res.Invoke(__Hitfix_xluaStateTable);
                }
                return this._res;
            }
            set {
                if ((__Hitfix0_set_res != null)) {
                    __Hitfix0_set_res.Invoke(__Hitfix_xluaStateTable, value);
                    return;
                }
                this._res = value;
            }
        }
        
        /// <summary>
        /// Uses the same tag-4 varint rules as the request's tag-3 integer: small non-negative
        /// values take one byte and negatives take ten.
        /// </summary>
        [ProtoMember(4, IsRequired=true, Name="viplevel", DataFormat=DataFormat.TwosComplement)]
        public int viplevel {
            get {
                if ((__Hitfix0_get_viplevel != null)) {
                    return __Hitfix0_get_viplevel.Invoke(__Hitfix_xluaStateTable);
                }
                return this._viplevel;
            }
            set {
                if ((__Hitfix0_set_viplevel != null)) {
                    // The redirected setter returns early, so _viplevel is not updated while this
                    // delegate is set.
                    __Hitfix0_set_viplevel.Invoke(__Hitfix_xluaStateTable, value);
                    return;
                }
                this._viplevel = value;
            }
        }
    }
}
