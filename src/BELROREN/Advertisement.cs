/*
 * Defines two protobuf-net message contracts: a record holding an integer id and a text field, and
 * a container whose datas list holds many such records. Each constructor, accessor and extension
 * lookup first checks a static delegate. When that delegate is assigned, the call goes to it
 * together with the instance's LuaTable; otherwise the backing field is used.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using XLua;
namespace BELROREN
{
	[Serializable,ProtoContract(Name=@"Advertisement")]
	public class Advertisement : IExtensible
	{
		/// <summary>
		/// Fetches the per-instance LuaTable once, and every later delegate call on this object
		/// receives it. The table stays null if no constructor delegate was assigned when the
		/// object was built.
		/// </summary>
		public Advertisement()
		{
			if (_c__Hitfix0_ctor != null)
				this.__Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
		}
			
		private int _id;
		/// <summary>
		/// IsRequired makes the serializer write id even when it is 0. TwosComplement stores it as
		/// a plain varint, so a negative id takes ten bytes.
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
				// When a setter delegate is present, the value goes only to it and _id is not
				// written. If no getter delegate is assigned, the plain getter still returns the
				// earlier value.
				if (__Hitfix0_set_id != null)
				{
					__Hitfix0_set_id(__Hitfix_xluaStateTable, value);
					return;
				}
				_id = value;
			}
		}
		private string _advertisement;
		[ProtoMember(2, IsRequired = true, Name=@"advertisement", DataFormat = DataFormat.Default)]
		public string advertisement
		{
			get
			{
				if (__Hitfix0_get_advertisement != null)
					return __Hitfix0_get_advertisement(__Hitfix_xluaStateTable);
				return _advertisement;
			}
			set
			{
				if (__Hitfix0_set_advertisement != null)
				{
					__Hitfix0_set_advertisement(__Hitfix_xluaStateTable, value);
					return;
				}
				_advertisement = value;
			}
		}
			
	private IExtension extensionObject;

	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{
		// Without a delegate, protobuf-net's helper keeps unknown fields in extensionObject and
		// creates that object only when createIfMissing is true.
		if (__Hitfix0_GetExtensionObject != null)
			return __Hitfix0_GetExtensionObject(__Hitfix_xluaStateTable, createIfMissing);
		return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
        private LuaTable __Hitfix_xluaStateTable;
        
        private static Func<object, LuaTable> _c__Hitfix0_ctor = null;

        private static Func<LuaTable, bool, IExtension> __Hitfix0_GetExtensionObject = null;

        private static Func<LuaTable, int> __Hitfix0_get_id = null;
        private static Action<LuaTable, int> __Hitfix0_set_id = null;
        private static Func<LuaTable, string> __Hitfix0_get_advertisement = null;
        private static Action<LuaTable, string> __Hitfix0_set_advertisement = null;
        }
	
	[Serializable,ProtoContract(Name=@"XlsAdvertisement")]
	public class XlsAdvertisement : IExtensible
	{
		public XlsAdvertisement()
		{
			// The list is created before the delegate check, so the fallback getter never returns
			// null. Because datas has no setter, protobuf-net adds decoded records into this
			// existing list.
			this._datas = new List<Advertisement>();
			if (_c__Hitfix0_ctor != null)
				this.__Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
		}
			
		private readonly List<Advertisement> _datas = null;
		[ProtoMember(1, Name=@"datas", DataFormat = DataFormat.Default)]
		public List<Advertisement> datas
		{
			get
			{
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
        /// <summary>
        /// Set only by the constructor. It is passed to every delegate below as the instance's
        /// state.
        /// </summary>
        private LuaTable __Hitfix_xluaStateTable;
        
        private static Func<object, LuaTable> _c__Hitfix0_ctor = null;

        private static Func<LuaTable, bool, IExtension> __Hitfix0_GetExtensionObject = null;

        private static Func<LuaTable, List<Advertisement>> __Hitfix0_get_datas = null;
        }
	
}
