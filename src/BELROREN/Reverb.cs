/*
 * Holds one reverb preset, an integer id plus fourteen float settings, as a protobuf-net message
 * whose fields 1 to 15 are read and written through the public properties. Each accessor, the
 * constructor and the extension lookup first check a matching static xLua hotfix delegate. When
 * that delegate is set, the call goes to Lua along with this object's state table; otherwise the
 * private backing field, or protobuf-net's own extension helper, is used. The hook slots are
 * static and shared by all instances, while the state table belongs to a single object.
 */
namespace BELROREN
{
	using ProtoBuf;
	using System;
	using System.ComponentModel;
	using XLua;

	[Serializable, ProtoContract(Name="Reverb")]
	public class Reverb : IExtensible
	{
		/// <summary>
		/// _id and the float fields below are storage only for the unhooked path. A hooked setter
		/// never writes them, so once a setter delegate is installed the matching field keeps its
		/// earlier value, and it is read again only while the getter slot stays null.
		/// </summary>
		private int _id;
		private float _dry_level;
		private float _room;
		private float _room_HF;
		private float _decay_time;
		private float _decay_HFradio;
		private float _reflections;
		private float _reflections_delay;
		private float _reverb;
		private float _reverb_delay;
		private float _diffusion;
		private float _density;
		private float _HF_reference;
		private float _room_LF;
		private float _LF_reference;
		/// <summary>
		/// Holds protobuf fields that this contract does not declare, so they survive a read
		/// followed by a rewrite; it stays null until Extensible.GetExtensionObject is asked to
		/// create it.
		/// </summary>
		private IExtension extensionObject;
		/// <summary>
		/// Per-object Lua state returned by the constructor hook and passed as the first argument
		/// to every hooked accessor of this instance; it is assigned nowhere else.
		/// </summary>
		private LuaTable __Hitfix_xluaStateTable;
		/// <summary>
		/// One static slot per hookable member, and a null slot means the plain C# body runs. All
		/// float getters share one delegate type and all float setters share another, so the slots
		/// differ only in which member they replace.
		/// </summary>
		private static __Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
		private static __Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
		private static __Gen_Hotfix_Delegate81 __Hitfix0_get_id;
		private static __Gen_Hotfix_Delegate102 __Hitfix0_set_id;
		private static __Gen_Hotfix_Delegate82 __Hitfix0_get_dry_level;
		private static __Gen_Hotfix_Delegate65 __Hitfix0_set_dry_level;
		private static __Gen_Hotfix_Delegate82 __Hitfix0_get_room;
		private static __Gen_Hotfix_Delegate65 __Hitfix0_set_room;
		private static __Gen_Hotfix_Delegate82 __Hitfix0_get_room_HF;
		private static __Gen_Hotfix_Delegate65 __Hitfix0_set_room_HF;
		private static __Gen_Hotfix_Delegate82 __Hitfix0_get_decay_time;
		private static __Gen_Hotfix_Delegate65 __Hitfix0_set_decay_time;
		private static __Gen_Hotfix_Delegate82 __Hitfix0_get_decay_HFradio;
		private static __Gen_Hotfix_Delegate65 __Hitfix0_set_decay_HFradio;
		private static __Gen_Hotfix_Delegate82 __Hitfix0_get_reflections;
		private static __Gen_Hotfix_Delegate65 __Hitfix0_set_reflections;
		private static __Gen_Hotfix_Delegate82 __Hitfix0_get_reflections_delay;
		private static __Gen_Hotfix_Delegate65 __Hitfix0_set_reflections_delay;
		private static __Gen_Hotfix_Delegate82 __Hitfix0_get_reverb;
		private static __Gen_Hotfix_Delegate65 __Hitfix0_set_reverb;
		private static __Gen_Hotfix_Delegate82 __Hitfix0_get_reverb_delay;
		private static __Gen_Hotfix_Delegate65 __Hitfix0_set_reverb_delay;
		private static __Gen_Hotfix_Delegate82 __Hitfix0_get_diffusion;
		private static __Gen_Hotfix_Delegate65 __Hitfix0_set_diffusion;
		private static __Gen_Hotfix_Delegate82 __Hitfix0_get_density;
		private static __Gen_Hotfix_Delegate65 __Hitfix0_set_density;
		private static __Gen_Hotfix_Delegate82 __Hitfix0_get_HF_reference;
		private static __Gen_Hotfix_Delegate65 __Hitfix0_set_HF_reference;
		private static __Gen_Hotfix_Delegate82 __Hitfix0_get_room_LF;
		private static __Gen_Hotfix_Delegate65 __Hitfix0_set_room_LF;
		private static __Gen_Hotfix_Delegate82 __Hitfix0_get_LF_reference;
		private static __Gen_Hotfix_Delegate65 __Hitfix0_set_LF_reference;

