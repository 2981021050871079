/*
 * Defines three protobuf-net message contracts: an item entry, a guild summary, and a user record
 * that nests a base record, a list of items, a guild summary and a list of PenInfo. Every public
 * property and each extension lookup checks a static xLua delegate slot first. If the slot is set,
 * the call goes to Lua with the instance's LuaTable; otherwise it uses the private backing field.
 * The constructor fills that LuaTable from the ctor slot, so the slots must be assigned before an
 * instance is created for that instance to carry Lua state.
 */
namespace BELROREN
{
	/// <summary>
	/// Message for one item entry with six optional scalar fields, tagged 1 to 6.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="PacketItemInfo")]
	public class PacketItemInfo : global::ProtoBuf.IExtensible
	{
        /// <summary>
        /// Per-instance Lua state returned by the ctor hook. It stays null if _c__Hitfix0_ctor was
        /// null at construction, and any hook set later then receives null as its table argument.
        /// </summary>
        private XLua.LuaTable __Hitfix_xluaStateTable;
        /// <summary>
        /// Static slot shared by every instance; the constructor checks it once, so assigning it
        /// later does not affect objects that already exist.
        /// </summary>
        static private XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
        static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
		/// <summary>
		/// Backing field used only while the matching get or set slot is null. The two slots are
		/// independent: with only the get slot set, assignments still land here but reads no longer
		/// see them.
		/// </summary>
		private int _itemcode;


        static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_itemcode;

        static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_itemcode;
		private int _itemcnt;


        static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_itemcnt;

        static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_itemcnt;
		private bool _in_intime;


        static XLua.__Gen_Hotfix_Delegate52 __Hitfix0_get_in_intime;

        static XLua.__Gen_Hotfix_Delegate53 __Hitfix0_set_in_intime;
		private uint _expireddate;


        static XLua.__Gen_Hotfix_Delegate254 __Hitfix0_get_expireddate;

        static XLua.__Gen_Hotfix_Delegate253 __Hitfix0_set_expireddate;
		private bool _inuse;


        static XLua.__Gen_Hotfix_Delegate52 __Hitfix0_get_inuse;

        static XLua.__Gen_Hotfix_Delegate53 __Hitfix0_set_inuse;
		private int _effectid;


        static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_effectid;

        static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_effectid;
		private global::ProtoBuf.IExtension extensionObject;

        public PacketItemInfo()
        {
			// The hook runs last in the constructor, so it sees fields that already hold their
			// initial values.
			if (_c__Hitfix0_ctor != null)
            {
                __Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
            }
		}
		
		/// <summary>
		/// Field 1 is encoded as a plain varint; a negative value takes the full ten bytes. Because
		/// IsRequired is false and the default is 0, protobuf-net skips writing the field when it
		/// equals 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"itemcode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int itemcode
		{
			// Each getter reads the static slot on every call, so assigning or clearing a slot at
			// runtime changes behaviour for all live instances at once.
			get { return __Hitfix0_get_itemcode != null ? __Hitfix0_get_itemcode(__Hitfix_xluaStateTable) : _itemcode; }
			// The setter writes either through the hook or into the field, never both, so the
			// field keeps its last directly assigned value while a set hook is active.
			set { if (__Hitfix0_set_itemcode != null) { __Hitfix0_set_itemcode(__Hitfix_xluaStateTable, value); } else { this._itemcode = value; } }
		}
		
	
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"itemcnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int itemcnt
		{
			get { return __Hitfix0_get_itemcnt != null ? __Hitfix0_get_itemcnt(__Hitfix_xluaStateTable) : _itemcnt; }
			set { if (__Hitfix0_set_itemcnt != null) { __Hitfix0_set_itemcnt(__Hitfix_xluaStateTable, value); } else { this._itemcnt = value; } }
		}
		
	
		/// <summary>
		/// A false value equals the declared default and is not written to the stream.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"in_intime", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(default(bool))]
		public bool in_intime
		{
			get { return __Hitfix0_get_in_intime != null ? __Hitfix0_get_in_intime(__Hitfix_xluaStateTable) : _in_intime; }
			set { if (__Hitfix0_set_in_intime != null) { __Hitfix0_set_in_intime(__Hitfix_xluaStateTable, value); } else { this._in_intime = value; } }
		}
		
	
		/// <summary>
		/// For a uint, TwosComplement is a plain unsigned varint; a value of 0 equals the default
		/// and is left out.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"expireddate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(uint))]
		public uint expireddate
		{
			get { return __Hitfix0_get_expireddate != null ? __Hitfix0_get_expireddate(__Hitfix_xluaStateTable) : _expireddate; }
			set { if (__Hitfix0_set_expireddate != null) { __Hitfix0_set_expireddate(__Hitfix_xluaStateTable, value); } else { this._expireddate = value; } }
		}
		
	
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"inuse", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(default(bool))]
		public bool inuse
		{
			get { return __Hitfix0_get_inuse != null ? __Hitfix0_get_inuse(__Hitfix_xluaStateTable) : _inuse; }
			set { if (__Hitfix0_set_inuse != null) { __Hitfix0_set_inuse(__Hitfix_xluaStateTable, value); } else { this._inuse = value; } }
		}
		
	
		/// <summary>
		/// Field 6 follows the same varint-and-skip-zero rule as field 1.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"effectid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int effectid
		{
			get { return __Hitfix0_get_effectid != null ? __Hitfix0_get_effectid(__Hitfix_xluaStateTable) : _effectid; }
			set { if (__Hitfix0_set_effectid != null) { __Hitfix0_set_effectid(__Hitfix_xluaStateTable, value); } else { this._effectid = value; } }
		}
		

