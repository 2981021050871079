/*
 * Holds the protobuf-net contract for a shorter guild record: eight tagged members that share
 * names with GuildInfoDetail's, not always under the same tag numbers. It uses the same scheme.
 * Each accessor, the constructor and the extension lookup first try a private static XLua
 * delegate, passing this instance's LuaTable. They fall back to the backing field or the
 * protobuf-net helper only when that delegate is null.
 */
namespace BELROREN {
using XLua;
using System;
using UnityEngine;
    [System.Serializable]
    [ProtoBuf.ProtoContract(Name = "GuildLiteInfo")]
    public class GuildLiteInfo : ProtoBuf.IExtensible{
        private int _guildid;
        private string _name;
        private string _shaikhnick;
        private int _maxuser;
        private int _curuser;
        private int _level;
        private int _icon;
        private bool _needacp;
        private ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Set only by the constructor delegate, then handed to every other delegate as its first
        /// argument.
        /// </summary>
        private XLua.LuaTable __Hitfix_xluaStateTable;
         public GuildLiteInfo() {
                // Only the two string fields need explicit defaults; the ints and the bool already
                // start at 0 and false, matching their DefaultValue attributes. All are set before
                // the constructor delegate sees the instance.
                _name = string.Empty;
                _shaikhnick = string.Empty;
                if (_c__Hitfix0_ctor != null)
            {
                // Skipped when the delegate is null, which leaves the state table null for the
                // life of the instance. Every later delegate call from this object then passes
                // null.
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
        /// Tag 1 matches GuildInfoDetail.guildid, so both classes read this varint the same way. A
        /// zero id is omitted on write.
        /// </summary>
        [ProtoBuf.ProtoMember(1, IsRequired = false, Name = "guildid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int guildid {
            get {
                if (__Hitfix0_get_guildid != null) {
                    // Because protobuf-net goes through this property, a set getter delegate also
                    // supplies the value that gets serialized.
                    return __Hitfix0_get_guildid(__Hitfix_xluaStateTable);
                }
                return _guildid;
            }
            set {
                if (__Hitfix0_set_guildid != null) {
                    // Returning here means _guildid keeps its previous value, which the getter
                    // still returns if its own delegate is null.
                    __Hitfix0_set_guildid(__Hitfix_xluaStateTable, value);
                    return;
                }
                
                _guildid = value;
            }
        }
        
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
        
        /// <summary>
        /// Key byte (3 &lt;&lt; 3) | 2 = 0x1A. In GuildInfoDetail, tag 3 is notice, so decoding a
        /// GuildLiteInfo payload as GuildInfoDetail would put this nick into notice.
        /// </summary>
        [ProtoBuf.ProtoMember(3, IsRequired = false, Name = "shaikhnick", DataFormat = ProtoBuf.DataFormat.Default)]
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
        /// Tag 4 here, but tag 4 is icon in GuildInfoDetail, which puts maxuser at 9.
        /// </summary>
        [ProtoBuf.ProtoMember(4, IsRequired = false, Name = "maxuser", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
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
        
        /// <summary>
        /// curuser and maxuser are independent members; nothing in this class compares them or
        /// keeps curuser within maxuser.
        /// </summary>
        [ProtoBuf.ProtoMember(5, IsRequired = false, Name = "curuser", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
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
        
        /// <summary>
        /// Tag 6 here, while GuildInfoDetail puts level at 5 and uses 6 for exp, so the same bytes
        /// mean different members in the two classes.
        /// </summary>
        [ProtoBuf.ProtoMember(6, IsRequired = false, Name = "level", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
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
        
        [ProtoBuf.ProtoMember(7, IsRequired = false, Name = "icon", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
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
        /// Tag 8 with a bool, key byte 0x40, matches GuildInfoDetail.needacp exactly; false is
        /// omitted on write.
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

        /// <summary>
        /// Static slots belonging to this class only. They are separate from GuildInfoDetail's
        /// fields of the same names, so assigning one class's hooks leaves the other's untouched.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor = null;

        private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject = null;

        private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_guildid = null;

        private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_guildid = null;

        private static XLua.__Gen_Hotfix_Delegate51 __Hitfix0_get_name = null;

        private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set_name = null;

        private static XLua.__Gen_Hotfix_Delegate51 __Hitfix0_get_shaikhnick = null;

        private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set_shaikhnick = null;

        private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_maxuser = null;

        private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_maxuser = null;

        private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_curuser = null;

        private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_curuser = null;

        private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_level = null;

        private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_level = null;

        private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_icon = null;

        private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_icon = null;

        private static XLua.__Gen_Hotfix_Delegate52 __Hitfix0_get_needacp = null;

        private static XLua.__Gen_Hotfix_Delegate53 __Hitfix0_set_needacp = null;

    }
}
