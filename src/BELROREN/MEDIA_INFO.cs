/*
 * Holds one media record for protobuf-net: the owner's identity and profile fields, the media's
 * id, checksum, url, name and date, a set of counters, two flags and a game mode. Each public
 * property reads or writes one backing field under a numbered protobuf tag. Before touching its
 * field, each accessor checks a matching static __Hitfix0 delegate, and if one is set it passes
 * the call to that delegate along with the instance's XLua.LuaTable. The constructor fills that
 * table only if the static constructor delegate is set at that moment. The delegates are static,
 * so one assignment changes the behaviour of every MEDIA_INFO instance.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace BELROREN
{

    /// <summary>
    /// Implementing ProtoBuf.IExtensible gives protobuf-net a place (extensionObject) to keep
    /// fields whose tags are not declared below, so they can be written back out.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"MEDIA_INFO")]
    [global::System.Serializable]
    public class MEDIA_INFO : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// No initializer, so a new instance holds 0; because tag 1 is required, that 0 is still
        /// written.
        /// </summary>
        private int _usersn;

        /// <summary>
        /// Each string initializer equals the "" in its property's DefaultValue attribute.
        /// protobuf-net leaves out a non-required member whose value equals its declared default,
        /// and a tag missing on read leaves the initializer in place, so both paths give the same
        /// value.
        /// </summary>
        private string _nick = string.Empty;

        /// <summary>
        /// Starts at GENDER_MALE, the same as the DefaultValue on tag 3, so a male gender is not
        /// sent and a message without tag 3 reads back as GENDER_MALE.
        /// </summary>
        private GENDER _gender = GENDER.GENDER_MALE;

        private int _level = default(int);

        private int _headicon = default(int);

        private string _head_url = string.Empty;

        private string _head_md5 = string.Empty;

        /// <summary>
        /// Starts at MEDIA_HEADICON, which matches the declared default of tag 8, so that type is
        /// left off the wire.
        /// </summary>
        private MEDIA_TYPE _type = MEDIA_TYPE.MEDIA_HEADICON;

        /// <summary>
        /// This field and _md5 and _url have no initializer and back required tags 9–11; the two
        /// strings start as null rather than "", unlike the other strings here.
        /// </summary>
        private ulong _mediaid;

        private string _md5;

        private string _url;

        private string _name = string.Empty;

        private string _date = string.Empty;

        /// <summary>
        /// The counters start at 0, equal to default(int) in their attributes, so a zero count
        /// takes no bytes in the payload.
        /// </summary>
        private int _praise = default(int);

        private int _comments = default(int);

        private int _flowers = default(int);

        private int _eggs = default(int);

        private int _plays = default(int);

        private int _goals = default(int);

        /// <summary>
        /// Both flags start false, which matches their declared defaults, so false is omitted when
        /// serializing.
        /// </summary>
        private bool _ispraise = default(bool);

        private bool _commentlimit = default(bool);

        /// <summary>
        /// Starts at SINGLE_GAMEMODE_CLASSIC to match the DefaultValue on tag 22.
        /// </summary>
        private GAMEMODE _gamemode = GAMEMODE.SINGLE_GAMEMODE_CLASSIC;

        /// <summary>
        /// Tag 1 is required and uses TwosComplement, which is a plain varint: 300 encodes as the
        /// two bytes 0xAC 0x02, while a negative value such as -1 is sign-extended to 64 bits and
        /// takes ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"usersn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int usersn
        {
            // When __Hitfix0_get_usersn is set, the result comes from that delegate and _usersn is
            // not read. The delegate is given the instance's state table, not the instance itself.
            get
            {
                if (__Hitfix0_get_usersn != null)
                {
                    return __Hitfix0_get_usersn.Invoke(__Hitfix_xluaStateTable);
                }
                return _usersn;
            }

            // When __Hitfix0_set_usersn is set, the value goes only to the delegate and the early
            // return skips the field write. If only the setter delegate is set, the getter keeps
            // returning the old _usersn.
            set
            {
                if (__Hitfix0_set_usersn != null)
                {
                    __Hitfix0_set_usersn.Invoke(__Hitfix_xluaStateTable, value);
                    return;
                }
                _usersn = value;
            }
        }

        /// <summary>
        /// Default format for a string is length-delimited UTF-8; a nick equal to "" is not
        /// written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"nick", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string nick
        {
            get
            {
                if (__Hitfix0_get_nick != null)
                {
                    return __Hitfix0_get_nick.Invoke(__Hitfix_xluaStateTable);
                }
                return _nick;
            }

            // Assigning null stores null in _nick as-is; nothing here turns it back into "".
            set
            {
                if (__Hitfix0_set_nick != null)
                {
                    __Hitfix0_set_nick.Invoke(__Hitfix_xluaStateTable, value);
                    return;
                }
                _nick = value;
            }
        }

        /// <summary>
        /// The enum is written as a varint of its underlying number, so a value that GENDER does
        /// not name can still pass through.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"gender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(GENDER.GENDER_MALE)]
        public GENDER gender
        {
            get
            {
                if (__Hitfix0_get_gender != null)
                {
                    return __Hitfix0_get_gender.Invoke(__Hitfix_xluaStateTable);
                }
                return _gender;
            }

            set
            {
                if (__Hitfix0_set_gender != null)
                {
                    __Hitfix0_set_gender.Invoke(__Hitfix_xluaStateTable, value);
                    return;
                }
                _gender = value;
            }
        }

        /// <summary>
        /// An int with no range check: any level, negative included, is stored and serialized as
        /// given, and 0 is omitted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int level
        {
            get
            {
                if (__Hitfix0_get_level != null)
                {
                    return __Hitfix0_get_level.Invoke(__Hitfix_xluaStateTable);
                }
                return _level;
            }

            set
            {
                if (__Hitfix0_set_level != null)
                {
                    __Hitfix0_set_level.Invoke(__Hitfix_xluaStateTable, value);
                    return;
                }
                _level = value;
            }
        }

        /// <summary>
        /// Tag 5 works like level: a plain int with no checks on its value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"headicon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int headicon
        {
            get
            {
                if (__Hitfix0_get_headicon != null)
                {
                    return __Hitfix0_get_headicon.Invoke(__Hitfix_xluaStateTable);
                }
                return _headicon;
            }

            set
            {
                if (__Hitfix0_set_headicon != null)
                {
                    __Hitfix0_set_headicon.Invoke(__Hitfix_xluaStateTable, value);
                    return;
                }
                _headicon = value;
            }
        }

        /// <summary>
        /// A string tag: "" is not written, and any other value is stored without validation.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"head_url", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string head_url
        {
            get
            {
                if (__Hitfix0_get_head_url != null)
                {
                    return __Hitfix0_get_head_url.Invoke(__Hitfix_xluaStateTable);
                }
                return _head_url;
            }

            set
            {
                if (__Hitfix0_set_head_url != null)
                {
                    __Hitfix0_set_head_url.Invoke(__Hitfix_xluaStateTable, value);
                    return;
                }
                _head_url = value;
            }
        }

        /// <summary>
        /// Stored and serialized as given; nothing in this class computes or checks it against any
        /// data.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"head_md5", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string head_md5
        {
            get
            {
                if (__Hitfix0_get_head_md5 != null)
                {
                    return __Hitfix0_get_head_md5.Invoke(__Hitfix_xluaStateTable);
                }
                return _head_md5;
            }

            set
            {
                if (__Hitfix0_set_head_md5 != null)
                {
                    __Hitfix0_set_head_md5.Invoke(__Hitfix_xluaStateTable, value);
                    return;
                }
                _head_md5 = value;
            }
        }

        /// <summary>
        /// Tag 8 is an enum tag, written as the varint of its underlying value unless it equals
        /// MEDIA_HEADICON.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(MEDIA_TYPE.MEDIA_HEADICON)]
        public MEDIA_TYPE type
        {
            get
            {
                if (__Hitfix0_get_type != null)
                {
                    return __Hitfix0_get_type.Invoke(__Hitfix_xluaStateTable);
                }
                return _type;
            }

            set
            {
                if (__Hitfix0_set_type != null)
                {
                    __Hitfix0_set_type.Invoke(__Hitfix_xluaStateTable, value);
                    return;
                }
                _type = value;
            }
        }

        /// <summary>
        /// A required ulong, written as a varint: it needs up to ten bytes for values at or above
        /// 2^63, and 0 is still sent because the tag is required.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"mediaid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong mediaid
        {
            get
            {
                if (__Hitfix0_get_mediaid != null)
                {
                    return __Hitfix0_get_mediaid.Invoke(__Hitfix_xluaStateTable);
                }
                return _mediaid;
            }

            set
            {
                if (__Hitfix0_set_mediaid != null)
                {
                    __Hitfix0_set_mediaid.Invoke(__Hitfix_xluaStateTable, value);
                    return;
                }
                _mediaid = value;
            }
        }

        /// <summary>
        /// Required, and with no DefaultValue, so every value is a candidate for writing; the
        /// backing field starts null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name = @"md5", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string md5
        {
            get
            {
                if (__Hitfix0_get_md5 != null)
                {
                    return __Hitfix0_get_md5.Invoke(__Hitfix_xluaStateTable);
                }
                return _md5;
            }

            set
            {
                if (__Hitfix0_set_md5 != null)
                {
                    __Hitfix0_set_md5.Invoke(__Hitfix_xluaStateTable, value);
                    return;
                }
                _md5 = value;
            }
        }

        /// <summary>
        /// Required string, set up like md5: no default attribute and a backing field that starts
        /// null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name = @"url", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string url
        {
            get
            {
                if (__Hitfix0_get_url != null)
                {
                    return __Hitfix0_get_url.Invoke(__Hitfix_xluaStateTable);
                }
                return _url;
            }

            set
            {
                if (__Hitfix0_set_url != null)
                {
                    __Hitfix0_set_url.Invoke(__Hitfix_xluaStateTable, value);
                    return;
                }
                _url = value;
            }
        }

        /// <summary>
        /// Optional string tag 12; "" is treated as absent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name
        {
            get
            {
                if (__Hitfix0_get_name != null)
                {
                    return __Hitfix0_get_name.Invoke(__Hitfix_xluaStateTable);
                }
                return _name;
            }

            set
            {
                if (__Hitfix0_set_name != null)
                {
                    __Hitfix0_set_name.Invoke(__Hitfix_xluaStateTable, value);
                    return;
                }
                _name = value;
            }
        }

        /// <summary>
        /// Kept as a string; nothing here parses it or checks its format.
        /// </summary>
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"date", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string date
        {
            get
            {
                if (__Hitfix0_get_date != null)
                {
                    return __Hitfix0_get_date.Invoke(__Hitfix_xluaStateTable);
                }
                return _date;
            }

            set
            {
                if (__Hitfix0_set_date != null)
                {
                    __Hitfix0_set_date.Invoke(__Hitfix_xluaStateTable, value);
                    return;
                }
                _date = value;
            }
        }

        /// <summary>
        /// Tags 14–19 are plain int counters. Setting one never updates any other, so any link
        /// between them is kept by the callers.
        /// </summary>
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"praise", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int praise
        {
            get
            {
                if (__Hitfix0_get_praise != null)
                {
                    return __Hitfix0_get_praise.Invoke(__Hitfix_xluaStateTable);
                }
                return _praise;
            }

            set
            {
                if (__Hitfix0_set_praise != null)
                {
                    __Hitfix0_set_praise.Invoke(__Hitfix_xluaStateTable, value);
                    return;
                }
                _praise = value;
            }
        }

        /// <summary>
        /// Stored as given; this count is not tied to any list of comment objects in this class.
        /// </summary>
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"comments", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int comments
        {
            get
            {
                if (__Hitfix0_get_comments != null)
                {
                    return __Hitfix0_get_comments.Invoke(__Hitfix_xluaStateTable);
                }
                return _comments;
            }

            set
            {
                if (__Hitfix0_set_comments != null)
                {
                    __Hitfix0_set_comments.Invoke(__Hitfix_xluaStateTable, value);
                    return;
                }
                _comments = value;
            }
        }

        /// <summary>
        /// Varint-encoded like the other counters; -1 here would take ten bytes on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"flowers", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int flowers
        {
            get
            {
                if (__Hitfix0_get_flowers != null)
                {
                    return __Hitfix0_get_flowers.Invoke(__Hitfix_xluaStateTable);
                }
                return _flowers;
            }

            set
            {
                if (__Hitfix0_set_flowers != null)
                {
                    __Hitfix0_set_flowers.Invoke(__Hitfix_xluaStateTable, value);
                    return;
                }
                _flowers = value;
            }
        }

        /// <summary>
        /// Optional int tag 17 with a 0 default.
        /// </summary>
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"eggs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int eggs
        {
            get
            {
                if (__Hitfix0_get_eggs != null)
                {
                    return __Hitfix0_get_eggs.Invoke(__Hitfix_xluaStateTable);
                }
                return _eggs;
            }

            set
            {
                if (__Hitfix0_set_eggs != null)
                {
                    __Hitfix0_set_eggs.Invoke(__Hitfix_xluaStateTable, value);
                    return;
                }
                _eggs = value;
            }
        }

        /// <summary>
        /// Optional int tag 18; nothing here increments it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"plays", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int plays
        {
            get
            {
                if (__Hitfix0_get_plays != null)
                {
                    return __Hitfix0_get_plays.Invoke(__Hitfix_xluaStateTable);
                }
                return _plays;
            }

            set
            {
                if (__Hitfix0_set_plays != null)
                {
                    __Hitfix0_set_plays.Invoke(__Hitfix_xluaStateTable, value);
                    return;
                }
                _plays = value;
            }
        }

        /// <summary>
        /// Last counter, tag 19, with the same omit-on-zero rule.
        /// </summary>
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = @"goals", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int goals
        {
            get
            {
                if (__Hitfix0_get_goals != null)
                {
                    return __Hitfix0_get_goals.Invoke(__Hitfix_xluaStateTable);
                }
                return _goals;
            }

            set
            {
                if (__Hitfix0_set_goals != null)
                {
                    __Hitfix0_set_goals.Invoke(__Hitfix_xluaStateTable, value);
                    return;
                }
                _goals = value;
            }
        }

        /// <summary>
        /// With the Default format a bool is a one-byte varint of 0 or 1; false is not written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = @"ispraise", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool ispraise
        {
            get
            {
                if (__Hitfix0_get_ispraise != null)
                {
                    return __Hitfix0_get_ispraise.Invoke(__Hitfix_xluaStateTable);
                }
                return _ispraise;
            }

            set
            {
                if (__Hitfix0_set_ispraise != null)
                {
                    __Hitfix0_set_ispraise.Invoke(__Hitfix_xluaStateTable, value);
                    return;
                }
                _ispraise = value;
            }
        }

        /// <summary>
        /// Optional bool tag 21, independent of comments: setting it does not change that count.
        /// </summary>
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name = @"commentlimit", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool commentlimit
        {
            get
            {
                if (__Hitfix0_get_commentlimit != null)
                {
                    return __Hitfix0_get_commentlimit.Invoke(__Hitfix_xluaStateTable);
                }
                return _commentlimit;
            }

            set
            {
                if (__Hitfix0_set_commentlimit != null)
                {
                    __Hitfix0_set_commentlimit.Invoke(__Hitfix_xluaStateTable, value);
                    return;
                }
                _commentlimit = value;
            }
        }

        /// <summary>
        /// Tag 22, an enum whose declared default SINGLE_GAMEMODE_CLASSIC is not sent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name = @"gamemode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(GAMEMODE.SINGLE_GAMEMODE_CLASSIC)]
        public GAMEMODE gamemode
        {
            get
            {
                if (__Hitfix0_get_gamemode != null)
                {
                    return __Hitfix0_get_gamemode.Invoke(__Hitfix_xluaStateTable);
                }
                return _gamemode;
            }

            set
            {
                if (__Hitfix0_set_gamemode != null)
                {
                    __Hitfix0_set_gamemode.Invoke(__Hitfix_xluaStateTable, value);
                    return;
                }
                _gamemode = value;
            }
        }

        /// <summary>
        /// Stays null until protobuf-net asks for it with createIfMissing true, for example when it
        /// meets a tag not declared above.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Explicit interface implementation, so it can only be called through an IExtensible
        /// reference. With createIfMissing false, Extensible.GetExtensionObject returns what is
        /// already stored (possibly null); with true, it creates an object and stores it in
        /// extensionObject through the ref.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // While this delegate is set, extensionObject is neither read nor filled, so unknown
            // fields stored through one path are not seen through the other.
            if (__Hitfix0_GetExtensionObject != null)
            {
                return __Hitfix0_GetExtensionObject.Invoke(__Hitfix_xluaStateTable, createIfMissing);
            }
            else
            {
                return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }
        }

        /// <summary>
        /// The per-instance table passed as the first argument to every accessor delegate. It stays
        /// null unless the constructor delegate was set when this instance was built.
        /// </summary>
        private XLua.LuaTable __Hitfix_xluaStateTable;

        /// <summary>
        /// The only delegate here that receives the instance itself; the table it returns becomes
        /// __Hitfix_xluaStateTable.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;

        public MEDIA_INFO()
        {
            if (_c__Hitfix0_ctor != null)
            {
                // Runs once per instance. Setting _c__Hitfix0_ctor later does not fill in tables
                // for instances already created, and those keep passing null to the accessor
                // delegates.
                __Hitfix_xluaStateTable = _c__Hitfix0_ctor.Invoke(this);
            }
        }

        /// <summary>
        /// The delegate fields are static and nothing in this class assigns them, so they are null
        /// and every accessor uses its backing field unless something outside sets them.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;

        /// <summary>
        /// All int getters use the same delegate type (Delegate81) and all int setters use
        /// Delegate102, but each property has its own field, so overriding one leaves the others on
        /// their backing fields.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_usersn;

        private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_usersn;

        private static XLua.__Gen_Hotfix_Delegate51 __Hitfix0_get_nick;

        private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set_nick;

        /// <summary>
        /// GENDER gets its own getter and setter delegate types, separate from the int ones.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate1137 __Hitfix0_get_gender;

        private static XLua.__Gen_Hotfix_Delegate692 __Hitfix0_set_gender;

        private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_level;

        private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_level;

        private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_headicon;

        private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_headicon;

        private static XLua.__Gen_Hotfix_Delegate51 __Hitfix0_get_head_url;

        private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set_head_url;

        private static XLua.__Gen_Hotfix_Delegate51 __Hitfix0_get_head_md5;

        private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set_head_md5;

        private static XLua.__Gen_Hotfix_Delegate1048 __Hitfix0_get_type;

        private static XLua.__Gen_Hotfix_Delegate1063 __Hitfix0_set_type;

        /// <summary>
        /// The ulong mediaid pair has its own types, 331 and 332.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate331 __Hitfix0_get_mediaid;

        private static XLua.__Gen_Hotfix_Delegate332 __Hitfix0_set_mediaid;

        /// <summary>
        /// md5 uses the same string getter and setter types (51 and 54) as nick and the other
        /// string properties.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate51 __Hitfix0_get_md5;

        private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set_md5;

        private static XLua.__Gen_Hotfix_Delegate51 __Hitfix0_get_url;

        private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set_url;

        private static XLua.__Gen_Hotfix_Delegate51 __Hitfix0_get_name;

        private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set_name;

        private static XLua.__Gen_Hotfix_Delegate51 __Hitfix0_get_date;

        private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set_date;

        private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_praise;

        private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_praise;

        private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_comments;

        private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_comments;

        private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_flowers;

        private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_flowers;

        private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_eggs;

        private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_eggs;

        private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_plays;

        private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_plays;

        private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_goals;

        private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_goals;

        /// <summary>
        /// The two bool properties share the Delegate52 and Delegate53 types.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate52 __Hitfix0_get_ispraise;

        private static XLua.__Gen_Hotfix_Delegate53 __Hitfix0_set_ispraise;

        private static XLua.__Gen_Hotfix_Delegate52 __Hitfix0_get_commentlimit;

        private static XLua.__Gen_Hotfix_Delegate53 __Hitfix0_set_commentlimit;

        /// <summary>
        /// gamemode's getter and setter types differ from those used by the type property.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate1049 __Hitfix0_get_gamemode;

        private static XLua.__Gen_Hotfix_Delegate1130 __Hitfix0_set_gamemode;
    }

}
