/*
 * Carries a room song-list request holding only the required id1 and id2 values, which
 * protobuf-net serializes as tags 1 and 2. Each accessor, and the extension lookup, uses its
 * static XLua delegate with the constructor-captured Lua state table when that delegate is
 * assigned, and otherwise uses the backing field.
 */
namespace BELROREN
{
    using System;

    [Serializable, ProtoBuf.ProtoContract(Name="CS_PacketRoomSonglistReq")]
    public class CS_PacketRoomSonglistReq : ProtoBuf.IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        /// <summary>
        /// protobuf-net creates this on demand for undeclared wire fields. Until then it is null.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Set only in the constructor, and only when the constructor delegate is non-null.
        /// </summary>
        private XLua.LuaTable __Hitfix_xluaStateTable;
        /// <summary>
        /// These are static, so assigning one reroutes that member for every instance, existing or
        /// new.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
        private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
        private static XLua.__Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;
        private static XLua.__Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;
        private static XLua.__Gen_Hotfix_Delegate1237 __Hitfix0_get_id2;
        private static XLua.__Gen_Hotfix_Delegate1238 __Hitfix0_set_id2;

        public CS_PacketRoomSonglistReq()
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
            // With createIfMissing false and nothing stored, this returns null.
            return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        /// <summary>
        /// Required, so the value is emitted even at the enum's zero value, encoded as a plain
        /// varint.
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
        /// When the setter delegate is active, _id2 is not written, so the fallback getter returns
        /// only values stored without routing.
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
