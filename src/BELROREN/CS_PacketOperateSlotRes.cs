/*
 * Carries the reply to a slot operation: id1, id2, a ret_error_code result, and optional slot and
 * operate values. protobuf-net serializes them as tags 1 to 5. Each member routes to its static
 * XLua delegate, passing this instance's Lua state table, when that delegate is assigned, and
 * otherwise uses its private backing field. The state table is taken only in the constructor. An
 * instance built before the constructor delegate was set passes null to every routed call.
 */
namespace BELROREN
{
    using System;
    using System.ComponentModel;

    [Serializable, ProtoBuf.ProtoContract(Name="CS_PacketOperateSlotRes")]
    public class CS_PacketOperateSlotRes : ProtoBuf.IExtensible
    {
        /// <summary>
        /// These fields are touched only on the fallback path. A routed setter does not update
        /// them, so they may hold older values if routing is later turned off.
        /// </summary>
        private PacketID _id1;
        private PacketID2 _id2;
        private ret_error_code _res;
        private int _slot;
        private int _operate;
        /// <summary>
        /// Buffer for unknown wire fields. protobuf-net allocates it on demand and leaves it null
        /// otherwise.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// This table is the first argument of every routed call. It stays null unless the
        /// constructor delegate existed when this object was built.
        /// </summary>
        private XLua.LuaTable __Hitfix_xluaStateTable;
        /// <summary>
        /// Static and shared by every instance. Each delegate, when non-null, replaces the body of
        /// the member its name ends with.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
        private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
        private static XLua.__Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;
        private static XLua.__Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;
        private static XLua.__Gen_Hotfix_Delegate1237 __Hitfix0_get_id2;
        private static XLua.__Gen_Hotfix_Delegate1238 __Hitfix0_set_id2;
        private static XLua.__Gen_Hotfix_Delegate1239 __Hitfix0_get_res;
        private static XLua.__Gen_Hotfix_Delegate1240 __Hitfix0_set_res;
        private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_slot;
        private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_slot;
        private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_operate;
        private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_operate;

        public CS_PacketOperateSlotRes()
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
            // Returns null instead of allocating when createIfMissing is false and nothing is
            // stored.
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
        /// Required, so a zero-valued result code is still written.
        /// </summary>
        [ProtoBuf.ProtoMember(3, IsRequired=true, Name="res", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        public ret_error_code res
        {
            get
            {
                if (__Hitfix0_get_res != null)
                {
                    return __Hitfix0_get_res(this.__Hitfix_xluaStateTable);
                }
                return this._res;
            }
            set
            {
                if (__Hitfix0_set_res != null)
                {
                    __Hitfix0_set_res(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._res = value;
                }
            }
        }

        /// <summary>
        /// Optional with DefaultValue(0). protobuf-net omits slot when it is 0, and a missing tag
        /// leaves it at 0, so the two cases read the same.
        /// </summary>
        [ProtoBuf.ProtoMember(4, IsRequired=false, Name="slot", DataFormat=ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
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
                    __Hitfix0_set_slot(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._slot = value;
                }
            }
        }

        /// <summary>
        /// Follows the same optional rule as slot. The response does not have to echo the request's
        /// operate: if it is absent, it reads as 0.
        /// </summary>
        [DefaultValue(0), ProtoBuf.ProtoMember(5, IsRequired=false, Name="operate", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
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
                    // With the setter routed, _operate keeps its earlier value, which is 0 unless
                    // it was set on the fallback path.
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
