/*
 * Defines a protobuf-net request with two packet identifiers and a required integer under tag 3.
 * Every member is routed through a static XLua delegate whenever that delegate is non-null. The
 * delegate gets the LuaTable that the constructor delegate returned for this instance. When it is
 * null, the member falls back to reading or writing its own private field. An extension store,
 * created only when asked for, keeps any tags that the contract does not declare.
 */
namespace BELROREN {
    using ProtoBuf;
    using System;
    
    
    [ProtoContract(Name="CS_PacketVipOnceRewardGetReq")]
    [Serializable()]
    public class CS_PacketVipOnceRewardGetReq : IExtensible {
        
        private PacketID _id1;
        
        private PacketID2 _id2;
        
        /// <summary>
        /// Starts at 0. Because the member is required, 0 is still serialized.
        /// </summary>
        private int _viplevel;
        
        private IExtension extensionObject;

        /// <summary>
        /// State from the constructor delegate for this instance. It is null if no constructor
        /// delegate existed when the object was created.
        /// </summary>
        private XLua.LuaTable __Hitfix_xluaStateTable;

        private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;

        private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;

        private static XLua.__Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;

        private static XLua.__Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;

        private static XLua.__Gen_Hotfix_Delegate1237 __Hitfix0_get_id2;

        private static XLua.__Gen_Hotfix_Delegate1238 __Hitfix0_set_id2;

        private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_viplevel;

        private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_viplevel;
        
        public CS_PacketVipOnceRewardGetReq() {
            if ((_c__Hitfix0_ctor != null)) {
                // The delegate sees the fully initialised instance, and its return value is kept
                // for all later redirected calls.
                this.__Hitfix_xluaStateTable = _c__Hitfix0_ctor.Invoke(this);
            }
        }
        
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            if ((__Hitfix0_GetExtensionObject != null)) {
                return __Hitfix0_GetExtensionObject.Invoke(__Hitfix_xluaStateTable, createIfMissing);
            }
            // Unknown wire fields land in extensionObject, which protobuf-net creates only when
            // createIfMissing is true.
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
        /// Written as a plain varint. Values 0 to 127 take one byte, and a negative number takes
        /// ten.
        /// </summary>
        [ProtoMember(3, IsRequired=true, Name="viplevel", DataFormat=DataFormat.TwosComplement)]
        public int viplevel {
            get {
                if ((__Hitfix0_get_viplevel != null)) {
                    return __Hitfix0_get_viplevel.Invoke(__Hitfix_xluaStateTable);
                }
                return this._viplevel;
            }
            set {
                if ((__Hitfix0_set_viplevel != null)) {
                    // After a redirected set, _viplevel is left unchanged, so the delegate's state
                    // is the only place the new value lives.
                    __Hitfix0_set_viplevel.Invoke(__Hitfix_xluaStateTable, value);
                    return;
                }
                this._viplevel = value;
            }
        }
    }
}
