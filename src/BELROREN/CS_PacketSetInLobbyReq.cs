/*
 * Defines a protobuf-net request with required fields id1 and id2 plus a required boolean inLobby
 * at tag 3. Every member first checks its own static XLua hotfix delegate. If that delegate is
 * present, it delegates to Lua with the instance's constructor-time state table. If not, it reads
 * or writes a private field. Because hook presence is checked on every call, installing or
 * clearing a hook takes effect immediately for existing instances.
 */
namespace BELROREN {
    using System;
    using ProtoBuf;
    using XLua;

    [Serializable, ProtoContract(Name="CS_PacketSetInLobbyReq")]
    public class CS_PacketSetInLobbyReq : IExtensible {
        
        private PacketID _id1;
        private LuaTable __Hitfix_xluaStateTable;
        private static __Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
        private static __Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
        private static __Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;
        private static __Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;
        private static __Gen_Hotfix_Delegate1237 __Hitfix0_get_id2;
        private static __Gen_Hotfix_Delegate1238 __Hitfix0_set_id2;
        private static __Gen_Hotfix_Delegate52 __Hitfix0_get_inLobby;
        private static __Gen_Hotfix_Delegate53 __Hitfix0_set_inLobby;

        public CS_PacketSetInLobbyReq() {
            if (_c__Hitfix0_ctor != null) {
                this.__Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
            }
        }

        /// <summary>
        /// The fallback keeps unknown wire fields in extensionObject, creating the holder lazily
        /// only when createIfMissing is true. Otherwise it may return null.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            if (__Hitfix0_GetExtensionObject != null) {
                return __Hitfix0_GetExtensionObject(this.__Hitfix_xluaStateTable, createIfMissing);
            }
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
        
        [ProtoMember(1, IsRequired=true, Name="id1", DataFormat=DataFormat.TwosComplement)]
        public PacketID id1 {
            get {
                if (__Hitfix0_get_id1 != null) {
                    return __Hitfix0_get_id1(this.__Hitfix_xluaStateTable);
                }
                return this._id1;
            }
            set {
                if (__Hitfix0_set_id1 != null) {
                    __Hitfix0_set_id1(this.__Hitfix_xluaStateTable, value);
                } else {
                    this._id1 = value;
                }
            }
        }
        
        private PacketID2 _id2;
        
        [ProtoMember(2, IsRequired=true, Name="id2", DataFormat=DataFormat.TwosComplement)]
        public PacketID2 id2 {
            get {
                if (__Hitfix0_get_id2 != null) {
                    return __Hitfix0_get_id2(this.__Hitfix_xluaStateTable);
                }
                return this._id2;
            }
            set {
                if (__Hitfix0_set_id2 != null) {
                    __Hitfix0_set_id2(this.__Hitfix_xluaStateTable, value);
                } else {
                    this._id2 = value;
                }
            }
        }
        
        private bool _inLobby;
        
        /// <summary>
        /// A bool is written as a varint of 0 or 1 under tag byte 0x18, so true becomes 18 01.
        /// Because the field is required, false is still sent as 18 00.
        /// </summary>
        [ProtoMember(3, IsRequired=true, Name="inLobby", DataFormat=DataFormat.Default)]
        public bool inLobby {
            get {
                if (__Hitfix0_get_inLobby != null) {
                    return __Hitfix0_get_inLobby(this.__Hitfix_xluaStateTable);
                }
                return this._inLobby;
            }
            set {
                // When this hook is present, _inLobby stays unchanged, so a later unhooked read
                // returns the value held before the hook was installed.
                if (__Hitfix0_set_inLobby != null) {
                    __Hitfix0_set_inLobby(this.__Hitfix_xluaStateTable, value);
                } else {
                    this._inLobby = value;
                }
            }
        }
        private IExtension extensionObject;
    }
}