		/// <summary>
		/// The state table is filled only if _c__Hitfix0_ctor is already set when the object is
		/// built. The hook receives the new instance and returns its table, so an object created
		/// before hooks are installed keeps a null table and later hooked calls receive null.
		/// </summary>
		public Reverb()
		{
			__Gen_Hotfix_Delegate50 action = _c__Hitfix0_ctor;
			if (_c__Hitfix0_ctor != null)
			{
				this.__Hitfix_xluaStateTable = action(this);
			}
		}

		/// <summary>
		/// protobuf-net calls this to find where undeclared fields go. On the fallback path,
		/// createIfMissing false with nothing stored yet returns null, while true creates the
		/// extension object and saves it into extensionObject through the ref argument.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			__Gen_Hotfix_Delegate1103 func = Reverb.__Hitfix0_GetExtensionObject;
			if (Reverb.__Hitfix0_GetExtensionObject != null)
			{
				return func(this.__Hitfix_xluaStateTable, createIfMissing);
			}
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		/// <summary>
		/// TwosComplement writes id as a plain varint, so 7 becomes key byte 8 ((1&lt;&lt;3)|0)
		/// followed by byte 7, while any negative id sign-extends to ten bytes. With
		/// DefaultValue(0) and IsRequired false, an id of 0 is left out of the output and a missing
		/// field reads back as 0.
		/// </summary>
		[DefaultValue(0), ProtoMember(1, IsRequired=false, Name="id", DataFormat=DataFormat.TwosComplement)]
		public int id
		{
			// Serialization reads through this getter, so when the getter is hooked, Lua and not
			// _id decides what gets written.
			get
			{
				__Gen_Hotfix_Delegate81 func = Reverb.__Hitfix0_get_id;
				if (Reverb.__Hitfix0_get_id != null)
				{
					return func(this.__Hitfix_xluaStateTable);
				}
				return this._id;
			}
			set
			{
				__Gen_Hotfix_Delegate102 action = Reverb.__Hitfix0_set_id;
				if (Reverb.__Hitfix0_set_id != null)
				{
					action(this.__Hitfix_xluaStateTable, value);
				}
				else
				{
					this._id = value;
				}
			}
		}

		/// <summary>
		/// FixedSize stores the float as four little-endian bytes under wire type 5. A dry_level of
		/// 0.5 becomes key byte 21 ((2&lt;&lt;3)|5) plus four bytes, and a value equal to 0 is
		/// skipped because of DefaultValue(0f).
		/// </summary>
		[ProtoMember(2, IsRequired=false, Name="dry_level", DataFormat=DataFormat.FixedSize), DefaultValue(0f)]
		public float dry_level
		{
			get
			{
				__Gen_Hotfix_Delegate82 func = Reverb.__Hitfix0_get_dry_level;
				if (Reverb.__Hitfix0_get_dry_level != null)
				{
					return func(this.__Hitfix_xluaStateTable);
				}
				return this._dry_level;
			}
			// When the slot is set, the incoming value goes only to Lua and _dry_level keeps its
			// previous value; deserialization also assigns through this setter.
			set
			{
				__Gen_Hotfix_Delegate65 action = Reverb.__Hitfix0_set_dry_level;
				if (Reverb.__Hitfix0_set_dry_level != null)
				{
					action(this.__Hitfix_xluaStateTable, value);
				}
				else
				{
					this._dry_level = value;
				}
			}
		}

		[DefaultValue(0f), ProtoMember(3, IsRequired=false, Name="room", DataFormat=DataFormat.FixedSize)]
		public float room
		{
			get
			{
				__Gen_Hotfix_Delegate82 func = Reverb.__Hitfix0_get_room;
				if (Reverb.__Hitfix0_get_room != null)
				{
					return func(this.__Hitfix_xluaStateTable);
				}
				return this._room;
			}
			set
			{
				__Gen_Hotfix_Delegate65 action = Reverb.__Hitfix0_set_room;
				if (Reverb.__Hitfix0_set_room != null)
				{
					action(this.__Hitfix_xluaStateTable, value);
				}
				else
				{
					this._room = value;
				}
			}
		}

		[DefaultValue(0f), ProtoMember(4, IsRequired=false, Name="room_HF", DataFormat=DataFormat.FixedSize)]
		public float room_HF
		{
			get
			{
				__Gen_Hotfix_Delegate82 func = Reverb.__Hitfix0_get_room_HF;
				if (Reverb.__Hitfix0_get_room_HF != null)
				{
					return func(this.__Hitfix_xluaStateTable);
				}
				return this._room_HF;
			}
			set
			{
				__Gen_Hotfix_Delegate65 action = Reverb.__Hitfix0_set_room_HF;
				if (Reverb.__Hitfix0_set_room_HF != null)
				{
					action(this.__Hitfix_xluaStateTable, value);
				}
				else
				{
					this._room_HF = value;
				}
			}
		}

