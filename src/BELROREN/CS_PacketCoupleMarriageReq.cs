namespace BELROREN
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketCoupleMarriageReq")]
    public class CS_PacketCoupleMarriageReq : global::ProtoBuf.IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        private int _itemcode;
        private int _type;
        private string _content;
        private global::ProtoBuf.IExtension extensionObject;
        private XLua.LuaTable __Hitfix_xluaStateTable;
        private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
        private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
        private static XLua.__Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;
        private static XLua.__Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;
        private static XLua.__Gen_Hotfix_Delegate1237 __Hitfix0_get_id2;
        private static XLua.__Gen_Hotfix_Delegate1238 __Hitfix0_set_id2;
        private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_itemcode;
        private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_itemcode;
        private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_type;
        private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_type;
        private static XLua.__Gen_Hotfix_Delegate51 __Hitfix0_get_content;
        private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set_content;
        public CS_PacketCoupleMarriageReq()
        {
            // Matches the DefaultValue("") on content. protobuf-net leaves an absent optional
            // field untouched, so a message decoded without tag 5 reads back as an empty string
            // rather than null.
            _content = "";
            if (_c__Hitfix0_ctor != null)
            {
                __Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
            }
        }
        /// <summary>
        /// Extension storage for fields outside this contract. When the hook is present it must
        /// supply the extension itself, because extensionObject is then never used.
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
        /// Tag 3, required, so itemcode is written even when 0; a negative code would cost ten
        /// varint bytes under TwosComplement.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"itemcode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itemcode
        {
            get
            {
                if (__Hitfix0_get_itemcode != null)
                {
                    return __Hitfix0_get_itemcode(__Hitfix_xluaStateTable);
                }
                return _itemcode;
            }
            set
            {
                if (__Hitfix0_set_itemcode != null)
                {
                    __Hitfix0_set_itemcode(__Hitfix_xluaStateTable, value);
                }
                else
                {
                    _itemcode = value;
                }
            }
        }
        /// <summary>
        /// Tag 4, required like itemcode; the response class makes both of these optional with a
        /// default of 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int type
        {
            get
            {
                if (__Hitfix0_get_type != null)
                {
                    return __Hitfix0_get_type(__Hitfix_xluaStateTable);
                }
                return _type;
            }
            set
            {
                if (__Hitfix0_set_type != null)
                {
                    __Hitfix0_set_type(__Hitfix_xluaStateTable, value);
                }
                else
                {
                    _type = value;
                }
            }
        }
        /// <summary>
        /// Optional tag 5: with IsRequired false and DefaultValue(""), protobuf-net omits the field
        /// when content equals "", so such a message carries only tags 1 to 4.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string content
        {
            get
            {
                if (__Hitfix0_get_content != null)
                {
                    return __Hitfix0_get_content(__Hitfix_xluaStateTable);
                }
                return _content;
            }
            // A Lua set hook replaces the assignment, so _content keeps the constructor's empty
            // string, and the non-hooked getter would still return it.
            set
            {
                if (__Hitfix0_set_content != null)
                {
                    __Hitfix0_set_content(__Hitfix_xluaStateTable, value);
                }
                else
                {
                    _content = value;
                }
            }
        }
    }
}
