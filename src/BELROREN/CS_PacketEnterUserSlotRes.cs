/*
 * Carries the reply to a slot-entry request: id1, id2, a ret_error_code result, and two optional
 * integers, newslot and oldslot. protobuf-net serializes them as tags 1 to 5. All members share
 * one routing rule. A non-null static XLua delegate named after the member receives the call
 * together with this instance's Lua state table; a null delegate leaves the work to the private
 * backing field. The table is captured only when the object is constructed, so delegates must be
 * assigned before creating instances that rely on the table.
 */
namespace BELROREN
{
    using System;
    using System.ComponentModel;

    [Serializable, ProtoBuf.ProtoContract(Name="CS_PacketEnterUserSlotRes")]
    public class CS_PacketEnterUserSlotRes : ProtoBuf.IExtensible
    {
        /// <summary>
        /// This backing storage is used only on the fallback path. While a setter delegate is
        /// active these fields are not written, so clearing that delegate later exposes their older
        /// values.
        /// </summary>
        private PacketID _id1;
        private PacketID2 _id2;
        private ret_error_code _res;
        private int _newslot;
        private int _oldslot;
        /// <summary>
        /// Extension buffer for undeclared wire fields. protobuf-net creates it on demand and
        /// leaves it null otherwise.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Passed to every routed member. It is null if the constructor delegate was unset when
        /// this object was built.
        /// </summary>
        private XLua.LuaTable __Hitfix_xluaStateTable;
        /// <summary>
        /// All these delegates are static, so they reroute every instance at once. Getter and
        /// setter are separate fields, so one can be routed while the other still uses the backing
        /// field.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
        private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
        private static XLua.__Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;
        private static XLua.__Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;
        private static XLua.__Gen_Hotfix_Delegate1237 __Hitfix0_get_id2;
        private static XLua.__Gen_Hotfix_Delegate1238 __Hitfix0_set_id2;
        private static XLua.__Gen_Hotfix_Delegate1239 __Hitfix0_get_res;
        private static XLua.__Gen_Hotfix_Delegate1240 __Hitfix0_set_res;
        private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_newslot;
        private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_newslot;
        private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_oldslot;
        private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_oldslot;

        public CS_PacketEnterUserSlotRes()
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
            // Allocates the buffer only when createIfMissing is true; otherwise the result may be
            // null.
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
        /// res is required, so even the enum's zero value goes onto the wire.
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
        /// Optional with DefaultValue(0). protobuf-net leaves a 0 off the wire, and an absent tag
        /// leaves 0 in place, so a reader cannot tell a sent 0 from a missing one.
        /// </summary>
        [DefaultValue(0), ProtoBuf.ProtoMember(4, IsRequired=false, Name="newslot", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        public int newslot
        {
            get
            {
                if (__Hitfix0_get_newslot != null)
                {
                    return __Hitfix0_get_newslot(this.__Hitfix_xluaStateTable);
                }
                return this._newslot;
            }
            set
            {
                if (__Hitfix0_set_newslot != null)
                {
                    // The routed setter takes over completely: _newslot keeps its previous value,
                    // which is 0 unless it was set earlier on the fallback path.
                    __Hitfix0_set_newslot(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._newslot = value;
                }
            }
        }

        /// <summary>
        /// Follows the same optional, default-0 rule as newslot. The two values are serialized
        /// independently, and nothing here checks them against each other.
        /// </summary>
        [ProtoBuf.ProtoMember(5, IsRequired=false, Name="oldslot", DataFormat=ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
        public int oldslot
        {
            get
            {
                if (__Hitfix0_get_oldslot != null)
                {
                    return __Hitfix0_get_oldslot(this.__Hitfix_xluaStateTable);
                }
                return this._oldslot;
            }
            set
            {
                if (__Hitfix0_set_oldslot != null)
                {
                    __Hitfix0_set_oldslot(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._oldslot = value;
                }
            }
        }
    }
}
