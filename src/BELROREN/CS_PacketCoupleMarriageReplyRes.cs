namespace BELROREN
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketCoupleMarriageReplyRes")]
    public class CS_PacketCoupleMarriageReplyRes : global::ProtoBuf.IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        private ret_error_code _res;
        /// <summary>
        /// Stays false until set; because tag 4 is required it is written even when false, unlike
        /// optional fields that equal their declared default.
        /// </summary>
        private bool _accept;
        private global::ProtoBuf.IExtension extensionObject;
        private XLua.LuaTable __Hitfix_xluaStateTable;
        /// <summary>
        /// Called by the constructor with the new instance; whatever table it returns becomes the
        /// first argument of every other hook call on that object.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
        private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
        private static XLua.__Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;
        private static XLua.__Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;
        private static XLua.__Gen_Hotfix_Delegate1237 __Hitfix0_get_id2;
        private static XLua.__Gen_Hotfix_Delegate1238 __Hitfix0_set_id2;
        private static XLua.__Gen_Hotfix_Delegate1239 __Hitfix0_get_res;
        private static XLua.__Gen_Hotfix_Delegate1240 __Hitfix0_set_res;
        private static XLua.__Gen_Hotfix_Delegate52 __Hitfix0_get_accept;
        private static XLua.__Gen_Hotfix_Delegate53 __Hitfix0_set_accept;
        public CS_PacketCoupleMarriageReplyRes()
        {
            if (_c__Hitfix0_ctor != null)
            {
                __Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
            }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (__Hitfix0_GetExtensionObject != null)
            {
                return __Hitfix0_GetExtensionObject(__Hitfix_xluaStateTable, createIfMissing);
            }
            // Fallback path: protobuf-net keeps unknown fields in extensionObject, creating it
            // only when createIfMissing is true.
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get
            {
                if (__Hitfix0_get_id1 != null)
                {
                    return __Hitfix0_get_id1(__Hitfix_xluaStateTable);
                }
                return _id1;
            }
            set
            {
                if (__Hitfix0_set_id1 != null)
                {
                    __Hitfix0_set_id1(__Hitfix_xluaStateTable, value);
                }
                else
                {
                    _id1 = value;
                }
            }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get
            {
                if (__Hitfix0_get_id2 != null)
                {
                    return __Hitfix0_get_id2(__Hitfix_xluaStateTable);
                }
                return _id2;
            }
            set
            {
                if (__Hitfix0_set_id2 != null)
                {
                    __Hitfix0_set_id2(__Hitfix_xluaStateTable, value);
                }
                else
                {
                    _id2 = value;
                }
            }
        }
        /// <summary>
        /// Tag 3 holds res as a varint. Values decoded from the wire go through this setter, so
        /// with a set hook they reach Lua and _res stays unchanged.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ret_error_code res
        {
            get
            {
                if (__Hitfix0_get_res != null)
                {
                    return __Hitfix0_get_res(__Hitfix_xluaStateTable);
                }
                return _res;
            }
            set
            {
                if (__Hitfix0_set_res != null)
                {
                    __Hitfix0_set_res(__Hitfix_xluaStateTable, value);
                }
                else
                {
                    _res = value;
                }
            }
        }
        /// <summary>
        /// Tag 4, after res; the request form puts accept at tag 3, so each side must decode with
        /// the matching class.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"accept", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool accept
        {
            get
            {
                if (__Hitfix0_get_accept != null)
                {
                    return __Hitfix0_get_accept(__Hitfix_xluaStateTable);
                }
                return _accept;
            }
            set
            {
                if (__Hitfix0_set_accept != null)
                {
                    __Hitfix0_set_accept(__Hitfix_xluaStateTable, value);
                }
                else
                {
                    _accept = value;
                }
            }
        }
    }
}