		/// <summary>
		/// A message with only decay_time set to 1.5 serializes to five bytes: key 45
		/// ((5&lt;&lt;3)|5) and the four float bytes. Every other float left at 0 adds nothing.
		/// </summary>
		[ProtoMember(5, IsRequired=false, Name="decay_time", DataFormat=DataFormat.FixedSize), DefaultValue(0f)]
		public float decay_time
		{
			get
			{
				__Gen_Hotfix_Delegate82 func = Reverb.__Hitfix0_get_decay_time;
				if (Reverb.__Hitfix0_get_decay_time != null)
				{
					return func(this.__Hitfix_xluaStateTable);
				}
				return this._decay_time;
			}
			set
			{
				__Gen_Hotfix_Delegate65 action = Reverb.__Hitfix0_set_decay_time;
				if (Reverb.__Hitfix0_set_decay_time != null)
				{
					action(this.__Hitfix_xluaStateTable, value);
				}
				else
				{
					this._decay_time = value;
				}
			}
		}

		[ProtoMember(6, IsRequired=false, Name="decay_HFradio", DataFormat=DataFormat.FixedSize), DefaultValue(0f)]
		public float decay_HFradio
		{
			get
			{
				__Gen_Hotfix_Delegate82 func = Reverb.__Hitfix0_get_decay_HFradio;
				if (Reverb.__Hitfix0_get_decay_HFradio != null)
				{
					return func(this.__Hitfix_xluaStateTable);
				}
				return this._decay_HFradio;
			}
			set
			{
				__Gen_Hotfix_Delegate65 action = Reverb.__Hitfix0_set_decay_HFradio;
				if (Reverb.__Hitfix0_set_decay_HFradio != null)
				{
					action(this.__Hitfix_xluaStateTable, value);
				}
				else
				{
					this._decay_HFradio = value;
				}
			}
		}

		[ProtoMember(7, IsRequired=false, Name="reflections", DataFormat=DataFormat.FixedSize), DefaultValue(0f)]
		public float reflections
		{
			get
			{
				__Gen_Hotfix_Delegate82 func = Reverb.__Hitfix0_get_reflections;
				if (Reverb.__Hitfix0_get_reflections != null)
				{
					return func(this.__Hitfix_xluaStateTable);
				}
				return this._reflections;
			}
			set
			{
				__Gen_Hotfix_Delegate65 action = Reverb.__Hitfix0_set_reflections;
				if (Reverb.__Hitfix0_set_reflections != null)
				{
					action(this.__Hitfix_xluaStateTable, value);
				}
				else
				{
					this._reflections = value;
				}
			}
		}

		[DefaultValue(0f), ProtoMember(8, IsRequired=false, Name="reflections_delay", DataFormat=DataFormat.FixedSize)]
		public float reflections_delay
		{
			get
			{
				__Gen_Hotfix_Delegate82 func = Reverb.__Hitfix0_get_reflections_delay;
				if (Reverb.__Hitfix0_get_reflections_delay != null)
				{
					return func(this.__Hitfix_xluaStateTable);
				}
				return this._reflections_delay;
			}
			set
			{
				__Gen_Hotfix_Delegate65 action = Reverb.__Hitfix0_set_reflections_delay;
				if (Reverb.__Hitfix0_set_reflections_delay != null)
				{
					action(this.__Hitfix_xluaStateTable, value);
				}
				else
				{
					this._reflections_delay = value;
				}
			}
		}

		[ProtoMember(9, IsRequired=false, Name="reverb", DataFormat=DataFormat.FixedSize), DefaultValue(0f)]
		public float reverb
		{
			get
			{
				__Gen_Hotfix_Delegate82 func = Reverb.__Hitfix0_get_reverb;
				if (Reverb.__Hitfix0_get_reverb != null)
				{
					return func(this.__Hitfix_xluaStateTable);
				}
				return this._reverb;
			}
			set
			{
				__Gen_Hotfix_Delegate65 action = Reverb.__Hitfix0_set_reverb;
				if (Reverb.__Hitfix0_set_reverb != null)
				{
					action(this.__Hitfix_xluaStateTable, value);
				}
				else
				{
					this._reverb = value;
				}
			}
		}

