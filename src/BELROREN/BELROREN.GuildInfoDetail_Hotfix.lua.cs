/*
 * Holds the protobuf-net contract for a guild's detailed record: twelve tagged members, each a
 * property over a private backing field, plus a slot for unknown fields. Every accessor, the
 * constructor and the extension lookup first check a private static XLua delegate. When that
 * delegate is set, the call goes to it along with this instance's LuaTable and the backing field
 * is skipped; otherwise the plain field is read or written. The delegates are shared by all
 * instances, but the table is per instance and comes only from the constructor delegate.
 */
namespace BELROREN {
using XLua;
using System;
using UnityEngine;
    [System.Serializable]
    [ProtoBuf.ProtoContract(Name = "GuildInfoDetail")]
    public class GuildInfoDetail : ProtoBuf.IExtensible{
        private int _guildid;
        private string _name;
        private string _notice;
        private int _icon;
        private int _level;
        private int _exp;
        private string _shaikhnick;
        private bool _needacp;
        private int _maxuser;
        private int _curuser;
        private string _createdate;
        private int _point_canuse;
        /// <summary>
        /// Holds fields protobuf-net didn't recognise. Only the library fallback in
        /// GetExtensionObject touches it, and that path passes it by ref so the library can fill it
        /// in.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Per-instance LuaTable returned by the constructor delegate and passed as the first
        /// argument to every other delegate. It stays null if the constructor delegate was null
        /// when the instance was built, even if delegates are assigned later.
        /// </summary>
        private XLua.LuaTable __Hitfix_xluaStateTable;
         public GuildInfoDetail() {
                // String fields start as string.Empty to match their DefaultValue("") attributes,
                // so a message that omits them reads back as an empty string, not null. These
                // assignments run before the constructor delegate, which therefore sees them
                // already set.
                _name = string.Empty;
                _notice = string.Empty;
                _shaikhnick = string.Empty;
                _createdate = string.Empty;
                // The delegate receives the new instance, and its result becomes the state table.
                // If it throws, construction fails.
                if (_c__Hitfix0_ctor != null)
            {
                __Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
            }
         }
         /// <summary>
         /// Explicit IExtensible implementation that protobuf-net calls to store or fetch
         /// unrecognised fields. A set delegate fully replaces the library path, and
         /// extensionObject is then neither read nor written here.
         /// </summary>
         ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            if (__Hitfix0_GetExtensionObject != null)
            {
                return __Hitfix0_GetExtensionObject(__Hitfix_xluaStateTable, createIfMissing);
            }
            // Fallback: the library returns the stored extension. When none exists and
            // createIfMissing is true, it creates one and stores it in extensionObject.
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
         }
        
