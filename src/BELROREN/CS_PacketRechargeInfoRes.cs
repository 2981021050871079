/*
 * Defines a protobuf-net reply holding an identifier pair, a required integer, two optional
 * integers that default to zero, and two repeated lists of ints and strings. The lists are
 * readonly and exposed only through getters. Deserialization therefore appends into the instances
 * made by the constructor instead of replacing them. Every member first consults its static XLua
 * delegate, passing the per-instance LuaTable from the constructor delegate. When a delegate is
 * set, its result replaces the field access; when it is null, the private field is used. There are
 * no setter delegates for the lists, because the lists have no setters.
 */
namespace BELROREN {
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    
    
    [ProtoContract(Name="CS_PacketRechargeInfoRes")]
    [Serializable]
    public class CS_PacketRechargeInfoRes : IExtensible {

        private PacketID _id1;

        private PacketID2 _id2;

        private int _recharge;

        private int _monthcard;

        private int _monthcard2;

        /// <summary>
        /// Created once in the constructor and never reassigned. Callers and the deserializer
        /// change its contents, never the reference.
        /// </summary>
        private readonly List<int> _gotvipreward;

        /// <summary>
        /// Same lifetime as _gotvipreward: it is a single list per instance, filled in place.
        /// </summary>
        private readonly List<string> _pid;

        private IExtension extensionObject;

        private XLua.LuaTable __Hitfix_xluaStateTable;

        private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;

        private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;

        private static XLua.__Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;

        private static XLua.__Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;

        private static XLua.__Gen_Hotfix_Delegate1237 __Hitfix0_get_id2;

        private static XLua.__Gen_Hotfix_Delegate1238 __Hitfix0_set_id2;

        private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_recharge;

        private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_recharge;

        private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_monthcard;

        private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_monthcard;

        private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_monthcard2;

        private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_monthcard2;

        private static XLua.__Gen_Hotfix_Delegate255 __Hitfix0_get_gotvipreward;

        private static XLua.__Gen_Hotfix_Delegate957 __Hitfix0_get_pid;

        public CS_PacketRechargeInfoRes() {
            // Both lists are built before the constructor delegate runs, so a delegate that
            // inspects the new instance sees empty lists, not nulls.
            this._gotvipreward = new List<int>();
            this._pid = new List<string>();
            if ((_c__Hitfix0_ctor != null)) {
                // The returned table becomes the state argument for every redirected getter and
                // setter on this instance.
                this.__Hitfix_xluaStateTable = _c__Hitfix0_ctor.Invoke(this);
            }
        }
        
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            if ((__Hitfix0_GetExtensionObject != null)) {
                return __Hitfix0_GetExtensionObject.Invoke(__Hitfix_xluaStateTable, createIfMissing);
            }
            // Without a delegate, protobuf-net's helper manages extensionObject and creates it
            // only when createIfMissing is true.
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
        /// Required, so a value of 0 is still written under tag 3. Negative values encode as
        /// ten-byte varints under TwosComplement.
        /// </summary>
        [ProtoMember(3, IsRequired=true, Name="recharge", DataFormat=DataFormat.TwosComplement)]
        public int recharge {
            get {
                if ((__Hitfix0_get_recharge != null)) {
                    return __Hitfix0_get_recharge.Invoke(__Hitfix_xluaStateTable);
                }
                return this._recharge;
            }
            set {
                if ((__Hitfix0_set_recharge != null)) {
                    __Hitfix0_set_recharge.Invoke(__Hitfix_xluaStateTable, value);
                    return;
                }
                this._recharge = value;
            }
        }
        
        /// <summary>
        /// With DefaultValue(0), protobuf-net omits tag 4 when the value is 0. An absent tag and an
        /// explicit 0 therefore read back the same way.
        /// </summary>
        [DefaultValue(0)]
        [ProtoMember(4, IsRequired=false, Name="monthcard", DataFormat=DataFormat.TwosComplement)]
        public int monthcard {
            get {
                if ((__Hitfix0_get_monthcard != null)) {
                    return __Hitfix0_get_monthcard.Invoke(__Hitfix_xluaStateTable);
                }
                return this._monthcard;
            }
            set {
                if ((__Hitfix0_set_monthcard != null)) {
                    __Hitfix0_set_monthcard.Invoke(__Hitfix_xluaStateTable, value);
                    return;
                }
                this._monthcard = value;
            }
        }
        
        /// <summary>
        /// Same rule as monthcard: zero is skipped on write, and a missing tag 5 leaves 0.
        /// </summary>
        [DefaultValue(0)]
        [ProtoMember(5, IsRequired=false, Name="monthcard2", DataFormat=DataFormat.TwosComplement)]
        public int monthcard2 {
            get {
                if ((__Hitfix0_get_monthcard2 != null)) {
                    return __Hitfix0_get_monthcard2.Invoke(__Hitfix_xluaStateTable);
                }
                return this._monthcard2;
            }
            set {
                if ((__Hitfix0_set_monthcard2 != null)) {
                    __Hitfix0_set_monthcard2.Invoke(__Hitfix_xluaStateTable, value);
                    return;
                }
                this._monthcard2 = value;
            }
        }
        
        /// <summary>
        /// Repeated and not packed, so each element is written as its own tag-6 varint. On read,
        /// each element is added to the list returned by this getter.
        /// </summary>
        [ProtoMember(6, Name="gotvipreward", DataFormat=DataFormat.TwosComplement)]
        public List<int> gotvipreward {
            get {
                if ((__Hitfix0_get_gotvipreward != null)) {
                    // When redirected, this returns the delegate's list. Deserialized items then
                    // go into that list instead of _gotvipreward.
                    return __Hitfix0_get_gotvipreward.Invoke(__Hitfix_xluaStateTable);
                }
                return this._gotvipreward;
            }
        }
        
        /// <summary>
        /// Each string is written as its own length-delimited tag 7 entry, in list order.
        /// Duplicates are kept as they are.
        /// </summary>
        [ProtoMember(7, Name="pid", DataFormat=DataFormat.Default)]
        public List<string> pid {
            get {
                if ((__Hitfix0_get_pid != null)) {
                    return __Hitfix0_get_pid.Invoke(__Hitfix_xluaStateTable);
                }
                return this._pid;
            }
        }
    }
}
