/*
 * Carries a protobuf-net reply with three parts: the required identifiers and result code at tags
 * 1 to 3, optional guild details at tags 4 to 7, and four repeated fields at tags 8 to 11. Of the
 * repeated fields, songinfo and usersonginfo hold nested messages, while musicuid and buytimes
 * hold ints. Every accessor first looks at its own static XLua hotfix delegate; when one is set,
 * the accessor hands the call and the instance's Lua table to it, and otherwise it works on a
 * private field. The optional scalars carry DefaultValue attributes, so protobuf-net omits them
 * when they equal 0 or the empty string. A decoder that finds them absent keeps the initial
 * values.
 */
namespace BELROREN
{
    [System.Serializable]
    [ProtoBuf.ProtoContract(Name = "CS_PacketBattleSongInfoRes")]
    public class CS_PacketBattleSongInfoRes : ProtoBuf.IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        /// <summary>
        /// res is written on every encode, including when it holds the enum's zero value.
        /// </summary>
        private ret_error_code _res;
        private ProtoBuf.IExtension extensionObject;
        private XLua.LuaTable __Hitfix_xluaStateTable;
        private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
        private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { var __Hitfix_local = __Hitfix0_GetExtensionObject;
            if (__Hitfix_local != null) {
                 return __Hitfix_local.Invoke(__Hitfix_xluaStateTable, createIfMissing);
            }else {
                return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }
        }
        public CS_PacketBattleSongInfoRes()
        {
            if (_c__Hitfix0_ctor != null) {
                // The field initializers for _guildname and the four lists run before this body,
                // so a constructor hook already sees non-null lists and an empty guildname.
                __Hitfix_xluaStateTable = _c__Hitfix0_ctor.Invoke(this);
            }
        }
        private static XLua.__Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;
        private static XLua.__Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { var __Hitfix_local = __Hitfix0_get_id1;
                if (__Hitfix_local != null) {
                    return __Hitfix_local.Invoke(__Hitfix_xluaStateTable);
                }else {
                    return this._id1;
                }
            }
            set { var __Hitfix_local = __Hitfix0_set_id1;
                if (__Hitfix_local != null) {
                    __Hitfix_local.Invoke(__Hitfix_xluaStateTable, value);
                }else {
                    this._id1 = value;
                }
            }
        }

        private static XLua.__Gen_Hotfix_Delegate1237 __Hitfix0_get_id2;
        private static XLua.__Gen_Hotfix_Delegate1238 __Hitfix0_set_id2;
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { var __Hitfix_local = __Hitfix0_get_id2;
                if (__Hitfix_local != null) {
                    return __Hitfix_local.Invoke(__Hitfix_xluaStateTable);
                }else {
                    return this._id2;
                }
            }
            set { var __Hitfix_local = __Hitfix0_set_id2;
                if (__Hitfix_local != null) {
                    __Hitfix_local.Invoke(__Hitfix_xluaStateTable, value);
                }else {
                    this._id2 = value;
                }
            }
        }

        private static XLua.__Gen_Hotfix_Delegate1239 __Hitfix0_get_res;
        private static XLua.__Gen_Hotfix_Delegate1240 __Hitfix0_set_res;
        [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"res", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public ret_error_code res
        {
            get { var __Hitfix_local = __Hitfix0_get_res;
                if (__Hitfix_local != null) {
                    return __Hitfix_local.Invoke(__Hitfix_xluaStateTable);
                }else {
                    return this._res;
                }
            }
            set { var __Hitfix_local = __Hitfix0_set_res;
                if (__Hitfix_local != null) {
                    __Hitfix_local.Invoke(__Hitfix_xluaStateTable, value);
                }else {
                    this._res = value;
                }
            }
        }

        private int _guildid;
        private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_guildid;
        private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_guildid;
        /// <summary>
        /// Optional tag 4, whose DefaultValue matches the field's initial 0. A guildid of 0 is
        /// omitted on encode, and a reply without tag 4 decodes back to 0, so the two cases cannot
        /// be told apart.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"guildid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int guildid
        {
            get { var __Hitfix_local = __Hitfix0_get_guildid;
                if (__Hitfix_local != null) {
                    return __Hitfix_local.Invoke(__Hitfix_xluaStateTable);
                }else {
                    return this._guildid;
                }
            }
            // With a setter hook installed, _guildid stays at 0, and the plain getter path would
            // keep reporting the default.
            set { var __Hitfix_local = __Hitfix0_set_guildid;
                if (__Hitfix_local != null) {
                    __Hitfix_local.Invoke(__Hitfix_xluaStateTable, value);
                }else {
                    this._guildid = value;
                }
            }
        }

        /// <summary>
        /// Starts as the empty string to match DefaultValue(""), so an empty name is skipped on
        /// encode; a null guildname is not written either.
        /// </summary>
        private string _guildname = "";
        private static XLua.__Gen_Hotfix_Delegate51 __Hitfix0_get_guildname;
        private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set_guildname;
        /// <summary>
        /// Strings are length-delimited UTF-8: guildname "ab" becomes key 0x2A, length 0x02, then
        /// two bytes.
        /// </summary>
        [global::System.ComponentModel.DefaultValue("")]
        [ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"guildname", DataFormat = ProtoBuf.DataFormat.Default)]
        public string guildname
        {
            get { var __Hitfix_local = __Hitfix0_get_guildname;
                if (__Hitfix_local != null) {
                    return __Hitfix_local.Invoke(__Hitfix_xluaStateTable);
                }else {
                    return this._guildname;
                }
            }
            set { var __Hitfix_local = __Hitfix0_set_guildname;
                if (__Hitfix_local != null) {
                    __Hitfix_local.Invoke(__Hitfix_xluaStateTable, value);
                }else {
                    this._guildname = value;
                }
            }
        }

        private int _guildicon;
        private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_guildicon;
        private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_guildicon;
        /// <summary>
        /// Tag 6 follows the same optional pattern as guildid: an icon of 0 is not sent, and any
        /// non-zero icon is sent as a varint.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"guildicon", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int guildicon
        {
            get { var __Hitfix_local = __Hitfix0_get_guildicon;
                if (__Hitfix_local != null) {
                    return __Hitfix_local.Invoke(__Hitfix_xluaStateTable);
                }else {
                    return this._guildicon;
                }
            }
            set { var __Hitfix_local = __Hitfix0_set_guildicon;
                if (__Hitfix_local != null) {
                    __Hitfix_local.Invoke(__Hitfix_xluaStateTable, value);
                }else {
                    this._guildicon = value;
                }
            }
        }

        private int _guildlevel;
        private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_guildlevel;
        private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_guildlevel;
        /// <summary>
        /// At tag 7, a level of 1 costs two bytes on the wire (key 0x38, value 0x01), while a level
        /// of 0 costs none.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"guildlevel", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int guildlevel
        {
            get { var __Hitfix_local = __Hitfix0_get_guildlevel;
                if (__Hitfix_local != null) {
                    return __Hitfix_local.Invoke(__Hitfix_xluaStateTable);
                }else {
                    return this._guildlevel;
                }
            }
            set { var __Hitfix_local = __Hitfix0_set_guildlevel;
                if (__Hitfix_local != null) {
                    __Hitfix_local.Invoke(__Hitfix_xluaStateTable, value);
                }else {
                    this._guildlevel = value;
                }
            }
        }

        /// <summary>
        /// Repeated nested messages at tag 8, each written as its own length-delimited entry keyed
        /// 0x42. Order in the list is the order on the wire and after decoding.
        /// </summary>
        private readonly System.Collections.Generic.List<GuildBattleSongInfo> _songinfo = new System.Collections.Generic.List<GuildBattleSongInfo>();
        private static XLua.__Gen_Hotfix_Delegate1296 __Hitfix0_get_songinfo;
        [ProtoBuf.ProtoMember(8, Name=@"songinfo", DataFormat = ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<GuildBattleSongInfo> songinfo
        {
            get { var __Hitfix_local = __Hitfix0_get_songinfo;
                if (__Hitfix_local != null) {
                    return __Hitfix_local.Invoke(__Hitfix_xluaStateTable);
                }else {
                    return this._songinfo;
                }
            }
        }

        /// <summary>
        /// Tag 9 holds GuildBattleUserSongInfo entries. Nothing in this class ties the length or
        /// order of this list to songinfo, so any pairing between the two lists is up to the code
        /// that fills them.
        /// </summary>
        private readonly System.Collections.Generic.List<GuildBattleUserSongInfo> _usersonginfo = new System.Collections.Generic.List<GuildBattleUserSongInfo>();
        private static XLua.__Gen_Hotfix_Delegate1297 __Hitfix0_get_usersonginfo;
        [ProtoBuf.ProtoMember(9, Name=@"usersonginfo", DataFormat = ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<GuildBattleUserSongInfo> usersonginfo
        {
            // Getter-only lists have no setter hook, so a hook here must return the list to read
            // from and decode into.
            get { var __Hitfix_local = __Hitfix0_get_usersonginfo;
                if (__Hitfix_local != null) {
                    return __Hitfix_local.Invoke(__Hitfix_xluaStateTable);
                }else {
                    return this._usersonginfo;
                }
            }
        }

        /// <summary>
        /// Unpacked repeated varints at tag 10: each element has its own key 0x50, so [3, 4]
        /// encodes as 0x50 0x03 0x50 0x04.
        /// </summary>
        private readonly System.Collections.Generic.List<int> _musicuid = new System.Collections.Generic.List<int>();
        private static XLua.__Gen_Hotfix_Delegate255 __Hitfix0_get_musicuid;
        [ProtoBuf.ProtoMember(10, Name=@"musicuid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public System.Collections.Generic.List<int> musicuid
        {
            get { var __Hitfix_local = __Hitfix0_get_musicuid;
                if (__Hitfix_local != null) {
                    return __Hitfix_local.Invoke(__Hitfix_xluaStateTable);
                }else {
                    return this._musicuid;
                }
            }
        }

        /// <summary>
        /// The tag 11 key fits in one byte (0x58), since 11 shifted left by 3 is 88, which is under
        /// 128. A buytimes entry of 200 needs two value bytes, 0xC8 0x01, giving three bytes for
        /// that element.
        /// </summary>
        private readonly System.Collections.Generic.List<int> _buytimes = new System.Collections.Generic.List<int>();
        private static XLua.__Gen_Hotfix_Delegate255 __Hitfix0_get_buytimes;
        [ProtoBuf.ProtoMember(11, Name=@"buytimes", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public System.Collections.Generic.List<int> buytimes
        {
            get { var __Hitfix_local = __Hitfix0_get_buytimes;
                if (__Hitfix_local != null) {
                    return __Hitfix_local.Invoke(__Hitfix_xluaStateTable);
                }else {
                    return this._buytimes;
                }
            }
        }
    }
}
