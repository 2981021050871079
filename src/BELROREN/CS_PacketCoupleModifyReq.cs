namespace BELROREN
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketCoupleModifyReq")]
    public class CS_PacketCoupleModifyReq : global::ProtoBuf.IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        /// <summary>
        /// Not initialised, so name is null until assigned; a fresh instance read through the field
        /// path returns null, not an empty string.
        /// </summary>
        private string _name;
        private string _notice;
        private int _ring;
        private global::ProtoBuf.IExtension extensionObject;
        private XLua.LuaTable __Hitfix_xluaStateTable;
        private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
        private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
        private static XLua.__Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;
        private static XLua.__Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;
        private static XLua.__Gen_Hotfix_Delegate1237 __Hitfix0_get_id2;
        private static XLua.__Gen_Hotfix_Delegate1238 __Hitfix0_set_id2;
        private static XLua.__Gen_Hotfix_Delegate51 __Hitfix0_get_name;
        private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set_name;
        private static XLua.__Gen_Hotfix_Delegate51 __Hitfix0_get_notice;
        private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set_notice;
        private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_ring;
        private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_ring;
        /// <summary>
        /// Runs the constructor hook only if it is already installed; no field set-up happens
        /// before it.
        /// </summary>
        public CS_PacketCoupleModifyReq()
        {
            if (_c__Hitfix0_ctor != null)
            {
                __Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
            }
        }
        /// <summary>
        /// Extension storage lookup; when the hook is installed it must answer alone, since
        /// extensionObject is never touched then.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (__Hitfix0_GetExtensionObject != null)
            {
                return __Hitfix0_GetExtensionObject(__Hitfix_xluaStateTable, createIfMissing);
            }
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
        /// Tag 3, required string; protobuf-net writes it as a length-prefixed UTF-8 value, so "ab"
        /// becomes a tag byte, a length byte of 2 and two data bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name
        {
            get
            {
                if (__Hitfix0_get_name != null)
                {
                    return __Hitfix0_get_name(__Hitfix_xluaStateTable);
                }
                return _name;
            }
            set
            {
                if (__Hitfix0_set_name != null)
                {
                    __Hitfix0_set_name(__Hitfix_xluaStateTable, value);
                }
                else
                {
                    _name = value;
                }
            }
        }
        /// <summary>
        /// Tag 4, same encoding as name; the response class shifts notice to tag 5, behind res.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"notice", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string notice
        {
            get
            {
                if (__Hitfix0_get_notice != null)
                {
                    return __Hitfix0_get_notice(__Hitfix_xluaStateTable);
                }
                return _notice;
            }
            set
            {
                if (__Hitfix0_set_notice != null)
                {
                    __Hitfix0_set_notice(__Hitfix_xluaStateTable, value);
                }
                else
                {
                    _notice = value;
                }
            }
        }
        /// <summary>
        /// Tag 5, required int; 0 is still written because the field is required, and negative
        /// values take ten varint bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"ring", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ring
        {
            get
            {
                if (__Hitfix0_get_ring != null)
                {
                    return __Hitfix0_get_ring(__Hitfix_xluaStateTable);
                }
                return _ring;
            }
            // Decoding also assigns through this setter, so with a set hook the decoded ring goes
            // to Lua rather than to _ring.
            set
            {
                if (__Hitfix0_set_ring != null)
                {
                    __Hitfix0_set_ring(__Hitfix_xluaStateTable, value);
                }
                else
                {
                    _ring = value;
                }
            }
        }
    }
}
