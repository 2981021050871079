/*
 * Defines a protobuf-net reply whose fields and wire tags match those of the lobby request: id1 at
 * tag 1, id2 at tag 2 and a required boolean inLobby at tag 3. Each accessor, the constructor and
 * the extension lookup look up a static XLua hotfix delegate before running their own code. When
 * the delegate is set, the call is routed to Lua with the per-instance table. When it is null, the
 * plain field is used.
 */
namespace BELROREN {
    using System;
    using ProtoBuf;
    using XLua;

    [Serializable, ProtoContract(Name="CS_PacketSetInLobbyRes")]
    public class CS_PacketSetInLobbyRes : IExtensible {
        
        private PacketID _id1;
        private LuaTable __Hitfix_xluaStateTable;
        /// <summary>
        /// The hotfix statics are null until assigned elsewhere. While they stay null, every member
        /// behaves as a plain field accessor and __Hitfix_xluaStateTable remains null.
        /// </summary>
        private static __Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
        private static __Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
        private static __Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;
        private static __Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;
        private static __Gen_Hotfix_Delegate1237 __Hitfix0_get_id2;
        private static __Gen_Hotfix_Delegate1238 __Hitfix0_set_id2;
        private static __Gen_Hotfix_Delegate52 __Hitfix0_get_inLobby;
        private static __Gen_Hotfix_Delegate53 __Hitfix0_set_inLobby;

        public CS_PacketSetInLobbyRes() {
            if (_c__Hitfix0_ctor != null) {
                this.__Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
            }
        }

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
                // The setter hook receives the state table rather than this object, so any value
                // it stores lives on the Lua side and not in _id1.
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
        /// inLobby goes on the wire as tag byte 0x18 followed by 00 or 01. IsRequired makes
        /// protobuf-net emit it even when it is false.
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
