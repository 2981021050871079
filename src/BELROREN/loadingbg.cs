/*
 * Declares protobuf-net contracts for a record with an id, a type, a tips string and an icon
 * string, and for a container whose datas list holds many such records. Each accessor first tries
 * a static delegate that receives the instance's LuaTable and falls back to the private field when
 * the delegate is null. The container's list is created in its constructor, and deserialization
 * adds records into that same list.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using XLua;
namespace BELROREN
{
	[Serializable,ProtoContract(Name=@"loadingbg")]
	public class loadingbg : IExtensible
	{
		public loadingbg()
		{
			// The LuaTable is requested only here. A delegate assigned after construction does not
			// give this instance a table.
			if (_c__Hitfix0_ctor != null)
				this.__Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
		}
			
		private int _id;
		/// <summary>
		/// All four fields are required, so each is emitted on every write. The ints use varints
		/// and the strings are written as they are.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		public int id
		{
			get
			{
				if (__Hitfix0_get_id != null)
					return __Hitfix0_get_id(__Hitfix_xluaStateTable);
				return _id;
			}
			set
			{
				if (__Hitfix0_set_id != null)
				{
					__Hitfix0_set_id(__Hitfix_xluaStateTable, value);
					return;
				}
				_id = value;
			}
		}
		private int _type;
		[ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
		public int type
		{
			get
			{
				if (__Hitfix0_get_type != null)
					return __Hitfix0_get_type(__Hitfix_xluaStateTable);
				return _type;
			}
			set
			{
				// When the setter delegate is set, _type is not updated. Mixing a delegate setter
				// with the field getter returns the value held before the write.
				if (__Hitfix0_set_type != null)
				{
					__Hitfix0_set_type(__Hitfix_xluaStateTable, value);
					return;
				}
				_type = value;
			}
		}
		private string _tips;
		[ProtoMember(3, IsRequired = true, Name=@"tips", DataFormat = DataFormat.Default)]
		public string tips
		{
			get
			{
				if (__Hitfix0_get_tips != null)
					return __Hitfix0_get_tips(__Hitfix_xluaStateTable);
				return _tips;
			}
			set
			{
				if (__Hitfix0_set_tips != null)
				{
					__Hitfix0_set_tips(__Hitfix_xluaStateTable, value);
					return;
				}
				_tips = value;
			}
		}
		private string _icon;
		[ProtoMember(4, IsRequired = true, Name=@"icon", DataFormat = DataFormat.Default)]
		public string icon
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
			
	private IExtension extensionObject;

	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{
		// When the delegate is assigned, it decides both lookup and creation. The createIfMissing
		// flag is only honored by the default helper.
		if (__Hitfix0_GetExtensionObject != null)
			return __Hitfix0_GetExtensionObject(__Hitfix_xluaStateTable, createIfMissing);
		return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
        private LuaTable __Hitfix_xluaStateTable;
        
        private static Func<object, LuaTable> _c__Hitfix0_ctor = null;

        private static Func<LuaTable, bool, IExtension> __Hitfix0_GetExtensionObject = null;

        private static Func<LuaTable, int> __Hitfix0_get_id = null;
        private static Action<LuaTable, int> __Hitfix0_set_id = null;
        private static Func<LuaTable, int> __Hitfix0_get_type = null;
        private static Action<LuaTable, int> __Hitfix0_set_type = null;
        private static Func<LuaTable, string> __Hitfix0_get_tips = null;
        private static Action<LuaTable, string> __Hitfix0_set_tips = null;
        private static Func<LuaTable, string> __Hitfix0_get_icon = null;
        private static Action<LuaTable, string> __Hitfix0_set_icon = null;
        }
	
	[Serializable,ProtoContract(Name=@"Xlsloadingbg")]
	public class Xlsloadingbg : IExtensible
	{
		public Xlsloadingbg()
		{
			// Allocated before the delegate check so the fallback path always has a list. Without
			// a setter, this instance is the only list protobuf-net can fill.
			this._datas = new List<loadingbg>();
			if (_c__Hitfix0_ctor != null)
				this.__Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
		}
			
		private readonly List<loadingbg> _datas = null;
		[ProtoMember(1, Name=@"datas", DataFormat = DataFormat.Default)]
		public List<loadingbg> datas
		{
			get
			{
				// An assigned getter delegate may return a different list object. Serialization
				// then reads from it and deserialization adds to it, leaving _datas untouched.
				if (__Hitfix0_get_datas != null)
					return __Hitfix0_get_datas(__Hitfix_xluaStateTable);
				return _datas;
			}
		}
					
			
	private IExtension extensionObject;

	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{
		if (__Hitfix0_GetExtensionObject != null)
			return __Hitfix0_GetExtensionObject(__Hitfix_xluaStateTable, createIfMissing);
		return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
        private LuaTable __Hitfix_xluaStateTable;
        
        private static Func<object, LuaTable> _c__Hitfix0_ctor = null;

        private static Func<LuaTable, bool, IExtension> __Hitfix0_GetExtensionObject = null;

        /// <summary>
        /// Null by default, which keeps _datas as the list that serialization and callers work
        /// with.
        /// </summary>
        private static Func<LuaTable, List<loadingbg>> __Hitfix0_get_datas = null;
        }
	
}
