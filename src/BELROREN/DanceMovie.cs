/*
 * Holds one protobuf-net message of twelve optional fields (six strings, four floats and two
 * ints), each exposed as a public property that protobuf-net reads and writes by tag number. Every
 * accessor, the constructor and the extension lookup first check a static XLua delegate. When that
 * delegate is set, the call goes to Lua together with this instance's state table; otherwise it
 * uses the private backing field. The state table is created once, in the constructor, so a
 * constructor hook must already be installed when an instance is built for later hooks to receive
 * a table rather than null.
 */
namespace BELROREN
{
	using global::System;
	using global::ProtoBuf;
	using global::System.ComponentModel;

	[global::ProtoBuf.ProtoContract(Name = @"DanceMovie")]
	[global::System.Serializable]
	public partial class DanceMovie : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Per-instance Lua state passed as the first argument to every hook below. It stays null
		/// when no constructor hook existed at construction time, and nothing here reassigns it
		/// afterwards.
		/// </summary>
		private XLua.LuaTable __Hitfix_xluaStateTable;
		
		/// <summary>
		/// Static, so installing this hook affects every DanceMovie constructed afterwards, while
		/// objects already built keep the table they got, or null.
		/// </summary>
		private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor = null;
		
		public DanceMovie()
		{
			// The hook receives the new object and returns the table tied to it. Because
			// protobuf-net uses the parameterless constructor by default, instances created while
			// deserializing go through this too.
			__Hitfix_xluaStateTable = _c__Hitfix0_ctor != null ? _c__Hitfix0_ctor.Invoke(this) : null;
		}
		
