/*
 * Carries the reply to a master-change request: the id1 and id2 pair, a ret_error_code result and
 * an optional slot. protobuf-net serializes them as tags 1 to 4. Every member follows one rule: if
 * its static XLua delegate is assigned, the call goes there with this instance's Lua state table;
 * otherwise the private backing field is used. The table is captured once, in the constructor. An
 * instance created while the constructor delegate was null therefore hands null to every later
 * routed call.
 */
namespace BELROREN
{
    using System;
    using System.ComponentModel;

    [Serializable, ProtoBuf.ProtoContract(Name="CS_PacketChangeMasterRes")]
    public class CS_PacketChangeMasterRes : ProtoBuf.IExtensible
    {
        /// <summary>
        /// Only the setters' fallback path writes these fields. Once a setter delegate is active,
        /// writes bypass them, and clearing that delegate later exposes the older stored value.
        /// </summary>
        private PacketID _id1;
        private PacketID2 _id2;
        private ret_error_code _res;
        private int _slot;
        /// <summary>
        /// Unknown-field buffer managed by protobuf-net. It stays null until it is requested with
        /// createIfMissing true.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        private XLua.LuaTable __Hitfix_xluaStateTable;
        /// <summary>
        /// These are shared by all instances. Each one, when non-null, replaces the body of the
        /// member its name ends with.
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

        public CS_PacketChangeMasterRes()
        {
            if (_c__Hitfix0_ctor != null)
            {
                // The returned table is kept for the object's lifetime and is never refreshed.
                this.__Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
            }
        }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (__Hitfix0_GetExtensionObject != null)
            {
                return __Hitfix0_GetExtensionObject(this.__Hitfix_xluaStateTable, createIfMissing);
            }
            // When createIfMissing is false and no extension is stored, the helper returns null
            // rather than allocating one.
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
        /// res is required, so it is written even when it equals the enum's zero value.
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
        /// Optional with DefaultValue(0). protobuf-net skips slot when it is 0, and an absent tag
        /// leaves the backing field at 0. A sent 0 and a missing slot therefore read the same.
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
    }
}
