/*
 * Defines a protobuf-net reply with three required varint fields: id1 at tag 1, id2 at tag 2 and a
 * ret_error_code at tag 3. Each accessor and the extension lookup first test a static XLua hotfix
 * delegate. When that delegate is set, the work is handed to Lua along with the table the
 * constructor hook produced. When it is null, the local backing field is used. The getter and
 * setter hooks for a field are separate statics, so either one can be active without the other.
 */
namespace BELROREN {
    using System;
    using ProtoBuf;
    using XLua;

    [Serializable, ProtoContract(Name="CS_PacketLotteryShopRes")]
    public class CS_PacketLotteryShopRes : IExtensible {
        
        private PacketID _id1;
        private LuaTable __Hitfix_xluaStateTable;
        /// <summary>
        /// This constructor hook is shared by all instances. It runs once per construction, and its
        /// return value becomes the only state table that later member hooks receive for that
        /// instance.
        /// </summary>
        private static __Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
        private static __Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
        private static __Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;
        private static __Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;
        private static __Gen_Hotfix_Delegate1237 __Hitfix0_get_id2;
        private static __Gen_Hotfix_Delegate1238 __Hitfix0_set_id2;
        private static __Gen_Hotfix_Delegate1239 __Hitfix0_get_res;
        private static __Gen_Hotfix_Delegate1240 __Hitfix0_set_res;

        public CS_PacketLotteryShopRes() {
            if (_c__Hitfix0_ctor != null) {
                this.__Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            // If the hook is installed, the local extensionObject is bypassed entirely, so unknown
            // fields stored before the hook was set are no longer returned.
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
        
        private ret_error_code _res;
        
        /// <summary>
        /// The enum is written as the varint of its underlying value under tag byte 0x18.
        /// IsRequired forces this even when the value is zero.
        /// </summary>
        [ProtoMember(3, IsRequired=true, Name="res", DataFormat=DataFormat.TwosComplement)]
        public ret_error_code res {
            get {
                if (__Hitfix0_get_res != null) {
                    return __Hitfix0_get_res(this.__Hitfix_xluaStateTable);
                }
                return this._res;
            }
            set {
                // With the hook installed, _res keeps its old value, so the getter and setter must
                // both be hooked or both unhooked to stay consistent.
                if (__Hitfix0_set_res != null) {
                    __Hitfix0_set_res(this.__Hitfix_xluaStateTable, value);
                } else {
                    this._res = value;
                }
            }
        }
        private IExtension extensionObject;
    }
}
