/*
 * Holds the protobuf-net contract for one guild member's record: fourteen tagged members,
 * including one GENDER and one GUILDDUTY enum alongside ints, strings and two bools. Every
 * accessor, the constructor and the extension lookup first check a private static XLua delegate.
 * When it is set, they hand the call to it with this instance's LuaTable instead of touching the
 * backing field. The constructor fills defaults before running its delegate, and that delegate's
 * result becomes the table, so whether later delegates get a table or null depends on whether it
 * was assigned before the instance was created.
 */
namespace BELROREN {
using XLua;
using System;
using UnityEngine;
    [System.Serializable]
    [ProtoBuf.ProtoContract(Name = "GuildMemberInfo")]
    public class GuildMemberInfo : ProtoBuf.IExtensible{
        private int _accidx;
        private int _usersn;
        private string _nick;
        /// <summary>
        /// Enum-typed backing fields. The constructor gives _gender an explicit start value, while
        /// _duty starts at its enum's zero value.
        /// </summary>
        private GENDER _gender;
        private int _icon;
        private string _url;
        private string _urlmd5;
        private int _level;
        private GUILDDUTY _duty;
        private int _contribute_level;
        private int _contribute_point;
        private bool _isonline;
        private int _offlinesec;
        private int _contribute_here;
        private ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Per-instance LuaTable from the constructor delegate; null whenever that delegate was
        /// null at construction.
        /// </summary>
        private XLua.LuaTable __Hitfix_xluaStateTable;
         public GuildMemberInfo() {
                _nick = string.Empty;
                // _gender is set to GENDER_MALE to match its DefaultValue attribute. protobuf-net
                // omits a gender equal to GENDER_MALE on write, and a message without it then
                // reads back as GENDER_MALE from this line.
                _gender = GENDER.GENDER_MALE;
                _url = string.Empty;
                _urlmd5 = string.Empty;
                // Runs after the defaults above, so the delegate receives an instance whose
                // strings and gender are already set.
                if (_c__Hitfix0_ctor != null)
            {
                __Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
            }
         }
         ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            if (__Hitfix0_GetExtensionObject != null)
            {
                return __Hitfix0_GetExtensionObject(__Hitfix_xluaStateTable, createIfMissing);
            }
            // Library fallback: returns extensionObject, creating and storing one only when it is
            // missing and createIfMissing is true.
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
         }
        
