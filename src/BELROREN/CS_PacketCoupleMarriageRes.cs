namespace BELROREN
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketCoupleMarriageRes")]
    public class CS_PacketCoupleMarriageRes : global::ProtoBuf.IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        private ret_error_code _res;
        /// <summary>
        /// Starts at 0, the same as DefaultValue(default(int)) on itemcode, so an omitted tag 4 and
        /// an explicit 0 read back the same.
        /// </summary>
        private int _itemcode;
        private int _type;
        private string _content;
        private global::ProtoBuf.IExtension extensionObject;
        private XLua.LuaTable __Hitfix_xluaStateTable;
        /// <summary>
        /// Static delegates shared by all instances; each accessor checks its own one on every
        /// call, so installing a hook takes effect immediately.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
        private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
        private static XLua.__Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;
        private static XLua.__Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;
        private static XLua.__Gen_Hotfix_Delegate1237 __Hitfix0_get_id2;
        private static XLua.__Gen_Hotfix_Delegate1238 __Hitfix0_set_id2;
        private static XLua.__Gen_Hotfix_Delegate1239 __Hitfix0_get_res;
        private static XLua.__Gen_Hotfix_Delegate1240 __Hitfix0_set_res;
        private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_itemcode;
        private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_itemcode;
        private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_type;
        private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_type;
        private static XLua.__Gen_Hotfix_Delegate51 __Hitfix0_get_content;
        private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set_content;
        public CS_PacketCoupleMarriageRes()
        {
            // Gives the optional content field the value its DefaultValue declares, before the Lua
            // hook can inspect the object.
            _content = "";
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
            // Non-hooked path; extensionObject is passed by ref so protobuf-net can store a newly
            // created instance in it.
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
        /// Tag 3 is required, so res is always present on the wire, including when it holds its
        /// zero value.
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
        /// Optional tag 4 with default 0: protobuf-net skips writing itemcode when it is 0, so 0
        /// produces no bytes, while 5 produces a tag byte and one varint byte. Tag numbers here
        /// differ from the request, where itemcode is tag 3.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"itemcode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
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
        /// Optional tag 5 with the same rule as itemcode; a type of -1 is written, as a tag byte
        /// and ten varint bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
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
        /// Optional tag 6; an empty string is not written, and a missing tag leaves the
        /// constructor's empty string in place on decode.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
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
            // When the set hook exists the value goes only to Lua, and _content keeps whatever it
            // held.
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
