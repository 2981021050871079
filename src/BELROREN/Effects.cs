/*
 * A protobuf-net message of four optional fields (an int, a string, a bool and a float), read and
 * written through public properties by tag. Like the constructor and the extension lookup, each
 * accessor calls its static XLua hook with the instance's state table when that hook is set, and
 * otherwise uses the backing field. The backing field keeps its old value for as long as a setter
 * hook is active.
 */
namespace BELROREN
{
	using global::System;
	using global::ProtoBuf;
	using global::System.ComponentModel;

	[global::ProtoBuf.ProtoContract(Name = @"Effects")]
	[global::System.Serializable]
	public partial class Effects : global::ProtoBuf.IExtensible
	{
		private XLua.LuaTable __Hitfix_xluaStateTable;
		
		private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor = null;
		
		public Effects()
		{
			// Hooks installed after an instance is built do not change its table, which stays null
			// if no constructor hook existed when the instance was created.
			__Hitfix_xluaStateTable = _c__Hitfix0_ctor != null ? _c__Hitfix0_ctor.Invoke(this) : null;
		}
		
		private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject = null;
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ 
			return __Hitfix0_GetExtensionObject != null ? __Hitfix0_GetExtensionObject(__Hitfix_xluaStateTable, createIfMissing) : ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);	
		} 
		
		private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_id = null;
		private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_id = null;
		private int _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int id
		{
			get
			{
			    return __Hitfix0_get_id != null ? __Hitfix0_get_id(__Hitfix_xluaStateTable) : this._id;
			}
			set
			{
			    if (__Hitfix0_set_id != null) __Hitfix0_set_id(__Hitfix_xluaStateTable, value);
				else this._id = value;
			}
		}

		private static XLua.__Gen_Hotfix_Delegate51 __Hitfix0_get_path = null;
		private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set_path = null;		
		/// <summary>
		/// The empty-string default means an omitted tag 2 leaves path as "". Assigning null
		/// through the plain setter stores null, and protobuf-net writes nothing for a null string.
		/// </summary>
		private string _path = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"path", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string path
		{
			get
			{
			    return __Hitfix0_get_path != null ? __Hitfix0_get_path(__Hitfix_xluaStateTable) : this._path;
			}
			set
			{
			    if (__Hitfix0_set_path != null) __Hitfix0_set_path(__Hitfix_xluaStateTable, value);
				else this._path = value;
			}
		}

		private static XLua.__Gen_Hotfix_Delegate52 __Hitfix0_get_is3D = null;
		private static XLua.__Gen_Hotfix_Delegate53 __Hitfix0_set_is3D = null;		
		private bool _is3D;
		/// <summary>
		/// A bool is written as a one-byte varint. False equals the DefaultValue and is omitted, so
		/// an absent tag 3 and an explicit false read back the same.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"is3D", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool is3D
		{
			get
			{
			    return __Hitfix0_get_is3D != null ? __Hitfix0_get_is3D(__Hitfix_xluaStateTable) : this._is3D;
			}
			set
			{
			    if (__Hitfix0_set_is3D != null) __Hitfix0_set_is3D(__Hitfix_xluaStateTable, value);
				else this._is3D = value;
			}
		}

		private static XLua.__Gen_Hotfix_Delegate82 __Hitfix0_get_time = null;
		private static XLua.__Gen_Hotfix_Delegate65 __Hitfix0_set_time = null;		
		private float _time;
		/// <summary>
		/// Stored as four fixed bytes and skipped entirely when the value is exactly 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float time
		{
			get
			{
			    return __Hitfix0_get_time != null ? __Hitfix0_get_time(__Hitfix_xluaStateTable) : this._time;
			}
			set
			{
			    if (__Hitfix0_set_time != null) __Hitfix0_set_time(__Hitfix_xluaStateTable, value);
				else this._time = value;
			}
		}
	}
}
