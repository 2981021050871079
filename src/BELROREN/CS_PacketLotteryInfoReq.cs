/*
 * Defines a protobuf-net message with two required varint fields, id1 at tag 1 and id2 at tag 2,
 * and no payload beyond them. Every accessor and the extension lookup test their own static hotfix
 * delegate. When the delegate is set, they forward to Lua with the table captured at construction.
 * When it is null, they use the backing fields. The fields are never kept in sync between the two
 * paths.
 */
namespace BELROREN {
    using System;
    using ProtoBuf;
    using XLua;

    [Serializable, ProtoContract(Name="CS_PacketLotteryInfoReq")]
    public class CS_PacketLotteryInfoReq : IExtensible {
        
        private PacketID _id1;
        private LuaTable __Hitfix_xluaStateTable;
        private static __Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
        private static __Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
        private static __Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;
        private static __Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;
        private static __Gen_Hotfix_Delegate1237 __Hitfix0_get_id2;
        private static __Gen_Hotfix_Delegate1238 __Hitfix0_set_id2;

        public CS_PacketLotteryInfoReq() {
            if (_c__Hitfix0_ctor != null) {
                this.__Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
            }
        }

        /// <summary>
        /// protobuf-net calls this to store or fetch fields it does not recognise. The fallback
        /// creates the extension object lazily, and only when createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            if (__Hitfix0_GetExtensionObject != null) {
                return __Hitfix0_GetExtensionObject(this.__Hitfix_xluaStateTable, createIfMissing);
            }
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
        
        /// <summary>
        /// IsRequired makes protobuf-net write this field even when it holds its default value. It
        /// is encoded as tag byte 0x08 (field 1, varint) followed by the value, so a value of 5
        /// becomes bytes 08 05.
        /// </summary>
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
        private IExtension extensionObject;
    }
}
