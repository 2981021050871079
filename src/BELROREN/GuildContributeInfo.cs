using System;
using System.ComponentModel;
using ProtoBuf;
namespace BELROREN
{
    /// <summary>
    /// Serialized by protobuf-net with field numbers nick=1, todaypoint=2, totalpoint=3 and sec=4;
    /// those numbers identify each value on the wire, so changing one makes existing encoded data
    /// decode into the wrong member.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="GuildContributeInfo")]
    public class GuildContributeInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Per-instance Lua table that is assigned only in the constructor, and only when the
        /// static constructor delegate is set. It is passed to every accessor delegate below and
        /// stays null otherwise.
        /// </summary>
        private XLua.LuaTable __Hitfix_xluaStateTable;
        private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
        
        public GuildContributeInfo() {
            // Set before the delegate runs so that a plain instance already matches the
            // DefaultValue("") declared on nick.
            this._nick = string.Empty;
            
            if (_c__Hitfix0_ctor != null) {
                __Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
            }
        }
        
        private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
        
        private ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// protobuf-net keeps unrecognized fields here; Extensible.GetExtensionObject creates the
        /// store in extensionObject only when createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            
            if (__Hitfix0_GetExtensionObject != null) {
                return __Hitfix0_GetExtensionObject(__Hitfix_xluaStateTable, createIfMissing);
            }
            return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
        private static XLua.__Gen_Hotfix_Delegate51 __Hitfix0_get_nick;
        private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set_nick;
        private string _nick;
        /// <summary>
        /// Because of DefaultValue(""), protobuf-net skips writing nick when it equals the empty
        /// string, so the receiver sees an empty nick either way.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nick", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string nick
        {
            get {
                if (__Hitfix0_get_nick != null) {
                    return __Hitfix0_get_nick(__Hitfix_xluaStateTable);
                }
                return this._nick;
            }
            set {
                // When this delegate is assigned, _nick is not written; if get_nick is not also
                // assigned, the getter keeps returning the old _nick.
                if (__Hitfix0_set_nick != null) {
                    __Hitfix0_set_nick(__Hitfix_xluaStateTable, value);
                } else {
                    this._nick = value;
                }
            }
        }
        
        private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_todaypoint;
        private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_todaypoint;
        private int _todaypoint;
        /// <summary>
        /// TwosComplement writes a plain varint, so 300 takes two bytes while any negative value
        /// such as -1 takes ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"todaypoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int todaypoint
        {
            get {
                // Each getter prefers its static delegate over the backing field, so one
                // assignment changes the result for every instance.
                if (__Hitfix0_get_todaypoint != null) {
                    return __Hitfix0_get_todaypoint(__Hitfix_xluaStateTable);
                }
                return this._todaypoint;
            }
            set {
                if (__Hitfix0_set_todaypoint != null) {
                    __Hitfix0_set_todaypoint(__Hitfix_xluaStateTable, value);
                } else {
                    this._todaypoint = value;
                }
            }
        }
        
        private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_totalpoint;
        private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_totalpoint;
        private int _totalpoint;
        /// <summary>
        /// Same encoding and default as todaypoint; a zero value is left out of the output.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"totalpoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int totalpoint
        {
            get {
                if (__Hitfix0_get_totalpoint != null) {
                    return __Hitfix0_get_totalpoint(__Hitfix_xluaStateTable);
                }
                return this._totalpoint;
            }
            set {
                if (__Hitfix0_set_totalpoint != null) {
                    __Hitfix0_set_totalpoint(__Hitfix_xluaStateTable, value);
                } else {
                    this._totalpoint = value;
                }
            }
        }
        
        private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_sec;
        private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_sec;
        private int _sec;
        /// <summary>
        /// Encoded like the two point fields, so 0 is the default and is not written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"sec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int sec
        {
            get {
                if (__Hitfix0_get_sec != null) {
                    return __Hitfix0_get_sec(__Hitfix_xluaStateTable);
                }
                return this._sec;
            }
            set {
                // As with the other setters, an assigned delegate replaces the field write
                // entirely, and _sec keeps its previous value.
                if (__Hitfix0_set_sec != null) {
                    __Hitfix0_set_sec(__Hitfix_xluaStateTable, value);
                } else {
                    this._sec = value;
                }
            }
        }
        
    }
    
}
