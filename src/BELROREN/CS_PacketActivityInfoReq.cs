/*
 * Defines a protobuf-net message that carries two required fields, id1 as tag 1 and id2 as tag 2,
 * both written as plain varints. Each member first checks a static XLua hotfix delegate. When that
 * delegate is set, the call goes to Lua along with the per-instance table that the constructor
 * hook returned. Otherwise the member works on its own backing field. Because the hooks are
 * static, assigning one changes the behaviour of every instance at once.
 */
namespace BELROREN {
    using System;
    using ProtoBuf;
    using XLua;

    [Serializable, ProtoContract(Name="CS_PacketActivityInfoReq")]
    public class CS_PacketActivityInfoReq : IExtensible {
        
        private PacketID _id1;
        /// <summary>
        /// This Lua-side state is assigned only in the constructor, and only if the constructor
        /// hook exists at that moment. An instance built before a hook was installed keeps null
        /// here, and later member hooks receive that null.
        /// </summary>
        private LuaTable __Hitfix_xluaStateTable;
        private static __Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
        private static __Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
        private static __Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;
        private static __Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;
        private static __Gen_Hotfix_Delegate1237 __Hitfix0_get_id2;
        private static __Gen_Hotfix_Delegate1238 __Hitfix0_set_id2;

        public CS_PacketActivityInfoReq() {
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
                // While the setter hook is installed, _id1 is never written. If the hook is
                // removed later, the getter returns whatever _id1 held before the hook was added.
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
        private IExtension extensionObject;
    }
}
