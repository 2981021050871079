/*
 * Declares a protobuf-net contract describing a user: five required fields followed by seven
 * optional ones with declared defaults. Optional fields equal to their DefaultValue are left out
 * when serializing, and absent fields keep whatever the constructor assigned. For that reason the
 * constructor gives the two string fields an empty string. Each accessor checks a static delegate
 * first and forwards the call, with the LuaTable captured at construction, when the delegate is
 * assigned.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
using XLua;
namespace BELROREN
{
	[Serializable,ProtoContract(Name=@"UserListInfo")]
	public class UserListInfo : IExtensible
	{
		public UserListInfo()
		{
			// These match the DefaultValue("") on head_url and head_md5. An instance decoded from
			// a message that omits them reads back "" instead of null.
			this._head_url = string.Empty;
			this._head_md5 = string.Empty;
			if (_c__Hitfix0_ctor != null)
				this.__Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
		}
			
		private int _usersn;
		/// <summary>
		/// The required ints usersn, level, icon and viplevel are always written, even at 0, as
		/// varints under TwosComplement.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"usersn", DataFormat = DataFormat.TwosComplement)]
		public int usersn
		{
			get
			{
				if (__Hitfix0_get_usersn != null)
					return __Hitfix0_get_usersn(__Hitfix_xluaStateTable);
				return _usersn;
			}
			set
			{
				if (__Hitfix0_set_usersn != null)
				{
					__Hitfix0_set_usersn(__Hitfix_xluaStateTable, value);
					return;
				}
				_usersn = value;
			}
		}
		private string _nick;
		/// <summary>
		/// Nick is required but the constructor leaves it null. It is the only string field here
		/// with no initial value.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name=@"nick", DataFormat = DataFormat.Default)]
		public string nick
		{
			get
			{
				if (__Hitfix0_get_nick != null)
					return __Hitfix0_get_nick(__Hitfix_xluaStateTable);
				return _nick;
			}
			set
			{
				if (__Hitfix0_set_nick != null)
				{
					__Hitfix0_set_nick(__Hitfix_xluaStateTable, value);
					return;
				}
				_nick = value;
			}
		}
		private int _level;
		[ProtoMember(3, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
		public int level
		{
			get
			{
				if (__Hitfix0_get_level != null)
					return __Hitfix0_get_level(__Hitfix_xluaStateTable);
				return _level;
			}
			set
			{
				if (__Hitfix0_set_level != null)
				{
					__Hitfix0_set_level(__Hitfix_xluaStateTable, value);
					return;
				}
				_level = value;
			}
		}
		private int _icon;
		[ProtoMember(4, IsRequired = true, Name=@"icon", DataFormat = DataFormat.TwosComplement)]
		public int icon
		{
			get
			{
				if (__Hitfix0_get_icon != null)
					return __Hitfix0_get_icon(__Hitfix_xluaStateTable);
				return _icon;
			}
			set
			{
				if (__Hitfix0_set_icon != null)
				{
					__Hitfix0_set_icon(__Hitfix_xluaStateTable, value);
					return;
				}
				_icon = value;
			}
		}
		private int _viplevel;
		[ProtoMember(5, IsRequired = true, Name=@"viplevel", DataFormat = DataFormat.TwosComplement)]
		public int viplevel
		{
			get
			{
				if (__Hitfix0_get_viplevel != null)
					return __Hitfix0_get_viplevel(__Hitfix_xluaStateTable);
				return _viplevel;
			}
			set
			{
				if (__Hitfix0_set_viplevel != null)
				{
					__Hitfix0_set_viplevel(__Hitfix_xluaStateTable, value);
					return;
				}
				_viplevel = value;
			}
		}
		private string _head_url;
		/// <summary>
		/// With IsRequired false, protobuf-net skips the field when it equals "". A head_url set to
		/// "" therefore costs no bytes, and the reader relies on the constructor's empty string to
		/// restore it.
		/// </summary>
		[DefaultValue("")]
		[ProtoMember(6, IsRequired = false, Name=@"head_url", DataFormat = DataFormat.Default)]
		public string head_url
		{
			get
			{
				if (__Hitfix0_get_head_url != null)
					return __Hitfix0_get_head_url(__Hitfix_xluaStateTable);
				return _head_url;
			}
			set
			{
				if (__Hitfix0_set_head_url != null)
				{
					// An assigned setter delegate receives the value and _head_url keeps its old
					// content. A later fallback read still shows the previous URL or "".
					__Hitfix0_set_head_url(__Hitfix_xluaStateTable, value);
					return;
				}
				_head_url = value;
			}
		}
		private string _head_md5;
		[DefaultValue("")]
		[ProtoMember(7, IsRequired = false, Name=@"head_md5", DataFormat = DataFormat.Default)]
		public string head_md5
		{
			get
			{
				if (__Hitfix0_get_head_md5 != null)
					return __Hitfix0_get_head_md5(__Hitfix_xluaStateTable);
				return _head_md5;
			}
			set
			{
				if (__Hitfix0_set_head_md5 != null)
				{
					__Hitfix0_set_head_md5(__Hitfix_xluaStateTable, value);
					return;
				}
				_head_md5 = value;
			}
		}
		private int _guildid;
		/// <summary>
		/// DefaultValue(0) matches the field's initial zero. For example, an unset guildid is
		/// omitted on writing and reads back as 0; the same holds for photos, medias and roomno.
		/// </summary>
		[DefaultValue(0)]
		[ProtoMember(8, IsRequired = false, Name=@"guildid", DataFormat = DataFormat.TwosComplement)]
		public int guildid
		{
			get
			{
				if (__Hitfix0_get_guildid != null)
					return __Hitfix0_get_guildid(__Hitfix_xluaStateTable);
				return _guildid;
			}
			set
			{
				if (__Hitfix0_set_guildid != null)
				{
					__Hitfix0_set_guildid(__Hitfix_xluaStateTable, value);
					return;
				}
				_guildid = value;
			}
		}
		private int _photos;
		[DefaultValue(0)]
		[ProtoMember(9, IsRequired = false, Name=@"photos", DataFormat = DataFormat.TwosComplement)]
		public int photos
		{
			get
			{
				if (__Hitfix0_get_photos != null)
					return __Hitfix0_get_photos(__Hitfix_xluaStateTable);
				return _photos;
			}
			set
			{
				if (__Hitfix0_set_photos != null)
				{
					__Hitfix0_set_photos(__Hitfix_xluaStateTable, value);
					return;
				}
				_photos = value;
			}
		}
		private int _medias;
		[DefaultValue(0)]
		[ProtoMember(10, IsRequired = false, Name=@"medias", DataFormat = DataFormat.TwosComplement)]
		public int medias
		{
			get
			{
				if (__Hitfix0_get_medias != null)
					return __Hitfix0_get_medias(__Hitfix_xluaStateTable);
				return _medias;
			}
			set
			{
				if (__Hitfix0_set_medias != null)
				{
					__Hitfix0_set_medias(__Hitfix_xluaStateTable, value);
					return;
				}
				_medias = value;
			}
		}
		private LOCATION _location;
		/// <summary>
		/// The serializer omits location when it equals LOBBY. The constructor does not assign
		/// _location, so when the field is absent on reading it stays at the enum's zero value.
		/// </summary>
		[DefaultValue(LOCATION.LOBBY)]
		[ProtoMember(11, IsRequired = false, Name=@"location", DataFormat = DataFormat.TwosComplement)]
		public LOCATION location
		{
			get
			{
				if (__Hitfix0_get_location != null)
					return __Hitfix0_get_location(__Hitfix_xluaStateTable);
				return _location;
			}
			set
			{
				if (__Hitfix0_set_location != null)
				{
					__Hitfix0_set_location(__Hitfix_xluaStateTable, value);
					return;
				}
				_location = value;
			}
		}
		private int _roomno;
		/// <summary>
		/// For example, roomno 0 is never written, and any non-zero room number is written as a
		/// varint.
		/// </summary>
		[DefaultValue(0)]
		[ProtoMember(12, IsRequired = false, Name=@"roomno", DataFormat = DataFormat.TwosComplement)]
		public int roomno
		{
			get
			{
				if (__Hitfix0_get_roomno != null)
					return __Hitfix0_get_roomno(__Hitfix_xluaStateTable);
				return _roomno;
			}
			set
			{
				if (__Hitfix0_set_roomno != null)
				{
					__Hitfix0_set_roomno(__Hitfix_xluaStateTable, value);
					return;
				}
				_roomno = value;
			}
		}
			
	private IExtension extensionObject;

	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{
		if (__Hitfix0_GetExtensionObject != null)
			return __Hitfix0_GetExtensionObject(__Hitfix_xluaStateTable, createIfMissing);
		// The default path lets protobuf-net keep fields this contract does not declare, so they
		// are written back when the object is serialized again.
		return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
        /// <summary>
        /// Null unless a constructor delegate existed when this object was created. All the
        /// instance delegates below receive it.
        /// </summary>
        private LuaTable __Hitfix_xluaStateTable;
        
        private static Func<object, LuaTable> _c__Hitfix0_ctor = null;

        private static Func<LuaTable, bool, IExtension> __Hitfix0_GetExtensionObject = null;

        /// <summary>
        /// Read and write delegates are separate, and each property falls back to its field on its
        /// own. Assigning one side only splits reads and writes between Lua and the field.
        /// </summary>
        private static Func<LuaTable, int> __Hitfix0_get_usersn = null;
        private static Action<LuaTable, int> __Hitfix0_set_usersn = null;
        private static Func<LuaTable, string> __Hitfix0_get_nick = null;
        private static Action<LuaTable, string> __Hitfix0_set_nick = null;
        private static Func<LuaTable, int> __Hitfix0_get_level = null;
        private static Action<LuaTable, int> __Hitfix0_set_level = null;
        private static Func<LuaTable, int> __Hitfix0_get_icon = null;
        private static Action<LuaTable, int> __Hitfix0_set_icon = null;
        private static Func<LuaTable, int> __Hitfix0_get_viplevel = null;
        private static Action<LuaTable, int> __Hitfix0_set_viplevel = null;
        private static Func<LuaTable, string> __Hitfix0_get_head_url = null;
        private static Action<LuaTable, string> __Hitfix0_set_head_url = null;
        private static Func<LuaTable, string> __Hitfix0_get_head_md5 = null;
        private static Action<LuaTable, string> __Hitfix0_set_head_md5 = null;
        private static Func<LuaTable, int> __Hitfix0_get_guildid = null;
        private static Action<LuaTable, int> __Hitfix0_set_guildid = null;
        private static Func<LuaTable, int> __Hitfix0_get_photos = null;
        private static Action<LuaTable, int> __Hitfix0_set_photos = null;
        private static Func<LuaTable, int> __Hitfix0_get_medias = null;
        private static Action<LuaTable, int> __Hitfix0_set_medias = null;
        private static Func<LuaTable, LOCATION> __Hitfix0_get_location = null;
        private static Action<LuaTable, LOCATION> __Hitfix0_set_location = null;
        private static Func<LuaTable, int> __Hitfix0_get_roomno = null;
        private static Action<LuaTable, int> __Hitfix0_set_roomno = null;
        }
	
}