        /// <summary>
        /// Explicit IExtensible implementation. Without a hook, protobuf-net's Extensible helper
        /// stores unknown fields in extensionObject, creating the store only when createIfMissing
        /// is true; with false and no store it returns null. With a hook, extensionObject is not
        /// consulted at all.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
			return __Hitfix0_GetExtensionObject != null ? __Hitfix0_GetExtensionObject(__Hitfix_xluaStateTable, createIfMissing) : global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
	}
	
	/// <summary>
	/// Message for a guild summary with twelve optional fields, three of them strings.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="PacketGuildInfo")]
	public class PacketGuildInfo : global::ProtoBuf.IExtensible
	{
        private XLua.LuaTable __Hitfix_xluaStateTable;
        static private XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
        static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
		/// <summary>
		/// Backing field for tag 1; like every backing field here, it is bypassed once the matching
		/// hook slot is set.
		/// </summary>
		private int _guildid;


        static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_guildid;

        static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_guildid;
		private string _guildname;


        static XLua.__Gen_Hotfix_Delegate51 __Hitfix0_get_guildname;

        static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set_guildname;
		/// <summary>
		/// Holds the enum value directly; it starts as the enum's zero value until assigned.
		/// </summary>
		private GUILDDUTY _guildduty;


        static XLua.__Gen_Hotfix_Delegate391 __Hitfix0_get_guildduty;

        static XLua.__Gen_Hotfix_Delegate392 __Hitfix0_set_guildduty;
		private int _icon;


        static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_icon;

        static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_icon;
		private int _guild_level;


        static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_guild_level;

        static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_guild_level;
		private int _guild_exp;


        static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_guild_exp;

        static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_guild_exp;
		private int _contribute_level;


        static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_contribute_level;

        static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_contribute_level;
		private int _contribute_point;


        static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_contribute_point;

        static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_contribute_point;
		private string _shaikhnick;


        static XLua.__Gen_Hotfix_Delegate51 __Hitfix0_get_shaikhnick;

        static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set_shaikhnick;
		private string _notice;


        static XLua.__Gen_Hotfix_Delegate51 __Hitfix0_get_notice;

        static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set_notice;
		private int _cur_cnt;


        static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_cur_cnt;

        static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_cur_cnt;
		private int _max_cnt;


        static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_max_cnt;

        static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_max_cnt;
		private global::ProtoBuf.IExtension extensionObject;

        public PacketGuildInfo()
        {
			// Strings start as Empty rather than null to match DefaultValue(""), so an untouched
			// name serializes as absent instead of failing or writing a null.
			this._guildname = global::System.String.Empty;
			this._shaikhnick = global::System.String.Empty;
			this._notice = global::System.String.Empty;
			// This runs after the string fields are set, so the Lua hook never observes them as
			// null.
			if (_c__Hitfix0_ctor != null)
            {
                __Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
            }
		}
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"guildid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int guildid
		{
			get { return __Hitfix0_get_guildid != null ? __Hitfix0_get_guildid(__Hitfix_xluaStateTable) : _guildid; }
			set { if (__Hitfix0_set_guildid != null) { __Hitfix0_set_guildid(__Hitfix_xluaStateTable, value); } else { this._guildid = value; } }
		}
		
	
		/// <summary>
		/// String fields use length-prefixed encoding; an empty string equals the default and is
		/// omitted.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"guildname", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string guildname
		{
			get { return __Hitfix0_get_guildname != null ? __Hitfix0_get_guildname(__Hitfix_xluaStateTable) : _guildname; }
			set { if (__Hitfix0_set_guildname != null) { __Hitfix0_set_guildname(__Hitfix_xluaStateTable, value); } else { this._guildname = value; } }
		}
		
	
		/// <summary>
		/// The enum travels as its underlying integer in varint form. GUILD_DUTY_NONE is the
		/// default, so that value is not written.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"guildduty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(GUILDDUTY.GUILD_DUTY_NONE)]
		public GUILDDUTY guildduty
		{
			get { return __Hitfix0_get_guildduty != null ? __Hitfix0_get_guildduty(__Hitfix_xluaStateTable) : _guildduty; }
			set { if (__Hitfix0_set_guildduty != null) { __Hitfix0_set_guildduty(__Hitfix_xluaStateTable, value); } else { this._guildduty = value; } }
		}
		
	
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int icon
		{
			get { return __Hitfix0_get_icon != null ? __Hitfix0_get_icon(__Hitfix_xluaStateTable) : _icon; }
			set { if (__Hitfix0_set_icon != null) { __Hitfix0_set_icon(__Hitfix_xluaStateTable, value); } else { this._icon = value; } }
		}
		
	
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"guild_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int guild_level
		{
			get { return __Hitfix0_get_guild_level != null ? __Hitfix0_get_guild_level(__Hitfix_xluaStateTable) : _guild_level; }
			set { if (__Hitfix0_set_guild_level != null) { __Hitfix0_set_guild_level(__Hitfix_xluaStateTable, value); } else { this._guild_level = value; } }
		}
		
	
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"guild_exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int guild_exp
		{
			get { return __Hitfix0_get_guild_exp != null ? __Hitfix0_get_guild_exp(__Hitfix_xluaStateTable) : _guild_exp; }
			set { if (__Hitfix0_set_guild_exp != null) { __Hitfix0_set_guild_exp(__Hitfix_xluaStateTable, value); } else { this._guild_exp = value; } }
		}
		
	
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"contribute_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int contribute_level
		{
			get { return __Hitfix0_get_contribute_level != null ? __Hitfix0_get_contribute_level(__Hitfix_xluaStateTable) : _contribute_level; }
			set { if (__Hitfix0_set_contribute_level != null) { __Hitfix0_set_contribute_level(__Hitfix_xluaStateTable, value); } else { this._contribute_level = value; } }
		}
		
	
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"contribute_point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int contribute_point
		{
			get { return __Hitfix0_get_contribute_point != null ? __Hitfix0_get_contribute_point(__Hitfix_xluaStateTable) : _contribute_point; }
			set { if (__Hitfix0_set_contribute_point != null) { __Hitfix0_set_contribute_point(__Hitfix_xluaStateTable, value); } else { this._contribute_point = value; } }
		}
		
	
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"shaikhnick", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string shaikhnick
		{
			get { return __Hitfix0_get_shaikhnick != null ? __Hitfix0_get_shaikhnick(__Hitfix_xluaStateTable) : _shaikhnick; }
			set { if (__Hitfix0_set_shaikhnick != null) { __Hitfix0_set_shaikhnick(__Hitfix_xluaStateTable, value); } else { this._shaikhnick = value; } }
		}
		
	
		/// <summary>
		/// Same empty-string default as guildname; assigning null through the field path replaces
		/// the initial Empty.
		/// </summary>
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"notice", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string notice
		{
			get { return __Hitfix0_get_notice != null ? __Hitfix0_get_notice(__Hitfix_xluaStateTable) : _notice; }
			set { if (__Hitfix0_set_notice != null) { __Hitfix0_set_notice(__Hitfix_xluaStateTable, value); } else { this._notice = value; } }
		}
		
	
		/// <summary>
		/// Tags 11 and 12 carry two independent counts; this code does not relate them, so any
		/// check between them happens elsewhere.
		/// </summary>
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"cur_cnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int cur_cnt
		{
			get { return __Hitfix0_get_cur_cnt != null ? __Hitfix0_get_cur_cnt(__Hitfix_xluaStateTable) : _cur_cnt; }
			set { if (__Hitfix0_set_cur_cnt != null) { __Hitfix0_set_cur_cnt(__Hitfix_xluaStateTable, value); } else { this._cur_cnt = value; } }
		}
		
	
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"max_cnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int max_cnt
		{
			get { return __Hitfix0_get_max_cnt != null ? __Hitfix0_get_max_cnt(__Hitfix_xluaStateTable) : _max_cnt; }
			set { if (__Hitfix0_set_max_cnt != null) { __Hitfix0_set_max_cnt(__Hitfix_xluaStateTable, value); } else { this._max_cnt = value; } }
		}
		
        /// <summary>
        /// Same extension lookup as in PacketItemInfo, backed by this instance's own
        /// extensionObject.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
			return __Hitfix0_GetExtensionObject != null ? __Hitfix0_GetExtensionObject(__Hitfix_xluaStateTable, createIfMissing) : global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
	}
	
	/// <summary>
	/// Message for a user record that aggregates the other contracts: a base record, a repeated
	/// item list, a guild summary and a repeated PenInfo list.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="PacketUserInfo")]
	public class PacketUserInfo : global::ProtoBuf.IExtensible
	{
        private XLua.LuaTable __Hitfix_xluaStateTable;
        static private XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
        static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
		/// <summary>
		/// Nested message reference; null until assigned or read from the stream.
		/// </summary>
		private PacketBaseInfo _baseinfo;


        static XLua.__Gen_Hotfix_Delegate1139 __Hitfix0_get_baseinfo;

        static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set_baseinfo;
		/// <summary>
		/// Readonly and created in the constructor. It has no property setter, so protobuf-net
		/// appends decoded entries to the list the getter returns instead of replacing it.
		/// </summary>
		private readonly global::System.Collections.Generic.List<PacketItemInfo> _iteminfo;


        /// <summary>
        /// Only a get slot exists for this list because the property has no setter.
        /// </summary>
        static XLua.__Gen_Hotfix_Delegate1140 __Hitfix0_get_iteminfo;
		private PacketGuildInfo _guildinfo;


        static XLua.__Gen_Hotfix_Delegate713 __Hitfix0_get_guildinfo;

        static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set_guildinfo;
		private readonly global::System.Collections.Generic.List<PenInfo> _peninfo;


        static XLua.__Gen_Hotfix_Delegate722 __Hitfix0_get_peninfo;
		private global::ProtoBuf.IExtension extensionObject;

        public PacketUserInfo()
        {
			// Both lists are created before the ctor hook runs, so the hook and any later reads
			// see non-null lists.
			this._iteminfo = new global::System.Collections.Generic.List<PacketItemInfo>();
			this._peninfo = new global::System.Collections.Generic.List<PenInfo>();
			if (_c__Hitfix0_ctor != null)
            {
                __Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
            }
		}
		
		/// <summary>
		/// Nested message with a null default. A null value is not written, and on read
		/// protobuf-net fills or creates the object through this property.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"baseinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(default(PacketBaseInfo))]
		public PacketBaseInfo baseinfo
		{
			get { return __Hitfix0_get_baseinfo != null ? __Hitfix0_get_baseinfo(__Hitfix_xluaStateTable) : _baseinfo; }
			set { if (__Hitfix0_set_baseinfo != null) { __Hitfix0_set_baseinfo(__Hitfix_xluaStateTable, value); } else { this._baseinfo = value; } }
		}
		
	
		/// <summary>
		/// Repeated field with no default or IsRequired flag. An empty list writes nothing, and
		/// each element is written as a length-delimited nested PacketItemInfo.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name=@"iteminfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<PacketItemInfo> iteminfo
		{
			// When the get hook is set, deserialization appends into whatever list the hook
			// returns, and _iteminfo stays empty.
			get { return __Hitfix0_get_iteminfo != null ? __Hitfix0_get_iteminfo(__Hitfix_xluaStateTable) : _iteminfo; }
		}
		

		/// <summary>
		/// Same null-default, nested-message rule as baseinfo.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"guildinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(default(PacketGuildInfo))]
		public PacketGuildInfo guildinfo
		{
			get { return __Hitfix0_get_guildinfo != null ? __Hitfix0_get_guildinfo(__Hitfix_xluaStateTable) : _guildinfo; }
			set { if (__Hitfix0_set_guildinfo != null) { __Hitfix0_set_guildinfo(__Hitfix_xluaStateTable, value); } else { this._guildinfo = value; } }
		}
		
	
		/// <summary>
		/// Repeated PenInfo entries are handled the same way as iteminfo, appended through the
		/// getter.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, Name=@"peninfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
	    public global::System.Collections.Generic.List<PenInfo> peninfo
		{
			// A get hook here redirects both reads and deserialized additions away from _peninfo.
			get { return __Hitfix0_get_peninfo != null ? __Hitfix0_get_peninfo(__Hitfix_xluaStateTable) : _peninfo; }
		}
		
        /// <summary>
        /// Same extension lookup as the other two classes, backed by this record's own
        /// extensionObject.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
			return __Hitfix0_GetExtensionObject != null ? __Hitfix0_GetExtensionObject(__Hitfix_xluaStateTable, createIfMissing) : global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
	}
	
}
