/*
 * Carries a slot operation request with four required fields: id1, id2, slot and operate.
 * protobuf-net serializes them as tags 1 to 4. Every accessor, and the extension lookup, checks a
 * static XLua delegate first and calls it with this instance's Lua state table when it is set.
 * Otherwise it falls back to the backing field. The table is captured once, in the constructor, so
 * the order in which delegates are assigned and objects are created decides whether routed calls
 * see a table or null.
 */
namespace BELROREN
{
    using System;

    [Serializable, ProtoBuf.ProtoContract(Name="CS_PacketOperateSlotReq")]
    public class CS_PacketOperateSlotReq : ProtoBuf.IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        /// <summary>
        /// slot and operate are plain ints with no range check here. Any value, negative included,
        /// is stored and sent as given.
        /// </summary>
        private int _slot;
        private int _operate;
        /// <summary>
        /// Created lazily by protobuf-net for wire fields this contract does not declare. It stays
        /// null until requested with createIfMissing true.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Filled only by the constructor delegate, and never refreshed afterwards.
        /// </summary>
        private XLua.LuaTable __Hitfix_xluaStateTable;
        /// <summary>
        /// These are static, so one assignment affects every instance. Getter and setter delegates
        /// are separate, so one side can be routed while the other still uses the backing field.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
        private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
        private static XLua.__Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;
        private static XLua.__Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;
        private static XLua.__Gen_Hotfix_Delegate1237 __Hitfix0_get_id2;
        private static XLua.__Gen_Hotfix_Delegate1238 __Hitfix0_set_id2;
        private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_slot;
        private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_slot;
        private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_operate;
        private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_operate;

        public CS_PacketOperateSlotReq()
        {
            if (_c__Hitfix0_ctor != null)
            {
                this.__Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
            }
        }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (__Hitfix0_GetExtensionObject != null)
            {
                return __Hitfix0_GetExtensionObject(this.__Hitfix_xluaStateTable, createIfMissing);
            }
            // Returns null when createIfMissing is false and no buffer has been made yet.
            return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        [ProtoBuf.ProtoMember(1, IsRequired=true, Name="id1", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get
            {
                if (__Hitfix0_get_id1 != null)
                {
                    return __Hitfix0_get_id1(this.__Hitfix_xluaStateTable);
                }
                return this._id1;
            }
            set
            {
                if (__Hitfix0_set_id1 != null)
                {
                    __Hitfix0_set_id1(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._id1 = value;
                }
            }
        }

        [ProtoBuf.ProtoMember(2, IsRequired=true, Name="id2", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get
            {
                if (__Hitfix0_get_id2 != null)
                {
                    return __Hitfix0_get_id2(this.__Hitfix_xluaStateTable);
                }
                return this._id2;
            }
            set
            {
                if (__Hitfix0_set_id2 != null)
                {
                    __Hitfix0_set_id2(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._id2 = value;
                }
            }
        }

        /// <summary>
        /// Required with TwosComplement, so the value is always written as a varint of its
        /// two's-complement bits. For example, -1 takes ten bytes.
        /// </summary>
        [ProtoBuf.ProtoMember(3, IsRequired=true, Name="slot", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        public int slot
        {
            get
            {
                if (__Hitfix0_get_slot != null)
                {
                    return __Hitfix0_get_slot(this.__Hitfix_xluaStateTable);
                }
                return this._slot;
            }
            set
            {
                if (__Hitfix0_set_slot != null)
                {
                    // While this delegate is set, _slot is not updated. Clearing the delegate
                    // later exposes whatever value was stored before it was assigned.
                    __Hitfix0_set_slot(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._slot = value;
                }
            }
        }

        /// <summary>
        /// operate is an int rather than an enum, so this type does not restrict its values.
        /// Because it is required, 0 is sent as well.
        /// </summary>
        [ProtoBuf.ProtoMember(4, IsRequired=true, Name="operate", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        public int operate
        {
            get
            {
                if (__Hitfix0_get_operate != null)
                {
                    return __Hitfix0_get_operate(this.__Hitfix_xluaStateTable);
                }
                return this._operate;
            }
            set
            {
                if (__Hitfix0_set_operate != null)
                {
                    __Hitfix0_set_operate(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._operate = value;
                }
            }
        }
    }
}