		[ProtoMember(10, IsRequired=false, Name="reverb_delay", DataFormat=DataFormat.FixedSize), DefaultValue(0f)]
		public float reverb_delay
		{
			get
			{
				__Gen_Hotfix_Delegate82 func = Reverb.__Hitfix0_get_reverb_delay;
				if (Reverb.__Hitfix0_get_reverb_delay != null)
				{
					return func(this.__Hitfix_xluaStateTable);
				}
				return this._reverb_delay;
			}
			set
			{
				__Gen_Hotfix_Delegate65 action = Reverb.__Hitfix0_set_reverb_delay;
				if (Reverb.__Hitfix0_set_reverb_delay != null)
				{
					action(this.__Hitfix_xluaStateTable, value);
				}
				else
				{
					this._reverb_delay = value;
				}
			}
		}

		[DefaultValue(0f), ProtoMember(11, IsRequired=false, Name="diffusion", DataFormat=DataFormat.FixedSize)]
		public float diffusion
		{
			get
			{
				__Gen_Hotfix_Delegate82 func = Reverb.__Hitfix0_get_diffusion;
				if (Reverb.__Hitfix0_get_diffusion != null)
				{
					return func(this.__Hitfix_xluaStateTable);
				}
				return this._diffusion;
			}
			set
			{
				__Gen_Hotfix_Delegate65 action = Reverb.__Hitfix0_set_diffusion;
				if (Reverb.__Hitfix0_set_diffusion != null)
				{
					action(this.__Hitfix_xluaStateTable, value);
				}
				else
				{
					this._diffusion = value;
				}
			}
		}

		[ProtoMember(12, IsRequired=false, Name="density", DataFormat=DataFormat.FixedSize), DefaultValue(0f)]
		public float density
		{
			// Getter and setter slots are independent. Hooking __Hitfix0_get_density alone makes
			// writes land in _density while reads come from Lua, so the two values can drift
			// apart.
			get
			{
				__Gen_Hotfix_Delegate82 func = Reverb.__Hitfix0_get_density;
				if (Reverb.__Hitfix0_get_density != null)
				{
					return func(this.__Hitfix_xluaStateTable);
				}
				return this._density;
			}
			set
			{
				__Gen_Hotfix_Delegate65 action = Reverb.__Hitfix0_set_density;
				if (Reverb.__Hitfix0_set_density != null)
				{
					action(this.__Hitfix_xluaStateTable, value);
				}
				else
				{
					this._density = value;
				}
			}
		}

		[DefaultValue(0f), ProtoMember(13, IsRequired=false, Name="HF_reference", DataFormat=DataFormat.FixedSize)]
		public float HF_reference
		{
			get
			{
				__Gen_Hotfix_Delegate82 func = Reverb.__Hitfix0_get_HF_reference;
				if (Reverb.__Hitfix0_get_HF_reference != null)
				{
					return func(this.__Hitfix_xluaStateTable);
				}
				return this._HF_reference;
			}
			set
			{
				__Gen_Hotfix_Delegate65 action = Reverb.__Hitfix0_set_HF_reference;
				if (Reverb.__Hitfix0_set_HF_reference != null)
				{
					action(this.__Hitfix_xluaStateTable, value);
				}
				else
				{
					this._HF_reference = value;
				}
			}
		}

		[DefaultValue(0f), ProtoMember(14, IsRequired=false, Name="room_LF", DataFormat=DataFormat.FixedSize)]
		public float room_LF
		{
			get
			{
				__Gen_Hotfix_Delegate82 func = Reverb.__Hitfix0_get_room_LF;
				if (Reverb.__Hitfix0_get_room_LF != null)
				{
					return func(this.__Hitfix_xluaStateTable);
				}
				return this._room_LF;
			}
			set
			{
				__Gen_Hotfix_Delegate65 action = Reverb.__Hitfix0_set_room_LF;
				if (Reverb.__Hitfix0_set_room_LF != null)
				{
					action(this.__Hitfix_xluaStateTable, value);
				}
				else
				{
					this._room_LF = value;
				}
			}
		}

		/// <summary>
		/// Field 15 is the last number whose key still fits in one byte: (15&lt;&lt;3)|5 is 125,
		/// while a sixteenth field would need a two-byte key.
		/// </summary>
		[DefaultValue(0f), ProtoMember(15, IsRequired=false, Name="LF_reference", DataFormat=DataFormat.FixedSize)]
		public float LF_reference
		{
			get
			{
				__Gen_Hotfix_Delegate82 func = Reverb.__Hitfix0_get_LF_reference;
				if (Reverb.__Hitfix0_get_LF_reference != null)
				{
					return func(this.__Hitfix_xluaStateTable);
				}
				return this._LF_reference;
			}
			set
			{
				__Gen_Hotfix_Delegate65 action = Reverb.__Hitfix0_set_LF_reference;
				if (Reverb.__Hitfix0_set_LF_reference != null)
				{
					action(this.__Hitfix_xluaStateTable, value);
				}
				else
				{
					this._LF_reference = value;
				}
			}
		}
	}
}