        /// <summary>
        /// Tag 1 with TwosComplement is a plain varint: a key byte of (1 &lt;&lt; 3) | 0 = 0x08,
        /// then the value, so 300 takes two bytes and any negative value takes ten. With IsRequired
        /// false and DefaultValue(0), protobuf-net omits the member when it is 0, and an absent
        /// member leaves whatever the constructor stored.
        /// </summary>
        [ProtoBuf.ProtoMember(1, IsRequired = false, Name = "guildid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int guildid {
            get {
                // The ProtoMember attribute sits on the property, so protobuf-net reads and writes
                // through this getter and setter. A set delegate therefore also decides what gets
                // serialized and where deserialized values go.
                if (__Hitfix0_get_guildid != null) {
                    return __Hitfix0_get_guildid(__Hitfix_xluaStateTable);
                }
                return _guildid;
            }
            set {
                // The early return skips the backing-field write, so the delegate alone handles
                // the value. If only this setter delegate is set, the getter's fallback still
                // returns the old _guildid.
                if (__Hitfix0_set_guildid != null) {
                    __Hitfix0_set_guildid(__Hitfix_xluaStateTable, value);
                    return;
                }
                
                _guildid = value;
            }
        }
        
        /// <summary>
        /// Strings use DataFormat.Default, which encodes them as a length-prefixed UTF-8 field: key
        /// byte (2 &lt;&lt; 3) | 2 = 0x12, then the byte length, then the bytes. An empty string
        /// equals the default and is left out.
        /// </summary>
        [ProtoBuf.ProtoMember(2, IsRequired = false, Name = "name", DataFormat = ProtoBuf.DataFormat.Default)]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string name {
            get {
                if (__Hitfix0_get_name != null) {
                    return __Hitfix0_get_name(__Hitfix_xluaStateTable);
                }
                return _name;
            }
            set {
                if (__Hitfix0_set_name != null) {
                    __Hitfix0_set_name(__Hitfix_xluaStateTable, value);
                    return;
                }
                
                _name = value;
            }
        }
        
        [ProtoBuf.ProtoMember(3, IsRequired = false, Name = "notice", DataFormat = ProtoBuf.DataFormat.Default)]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string notice {
            get {
                if (__Hitfix0_get_notice != null) {
                    return __Hitfix0_get_notice(__Hitfix_xluaStateTable);
                }
                return _notice;
            }
            set {
                if (__Hitfix0_set_notice != null) {
                    __Hitfix0_set_notice(__Hitfix_xluaStateTable, value);
                    return;
                }
                
                _notice = value;
            }
        }
        
        /// <summary>
        /// Same varint layout as guildid, under tag 4. GuildLiteInfo gives its icon tag 7, so bytes
        /// written by one class don't map member for member onto the other.
        /// </summary>
        [ProtoBuf.ProtoMember(4, IsRequired = false, Name = "icon", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int icon {
            get {
                if (__Hitfix0_get_icon != null) {
                    return __Hitfix0_get_icon(__Hitfix_xluaStateTable);
                }
                return _icon;
            }
            set {
                if (__Hitfix0_set_icon != null) {
                    __Hitfix0_set_icon(__Hitfix_xluaStateTable, value);
                    return;
                }
                
                _icon = value;
            }
        }
        
        [ProtoBuf.ProtoMember(5, IsRequired = false, Name = "level", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int level {
            get {
                if (__Hitfix0_get_level != null) {
                    return __Hitfix0_get_level(__Hitfix_xluaStateTable);
                }
                return _level;
            }
            set {
                if (__Hitfix0_set_level != null) {
                    __Hitfix0_set_level(__Hitfix_xluaStateTable, value);
                    return;
                }
                
                _level = value;
            }
        }
        
        [ProtoBuf.ProtoMember(6, IsRequired = false, Name = "exp", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int exp {
            get {
                if (__Hitfix0_get_exp != null) {
                    return __Hitfix0_get_exp(__Hitfix_xluaStateTable);
                }
                return _exp;
            }
            set {
                if (__Hitfix0_set_exp != null) {
                    __Hitfix0_set_exp(__Hitfix_xluaStateTable, value);
                    return;
                }
                
                _exp = value;
            }
        }
        
        [ProtoBuf.ProtoMember(7, IsRequired = false, Name = "shaikhnick", DataFormat = ProtoBuf.DataFormat.Default)]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string shaikhnick {
            get {
                if (__Hitfix0_get_shaikhnick != null) {
                    return __Hitfix0_get_shaikhnick(__Hitfix_xluaStateTable);
                }
                return _shaikhnick;
            }
            set {
                if (__Hitfix0_set_shaikhnick != null) {
                    __Hitfix0_set_shaikhnick(__Hitfix_xluaStateTable, value);
                    return;
                }
                
                _shaikhnick = value;
            }
        }
        
        /// <summary>
        /// A bool under DataFormat.Default is a varint 0 or 1 after key byte (8 &lt;&lt; 3) | 0 =
        /// 0x40. False matches the default and is omitted.
        /// </summary>
        [ProtoBuf.ProtoMember(8, IsRequired = false, Name = "needacp", DataFormat = ProtoBuf.DataFormat.Default)]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool needacp {
            get {
                if (__Hitfix0_get_needacp != null) {
                    return __Hitfix0_get_needacp(__Hitfix_xluaStateTable);
                }
                return _needacp;
            }
            set {
                if (__Hitfix0_set_needacp != null) {
                    __Hitfix0_set_needacp(__Hitfix_xluaStateTable, value);
                    return;
                }
                
                _needacp = value;
            }
        }
        
        [ProtoBuf.ProtoMember(9, IsRequired = false, Name = "maxuser", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int maxuser {
            get {
                if (__Hitfix0_get_maxuser != null) {
                    return __Hitfix0_get_maxuser(__Hitfix_xluaStateTable);
                }
                return _maxuser;
            }
            set {
                if (__Hitfix0_set_maxuser != null) {
                    __Hitfix0_set_maxuser(__Hitfix_xluaStateTable, value);
                    return;
                }
                
                _maxuser = value;
            }
        }
        
        [ProtoBuf.ProtoMember(10, IsRequired = false, Name = "curuser", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int curuser {
            get {
                if (__Hitfix0_get_curuser != null) {
                    return __Hitfix0_get_curuser(__Hitfix_xluaStateTable);
                }
                return _curuser;
            }
            set {
                if (__Hitfix0_set_curuser != null) {
                    __Hitfix0_set_curuser(__Hitfix_xluaStateTable, value);
                    return;
                }
                
                _curuser = value;
            }
        }
        
        [ProtoBuf.ProtoMember(11, IsRequired = false, Name = "createdate", DataFormat = ProtoBuf.DataFormat.Default)]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string createdate {
            get {
                if (__Hitfix0_get_createdate != null) {
                    return __Hitfix0_get_createdate(__Hitfix_xluaStateTable);
                }
                return _createdate;
            }
            set {
                if (__Hitfix0_set_createdate != null) {
                    __Hitfix0_set_createdate(__Hitfix_xluaStateTable, value);
                    return;
                }
                
                _createdate = value;
            }
        }
        
        /// <summary>
        /// Tag 12 still fits a single key byte, (12 &lt;&lt; 3) | 0 = 0x60. Field numbers 1 to 15
        /// all do; a member numbered 16 or above would need a two-byte key.
        /// </summary>
        [ProtoBuf.ProtoMember(12, IsRequired = false, Name = "point_canuse", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int point_canuse {
            get {
                if (__Hitfix0_get_point_canuse != null) {
                    return __Hitfix0_get_point_canuse(__Hitfix_xluaStateTable);
                }
                return _point_canuse;
            }
            set {
                if (__Hitfix0_set_point_canuse != null) {
                    __Hitfix0_set_point_canuse(__Hitfix_xluaStateTable, value);
                    return;
                }
                
                _point_canuse = value;
            }
        }

        /// <summary>
        /// Static hook slots, one per constructor, extension lookup and accessor, all null by
        /// default; while a slot is null, its member runs the plain C# path. Members of the same C#
        /// type share a delegate type: every int getter here uses __Gen_Hotfix_Delegate81 and every
        /// int setter uses __Gen_Hotfix_Delegate102.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor = null;

        /// <summary>
        /// Takes the state table and createIfMissing, and returns the IExtension handed back to
        /// protobuf-net.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject = null;

        private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_guildid = null;

        private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_guildid = null;

        private static XLua.__Gen_Hotfix_Delegate51 __Hitfix0_get_name = null;

        private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set_name = null;

        private static XLua.__Gen_Hotfix_Delegate51 __Hitfix0_get_notice = null;

        private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set_notice = null;

        private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_icon = null;

        private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_icon = null;

        private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_level = null;

        private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_level = null;

        private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_exp = null;

        private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_exp = null;

        private static XLua.__Gen_Hotfix_Delegate51 __Hitfix0_get_shaikhnick = null;

        private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set_shaikhnick = null;

        private static XLua.__Gen_Hotfix_Delegate52 __Hitfix0_get_needacp = null;

        private static XLua.__Gen_Hotfix_Delegate53 __Hitfix0_set_needacp = null;

        private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_maxuser = null;

        private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_maxuser = null;

        private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_curuser = null;

        private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_curuser = null;

        private static XLua.__Gen_Hotfix_Delegate51 __Hitfix0_get_createdate = null;

        private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set_createdate = null;

        private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_point_canuse = null;

        /// <summary>
        /// These slots are static, so assigning one changes behaviour at once for every existing
        /// and future GuildInfoDetail. Existing instances keep the state table, possibly null, that
        /// they got at construction.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_point_canuse = null;

    }
}