        /// <summary>
        /// Tags 1 and 2 carry the two integer identifiers as varints. A value of 0 for either is
        /// omitted on write, so on read a zero looks the same as a member that was never set.
        /// </summary>
        [ProtoBuf.ProtoMember(1, IsRequired = false, Name = "accidx", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int accidx {
            get {
                if (__Hitfix0_get_accidx != null) {
                    return __Hitfix0_get_accidx(__Hitfix_xluaStateTable);
                }
                return _accidx;
            }
            // Because protobuf-net writes through this property during deserialization, a set
            // setter delegate receives the incoming value and _accidx is not updated.
            set {
                if (__Hitfix0_set_accidx != null) {
                    __Hitfix0_set_accidx(__Hitfix_xluaStateTable, value);
                    return;
                }
                
                _accidx = value;
            }
        }
        
        [ProtoBuf.ProtoMember(2, IsRequired = false, Name = "usersn", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int usersn {
            get {
                if (__Hitfix0_get_usersn != null) {
                    return __Hitfix0_get_usersn(__Hitfix_xluaStateTable);
                }
                return _usersn;
            }
            set {
                if (__Hitfix0_set_usersn != null) {
                    __Hitfix0_set_usersn(__Hitfix_xluaStateTable, value);
                    return;
                }
                
                _usersn = value;
            }
        }
        
        /// <summary>
        /// Key byte (3 &lt;&lt; 3) | 2 = 0x1A, then the length and UTF-8 bytes. An empty nick
        /// matches the default and is omitted.
        /// </summary>
        [ProtoBuf.ProtoMember(3, IsRequired = false, Name = "nick", DataFormat = ProtoBuf.DataFormat.Default)]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string nick {
            get {
                if (__Hitfix0_get_nick != null) {
                    return __Hitfix0_get_nick(__Hitfix_xluaStateTable);
                }
                return _nick;
            }
            set {
                if (__Hitfix0_set_nick != null) {
                    __Hitfix0_set_nick(__Hitfix_xluaStateTable, value);
                    return;
                }
                
                _nick = value;
            }
        }
        
        /// <summary>
        /// An enum with TwosComplement is written as its integer value in a varint after key byte
        /// (4 &lt;&lt; 3) | 0 = 0x20. Its getter and setter delegates have their own types rather
        /// than the int ones.
        /// </summary>
        [ProtoBuf.ProtoMember(4, IsRequired = false, Name = "gender", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValueAttribute(GENDER.GENDER_MALE)]
        public GENDER gender {
            get {
                if (__Hitfix0_get_gender != null) {
                    return __Hitfix0_get_gender(__Hitfix_xluaStateTable);
                }
                return _gender;
            }
            set {
                if (__Hitfix0_set_gender != null) {
                    __Hitfix0_set_gender(__Hitfix_xluaStateTable, value);
                    return;
                }
                
                _gender = value;
            }
        }
        
        [ProtoBuf.ProtoMember(5, IsRequired = false, Name = "icon", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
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
        
        /// <summary>
        /// url and urlmd5 are separate strings under tags 6 and 7; nothing here computes one from
        /// the other or checks them against each other.
        /// </summary>
        [ProtoBuf.ProtoMember(6, IsRequired = false, Name = "url", DataFormat = ProtoBuf.DataFormat.Default)]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string url {
            get {
                if (__Hitfix0_get_url != null) {
                    return __Hitfix0_get_url(__Hitfix_xluaStateTable);
                }
                return _url;
            }
            set {
                if (__Hitfix0_set_url != null) {
                    __Hitfix0_set_url(__Hitfix_xluaStateTable, value);
                    return;
                }
                
                _url = value;
            }
        }
        
        [ProtoBuf.ProtoMember(7, IsRequired = false, Name = "urlmd5", DataFormat = ProtoBuf.DataFormat.Default)]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string urlmd5 {
            get {
                if (__Hitfix0_get_urlmd5 != null) {
                    return __Hitfix0_get_urlmd5(__Hitfix_xluaStateTable);
                }
                return _urlmd5;
            }
            set {
                if (__Hitfix0_set_urlmd5 != null) {
                    __Hitfix0_set_urlmd5(__Hitfix_xluaStateTable, value);
                    return;
                }
                
                _urlmd5 = value;
            }
        }
        
        [ProtoBuf.ProtoMember(8, IsRequired = false, Name = "level", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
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
        
        /// <summary>
        /// The constructor doesn't assign _duty, so an instance built without a delegate, or read
        /// from a message that omits duty, holds the enum's zero value. protobuf-net compares
        /// against GUILD_DUTY_NONE when deciding whether to omit it on write.
        /// </summary>
        [ProtoBuf.ProtoMember(9, IsRequired = false, Name = "duty", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValueAttribute(GUILDDUTY.GUILD_DUTY_NONE)]
        public GUILDDUTY duty {
            get {
                if (__Hitfix0_get_duty != null) {
                    return __Hitfix0_get_duty(__Hitfix_xluaStateTable);
                }
                return _duty;
            }
            set {
                if (__Hitfix0_set_duty != null) {
                    __Hitfix0_set_duty(__Hitfix_xluaStateTable, value);
                    return;
                }
                
                _duty = value;
            }
        }
        
        /// <summary>
        /// contribute_level, contribute_point and contribute_here are independent varints under
        /// tags 10, 11 and 14; nothing in this class derives one from another.
        /// </summary>
        [ProtoBuf.ProtoMember(10, IsRequired = false, Name = "contribute_level", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int contribute_level {
            get {
                if (__Hitfix0_get_contribute_level != null) {
                    return __Hitfix0_get_contribute_level(__Hitfix_xluaStateTable);
                }
                return _contribute_level;
            }
            set {
                if (__Hitfix0_set_contribute_level != null) {
                    __Hitfix0_set_contribute_level(__Hitfix_xluaStateTable, value);
                    return;
                }
                
                _contribute_level = value;
            }
        }
        
        [ProtoBuf.ProtoMember(11, IsRequired = false, Name = "contribute_point", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int contribute_point {
            get {
                if (__Hitfix0_get_contribute_point != null) {
                    return __Hitfix0_get_contribute_point(__Hitfix_xluaStateTable);
                }
                return _contribute_point;
            }
            set {
                if (__Hitfix0_set_contribute_point != null) {
                    __Hitfix0_set_contribute_point(__Hitfix_xluaStateTable, value);
                    return;
                }
                
                _contribute_point = value;
            }
        }
        
        /// <summary>
        /// isonline and offlinesec are stored independently: setting isonline to true doesn't clear
        /// offlinesec, and either can be written without the other.
        /// </summary>
        [ProtoBuf.ProtoMember(12, IsRequired = false, Name = "isonline", DataFormat = ProtoBuf.DataFormat.Default)]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool isonline {
            get {
                if (__Hitfix0_get_isonline != null) {
                    return __Hitfix0_get_isonline(__Hitfix_xluaStateTable);
                }
                return _isonline;
            }
            set {
                if (__Hitfix0_set_isonline != null) {
                    __Hitfix0_set_isonline(__Hitfix_xluaStateTable, value);
                    return;
                }
                
                _isonline = value;
            }
        }
        
        /// <summary>
        /// Tag 13 varint. As with every int here, a negative number would take ten bytes on the
        /// wire under TwosComplement.
        /// </summary>
        [ProtoBuf.ProtoMember(13, IsRequired = false, Name = "offlinesec", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int offlinesec {
            get {
                if (__Hitfix0_get_offlinesec != null) {
                    return __Hitfix0_get_offlinesec(__Hitfix_xluaStateTable);
                }
                return _offlinesec;
            }
            set {
                if (__Hitfix0_set_offlinesec != null) {
                    __Hitfix0_set_offlinesec(__Hitfix_xluaStateTable, value);
                    return;
                }
                
                _offlinesec = value;
            }
        }
        
        /// <summary>
        /// Tag 14 still fits a one-byte key, (14 &lt;&lt; 3) | 0 = 0x70; a member numbered 16 or
        /// higher would need two key bytes.
        /// </summary>
        [ProtoBuf.ProtoMember(14, IsRequired = false, Name = "contribute_here", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int contribute_here {
            get {
                if (__Hitfix0_get_contribute_here != null) {
                    return __Hitfix0_get_contribute_here(__Hitfix_xluaStateTable);
                }
                return _contribute_here;
            }
            set {
                if (__Hitfix0_set_contribute_here != null) {
                    __Hitfix0_set_contribute_here(__Hitfix_xluaStateTable, value);
                    return;
                }
                
                _contribute_here = value;
            }
        }

        /// <summary>
        /// Static slots shared by every GuildMemberInfo. Each getter and setter pair is separate,
        /// so hooking only a setter makes the plain getter return the backing field, which the
        /// hooked setter never wrote.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor = null;

        private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject = null;

        private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_accidx = null;

        private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_accidx = null;

        private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_usersn = null;

        private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_usersn = null;

        private static XLua.__Gen_Hotfix_Delegate51 __Hitfix0_get_nick = null;

        private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set_nick = null;

        /// <summary>
        /// The gender accessors take their own delegate types, which also differ from the duty pair
        /// below. The string, int and bool accessors reuse the same types as the two guild classes.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate1137 __Hitfix0_get_gender = null;

        private static XLua.__Gen_Hotfix_Delegate692 __Hitfix0_set_gender = null;

        private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_icon = null;

        private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_icon = null;

        private static XLua.__Gen_Hotfix_Delegate51 __Hitfix0_get_url = null;

        private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set_url = null;

        private static XLua.__Gen_Hotfix_Delegate51 __Hitfix0_get_urlmd5 = null;

        private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set_urlmd5 = null;

        private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_level = null;

        private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_level = null;

        /// <summary>
        /// Duty delegates: the getter returns a GUILDDUTY from the state table, and the setter
        /// takes the table and the new value.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate391 __Hitfix0_get_duty = null;

        private static XLua.__Gen_Hotfix_Delegate392 __Hitfix0_set_duty = null;

        private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_contribute_level = null;

        private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_contribute_level = null;

        private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_contribute_point = null;

        private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_contribute_point = null;

        private static XLua.__Gen_Hotfix_Delegate52 __Hitfix0_get_isonline = null;

        private static XLua.__Gen_Hotfix_Delegate53 __Hitfix0_set_isonline = null;

        private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_offlinesec = null;

        private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_offlinesec = null;

        private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_contribute_here = null;

        /// <summary>
        /// Assigning any of these at runtime affects all instances at once. Instances created while
        /// the constructor slot was null keep a null state table.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_contribute_here = null;

    }
}