		private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject = null;
		/// <summary>
		/// Storage for unknown fields that protobuf-net keeps across a round trip. It is created
		/// lazily and stays null until a read meets an unknown tag or a caller passes
		/// createIfMissing true.
		/// </summary>
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ 
			// Without a hook, the ref argument lets the library allocate and store the extension
			// in the field on first need. With a hook, the field is neither read nor filled, and
			// the hook supplies the extension object.
			return __Hitfix0_GetExtensionObject != null ? __Hitfix0_GetExtensionObject(__Hitfix_xluaStateTable, createIfMissing) : ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);	
		} 
		
		/// <summary>
		/// Each property has separate getter and setter hooks, so Lua may intercept reads only,
		/// writes only, or both. The delegate types are shared by all properties of the same value
		/// type.
		/// </summary>
		private static XLua.__Gen_Hotfix_Delegate51 __Hitfix0_get_mode = null;
		private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set_mode = null;
		/// <summary>
		/// Starts as the empty string to match the DefaultValue below, so a message that omits tag
		/// 1 reads back as "" rather than null.
		/// </summary>
		private string _mode = "";
		/// <summary>
		/// The tag number, not the property name, is what goes on the wire. Renumbering any tag in
		/// this class would make data written with the old numbers decode into the wrong property
		/// or be dropped.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"mode", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string mode
		{
			get
			{
			    return __Hitfix0_get_mode != null ? __Hitfix0_get_mode(__Hitfix_xluaStateTable) : this._mode;
			}
			set
			{
			    // When the setter hook is present, the backing field is left untouched, so
			    // removing the hook later exposes whatever value the field held before.
			    if (__Hitfix0_set_mode != null) __Hitfix0_set_mode(__Hitfix_xluaStateTable, value);
				else this._mode = value;
			}
		}

		private static XLua.__Gen_Hotfix_Delegate82 __Hitfix0_get_time = null;
		private static XLua.__Gen_Hotfix_Delegate65 __Hitfix0_set_time = null;		
		private float _time;
		/// <summary>
		/// Floats are always four fixed bytes on the wire, and FixedSize states that explicitly.
		/// DefaultValue(0) lets protobuf-net skip the field when the value is exactly 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float time
		{
			get
			{
			    // With a getter hook, reads ignore _time completely, including the reads
			    // protobuf-net makes while serializing, so the hook decides what gets written.
			    return __Hitfix0_get_time != null ? __Hitfix0_get_time(__Hitfix_xluaStateTable) : this._time;
			}
			set
			{
			    if (__Hitfix0_set_time != null) __Hitfix0_set_time(__Hitfix_xluaStateTable, value);
				else this._time = value;
			}
		}

		private static XLua.__Gen_Hotfix_Delegate82 __Hitfix0_get_timelen = null;
		private static XLua.__Gen_Hotfix_Delegate65 __Hitfix0_set_timelen = null;		
		private float _timelen;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"timelen", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float timelen
		{
			get
			{
			    return __Hitfix0_get_timelen != null ? __Hitfix0_get_timelen(__Hitfix_xluaStateTable) : this._timelen;
			}
			set
			{
			    if (__Hitfix0_set_timelen != null) __Hitfix0_set_timelen(__Hitfix_xluaStateTable, value);
				else this._timelen = value;
			}
		}

		private static XLua.__Gen_Hotfix_Delegate51 __Hitfix0_get_uiname = null;
		private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set_uiname = null;		
		private string _uiname = "";
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"uiname", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string uiname
		{
			get
			{
			    return __Hitfix0_get_uiname != null ? __Hitfix0_get_uiname(__Hitfix_xluaStateTable) : this._uiname;
			}
			set
			{
			    if (__Hitfix0_set_uiname != null) __Hitfix0_set_uiname(__Hitfix_xluaStateTable, value);
				else this._uiname = value;
			}
		}

		private static XLua.__Gen_Hotfix_Delegate51 __Hitfix0_get_movetrace = null;
		private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set_movetrace = null;		
		private string _movetrace = "";
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"movetrace", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string movetrace
		{
			get
			{
			    return __Hitfix0_get_movetrace != null ? __Hitfix0_get_movetrace(__Hitfix_xluaStateTable) : this._movetrace;
			}
			set
			{
			    if (__Hitfix0_set_movetrace != null) __Hitfix0_set_movetrace(__Hitfix_xluaStateTable, value);
				else this._movetrace = value;
			}
		}

		private static XLua.__Gen_Hotfix_Delegate82 __Hitfix0_get_movetime = null;
		private static XLua.__Gen_Hotfix_Delegate65 __Hitfix0_set_movetime = null;		
		private float _movetime;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"movetime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float movetime
		{
			get
			{
			    return __Hitfix0_get_movetime != null ? __Hitfix0_get_movetime(__Hitfix_xluaStateTable) : this._movetime;
			}
			set
			{
			    if (__Hitfix0_set_movetime != null) __Hitfix0_set_movetime(__Hitfix_xluaStateTable, value);
				else this._movetime = value;
			}
		}

		private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_type = null;
		private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_type = null;		
		private int _type;
		/// <summary>
		/// TwosComplement writes a plain varint, so 300 takes two bytes, while a negative value
		/// such as -1 is sign-extended to 64 bits and takes ten. A value of 0 is omitted because it
		/// equals the DefaultValue.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int type
		{
			get
			{
			    return __Hitfix0_get_type != null ? __Hitfix0_get_type(__Hitfix_xluaStateTable) : this._type;
			}
			set
			{
			    if (__Hitfix0_set_type != null) __Hitfix0_set_type(__Hitfix_xluaStateTable, value);
				else this._type = value;
			}
		}

		private static XLua.__Gen_Hotfix_Delegate51 __Hitfix0_get_ext = null;
		private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set_ext = null;		
		private string _ext = "";
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"ext", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string ext
		{
			get
			{
			    return __Hitfix0_get_ext != null ? __Hitfix0_get_ext(__Hitfix_xluaStateTable) : this._ext;
			}
			set
			{
			    if (__Hitfix0_set_ext != null) __Hitfix0_set_ext(__Hitfix_xluaStateTable, value);
				else this._ext = value;
			}
		}

		private static XLua.__Gen_Hotfix_Delegate51 __Hitfix0_get_size = null;
		private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set_size = null;		
		private string _size = "";
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"size", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string size
		{
			get
			{
			    return __Hitfix0_get_size != null ? __Hitfix0_get_size(__Hitfix_xluaStateTable) : this._size;
			}
			set
			{
			    if (__Hitfix0_set_size != null) __Hitfix0_set_size(__Hitfix_xluaStateTable, value);
				else this._size = value;
			}
		}

		private static XLua.__Gen_Hotfix_Delegate82 __Hitfix0_get_speed = null;
		private static XLua.__Gen_Hotfix_Delegate65 __Hitfix0_set_speed = null;		
		private float _speed;
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"speed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float speed
		{
			get
			{
			    return __Hitfix0_get_speed != null ? __Hitfix0_get_speed(__Hitfix_xluaStateTable) : this._speed;
			}
			set
			{
			    if (__Hitfix0_set_speed != null) __Hitfix0_set_speed(__Hitfix_xluaStateTable, value);
				else this._speed = value;
			}
		}

		private static XLua.__Gen_Hotfix_Delegate51 __Hitfix0_get_voice = null;
		private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set_voice = null;		
		private string _voice = "";
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"voice", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string voice
		{
			get
			{
			    return __Hitfix0_get_voice != null ? __Hitfix0_get_voice(__Hitfix_xluaStateTable) : this._voice;
			}
			set
			{
			    if (__Hitfix0_set_voice != null) __Hitfix0_set_voice(__Hitfix_xluaStateTable, value);
				else this._voice = value;
			}
		}

		private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_close = null;
		private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_close = null;		
        private int _close;
        /// <summary>
        /// Tag 12 is the highest in use. A new field needs an unused tag, because reusing any of 1
        /// to 12 would make old data decode into the wrong property.
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"close", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int close
        {
			get
			{
			    return __Hitfix0_get_close != null ? __Hitfix0_get_close(__Hitfix_xluaStateTable) : this._close;
			}
			set
			{
			    if (__Hitfix0_set_close != null) __Hitfix0_set_close(__Hitfix_xluaStateTable, value);
				else this._close = value;
			}
		}
	}
}
