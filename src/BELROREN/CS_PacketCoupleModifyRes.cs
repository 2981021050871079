namespace BELROREN
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketCoupleModifyRes")]
    public class CS_PacketCoupleModifyRes : global::ProtoBuf.IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        private ret_error_code _res;
        /// <summary>
        /// name and notice start null because the constructor assigns neither; only hooks or the
        /// setters give them values.
        /// </summary>
        private string _name;
        private string _notice;
        private int _ring;
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Holds the table from the constructor hook; every hook delegate below takes it as its
        /// first argument, whether or not it was ever set.
        /// </summary>
        private XLua.LuaTable __Hitfix_xluaStateTable;
        private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
        private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
        private static XLua.__Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;
        private static XLua.__Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;
        private static XLua.__Gen_Hotfix_Delegate1237 __Hitfix0_get_id2;
        private static XLua.__Gen_Hotfix_Delegate1238 __Hitfix0_set_id2;
        private static XLua.__Gen_Hotfix_Delegate1239 __Hitfix0_get_res;
        private static XLua.__Gen_Hotfix_Delegate1240 __Hitfix0_set_res;
        private static XLua.__Gen_Hotfix_Delegate51 __Hitfix0_get_name;
        private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set_name;
        private static XLua.__Gen_Hotfix_Delegate51 __Hitfix0_get_notice;
        private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set_notice;
        private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_ring;
        private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_ring;
        /// <summary>
        /// No defaults are assigned before the hook runs, so a constructor hook sees every field at
        /// its zero or null value.
        /// </summary>
        public CS_PacketCoupleModifyRes()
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
            // protobuf-net's helper keeps the created extension object in the field passed by ref,
            // for later calls.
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
        /// Tag 3, required and varint encoded; placed before the payload fields, so the request's
        /// tags 3 to 5 become 4 to 6 here.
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
        /// Tag 4, as a length-prefixed string; an empty name costs a tag byte and a zero length
        /// byte.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"notice", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
        /// Tag 6, required, so a ring of 0 is still sent; a value of 300 is written as a tag byte
        /// plus two varint bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"ring", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
            // Like the other setters, this one writes either to Lua or to _ring, never both.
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
