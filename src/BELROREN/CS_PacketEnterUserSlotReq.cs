/*
 * Carries a slot-entry request holding only the required id1 and id2 values, which protobuf-net
 * serializes as tags 1 and 2. Each accessor, and the extension lookup, defers to its static XLua
 * delegate when one is assigned, passing the Lua state table captured in the constructor.
 * Otherwise it uses the backing field.
 */
namespace BELROREN
{
    using System;

    [Serializable, ProtoBuf.ProtoContract(Name="CS_PacketEnterUserSlotReq")]
    public class CS_PacketEnterUserSlotReq : ProtoBuf.IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        /// <summary>
        /// protobuf-net creates this lazily for wire fields that no member here declares. It stays
        /// null until created.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Set only at construction, and only when the constructor delegate exists. Otherwise it is
        /// null and is passed as null to routed calls.
        /// </summary>
        private XLua.LuaTable __Hitfix_xluaStateTable;
        private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
        private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
        /// <summary>
        /// Assigning any of these static delegates changes the behavior of every instance,
        /// including ones that already exist.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;
        private static XLua.__Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;
        private static XLua.__Gen_Hotfix_Delegate1237 __Hitfix0_get_id2;
        private static XLua.__Gen_Hotfix_Delegate1238 __Hitfix0_set_id2;

        public CS_PacketEnterUserSlotReq()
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
            // When createIfMissing is false and no buffer exists, this returns null.
            return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        /// <summary>
        /// Required, so the value is written even when it is the enum's zero value, encoded as a
        /// plain varint.
        /// </summary>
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

        /// <summary>
        /// When the setter delegate is assigned, _id2 is never written, so this getter's fallback
        /// only reflects values set while no delegate was active.
        /// </summary>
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
    }
}
