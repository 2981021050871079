/*
 * Defines a protobuf-net message with four required scalar fields (tags 1 to 4) and two repeated
 * fields: lotterylog, a list of sub-messages, and lotteryid, a list of ints. Every accessor first
 * consults its static XLua hotfix delegate and forwards to Lua with the instance's state table
 * when that delegate is set. Otherwise it reads or writes a backing field. The two lists have
 * getters only, so callers and the deserializer fill the existing list objects rather than
 * replacing them.
 */
namespace BELROREN {
    using System;
    using System.Collections.Generic;
    using ProtoBuf;
    using XLua;

    [Serializable, ProtoContract(Name="CS_PacketLotteryInfoRes")]
    public class CS_PacketLotteryInfoRes : IExtensible {
        
        private PacketID _id1;
        private LuaTable __Hitfix_xluaStateTable;
        private static __Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
        private static __Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
        private static __Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;
        private static __Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;
        private static __Gen_Hotfix_Delegate1237 __Hitfix0_get_id2;
        private static __Gen_Hotfix_Delegate1238 __Hitfix0_set_id2;
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_freelottery;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_freelottery;
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_nextfreesec;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_nextfreesec;
        private static __Gen_Hotfix_Delegate1277 __Hitfix0_get_lotterylog;
        private static __Gen_Hotfix_Delegate255 __Hitfix0_get_lotteryid;

        public CS_PacketLotteryInfoRes() {
            // Both lists are created before the constructor hook runs, so Lua code invoked from
            // the hook already sees non-null, empty lists on this instance.
            this._lotterylog = new List<LotteryLog>();
            this._lotteryid = new List<int>();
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
        
        private int _freelottery;
        
        /// <summary>
        /// This field is sent as tag byte 0x18 (field 3, varint). A value of 2 becomes 18 02, while
        /// a negative value takes ten bytes under TwosComplement.
        /// </summary>
        [ProtoMember(3, IsRequired=true, Name="freelottery", DataFormat=DataFormat.TwosComplement)]
        public int freelottery {
            get {
                if (__Hitfix0_get_freelottery != null) {
                    return __Hitfix0_get_freelottery(this.__Hitfix_xluaStateTable);
                }
                return this._freelottery;
            }
            set {
                if (__Hitfix0_set_freelottery != null) {
                    __Hitfix0_set_freelottery(this.__Hitfix_xluaStateTable, value);
                } else {
                    this._freelottery = value;
                }
            }
        }
        
        private int _nextfreesec;
        
        /// <summary>
        /// This field is sent as tag byte 0x20 (field 4, varint), so a value of 300 becomes 20 AC
        /// 02.
        /// </summary>
        [ProtoMember(4, IsRequired=true, Name="nextfreesec", DataFormat=DataFormat.TwosComplement)]
        public int nextfreesec {
            get {
                if (__Hitfix0_get_nextfreesec != null) {
                    return __Hitfix0_get_nextfreesec(this.__Hitfix_xluaStateTable);
                }
                return this._nextfreesec;
            }
            set {
                if (__Hitfix0_set_nextfreesec != null) {
                    __Hitfix0_set_nextfreesec(this.__Hitfix_xluaStateTable, value);
                } else {
                    this._nextfreesec = value;
                }
            }
        }
        
        /// <summary>
        /// The field is readonly and has no setter. protobuf-net therefore deserializes by adding
        /// items to this same list, and an instance reused for a second read accumulates entries
        /// unless it is cleared first.
        /// </summary>
        private readonly List<LotteryLog> _lotterylog;
        
        /// <summary>
        /// With no IsRequired flag, an empty list writes nothing. Each LotteryLog is written as its
        /// own length-delimited entry under tag byte 0x2A (field 5, wire type 2).
        /// </summary>
        [ProtoMember(5, Name="lotterylog", DataFormat=DataFormat.Default)]
        public List<LotteryLog> lotterylog {
            get {
                // When this hook is set, the Lua result is returned instead of _lotterylog, so
                // items added through it may not reach the list created in the constructor.
                if (__Hitfix0_get_lotterylog != null) {
                    return __Hitfix0_get_lotterylog(this.__Hitfix_xluaStateTable);
                }
                return this._lotterylog;
            }
        }
        
        private readonly List<int> _lotteryid;
        
        /// <summary>
        /// IsPacked is not set, so every element gets its own tag. For example, the list [3, 7] is
        /// written as 30 03 30 07.
        /// </summary>
        [ProtoMember(6, Name="lotteryid", DataFormat=DataFormat.TwosComplement)]
        public List<int> lotteryid {
            get {
                if (__Hitfix0_get_lotteryid != null) {
                    return __Hitfix0_get_lotteryid(this.__Hitfix_xluaStateTable);
                }
                return this._lotteryid;
            }
        }
        private IExtension extensionObject;
    }
}
