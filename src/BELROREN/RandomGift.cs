/*
 * Declares protobuf-net contracts for a gift set and for a container holding many gift sets. A set
 * carries scalar fields plus four lists named itemcode, itemcnt, prob and always. Every accessor
 * follows one pattern: if its static delegate is assigned, the call is forwarded with the LuaTable
 * captured at construction; otherwise the backing field is read or written. List properties have
 * only getters, so callers and the deserializer change their contents in place instead of
 * replacing them.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using XLua;
namespace BELROREN
{
	[Serializable,ProtoContract(Name=@"RandomGiftInfo")]
	public class RandomGiftInfo : IExtensible
	{
		public RandomGiftInfo()
		{
			// All four lists are allocated here so the fallback getters never yield null. Nothing
			// in this class keeps their lengths equal, so code that pairs itemcode[i] with
			// itemcnt[i], prob[i] or always[i] must check the counts itself.
			this._itemcode = new List<int>();
            this._itemcnt = new List<int>();
            this._prob = new List<int>();
            this._always = new List<bool>();
			if (_c__Hitfix0_ctor != null)
				this.__Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
		}
			
		private int _setid;
		/// <summary>
		/// Fields 1 through 6 are required, so each is written on every serialization, including
		/// zero ints and, for the string fields, whatever value they hold.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"setid", DataFormat = DataFormat.TwosComplement)]
		public int setid
		{
			get
			{
				if (__Hitfix0_get_setid != null)
					return __Hitfix0_get_setid(__Hitfix_xluaStateTable);
				return _setid;
			}
			set
			{
				// Like every setter here, an assigned delegate takes the value instead of _setid.
				// The field then keeps its previous value for any getter that falls back to it.
				if (__Hitfix0_set_setid != null)
				{
					__Hitfix0_set_setid(__Hitfix_xluaStateTable, value);
					return;
				}
				_setid = value;
			}
		}
		private string _name;
		[ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = DataFormat.Default)]
		public string name
		{
			get
			{
				if (__Hitfix0_get_name != null)
					return __Hitfix0_get_name(__Hitfix_xluaStateTable);
				return _name;
			}
			set
			{
				if (__Hitfix0_set_name != null)
				{
					__Hitfix0_set_name(__Hitfix_xluaStateTable, value);
					return;
				}
				_name = value;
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
		private GENDER _gender;
		/// <summary>
		/// The enum is written as a varint of its underlying number. Any number the GENDER type
		/// defines can therefore round-trip unchanged.
		/// </summary>
		[ProtoMember(5, IsRequired = true, Name=@"gender", DataFormat = DataFormat.TwosComplement)]
		public GENDER gender
		{
			get
			{
				if (__Hitfix0_get_gender != null)
					return __Hitfix0_get_gender(__Hitfix_xluaStateTable);
				return _gender;
			}
			set
			{
				if (__Hitfix0_set_gender != null)
				{
					__Hitfix0_set_gender(__Hitfix_xluaStateTable, value);
					return;
				}
				_gender = value;
			}
		}
		private int _num_all;
		[ProtoMember(6, IsRequired = true, Name=@"num_all", DataFormat = DataFormat.TwosComplement)]
		public int num_all
		{
			get
			{
				if (__Hitfix0_get_num_all != null)
					return __Hitfix0_get_num_all(__Hitfix_xluaStateTable);
				return _num_all;
			}
			set
			{
				if (__Hitfix0_set_num_all != null)
				{
					__Hitfix0_set_num_all(__Hitfix_xluaStateTable, value);
					return;
				}
				_num_all = value;
			}
		}
		private readonly List<int> _itemcode = null;
		/// <summary>
		/// No packed encoding is requested, so every element gets its own tag and varint. For
		/// example, three codes {5, 7, 9} become three separate field-7 entries.
		/// </summary>
		[ProtoMember(7, Name=@"itemcode", DataFormat = DataFormat.TwosComplement)]
		public List<int> itemcode
		{
			get
			{
				// An assigned getter delegate may return a different list object. The serializer
				// then reads and fills that list rather than _itemcode.
				if (__Hitfix0_get_itemcode != null)
					return __Hitfix0_get_itemcode(__Hitfix_xluaStateTable);
				return _itemcode;
			}
		}
		  
		private readonly List<int> _itemcnt = null;
		[ProtoMember(8, Name=@"itemcnt", DataFormat = DataFormat.TwosComplement)]
		public List<int> itemcnt
		{
			get
			{
				if (__Hitfix0_get_itemcnt != null)
					return __Hitfix0_get_itemcnt(__Hitfix_xluaStateTable);
				return _itemcnt;
			}
		}
		  
		private readonly List<int> _prob = null;
		[ProtoMember(9, Name=@"prob", DataFormat = DataFormat.TwosComplement)]
		public List<int> prob
		{
			get
			{
				if (__Hitfix0_get_prob != null)
					return __Hitfix0_get_prob(__Hitfix_xluaStateTable);
				return _prob;
			}
		}
					
		private readonly List<bool> _always = null;
		/// <summary>
		/// Each bool is written as a varint 0 or 1 under its own field-10 tag. On reading,
		/// protobuf-net appends the decoded values to the existing list.
		/// </summary>
		[ProtoMember(10, Name=@"always", DataFormat = DataFormat.Default)]
		public List<bool> always
		{
			get
			{
				if (__Hitfix0_get_always != null)
					return __Hitfix0_get_always(__Hitfix_xluaStateTable);
				return _always;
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
        
        /// <summary>
        /// If this is assigned after some instances already exist, those instances keep a null
        /// LuaTable. Every delegate call on them then receives null.
        /// </summary>
        private static Func<object, LuaTable> _c__Hitfix0_ctor = null;

        private static Func<LuaTable, bool, IExtension> __Hitfix0_GetExtensionObject = null;

        /// <summary>
        /// Each property has its own nullable delegate pair. Assigning only the getter leaves
        /// writes going to the field while reads come from the delegate, so the two sides can
        /// disagree.
        /// </summary>
        private static Func<LuaTable, int> __Hitfix0_get_setid = null;
        private static Action<LuaTable, int> __Hitfix0_set_setid = null;
        private static Func<LuaTable, string> __Hitfix0_get_name = null;
        private static Action<LuaTable, string> __Hitfix0_set_name = null;
        private static Func<LuaTable, string> __Hitfix0_get_tips = null;
        private static Action<LuaTable, string> __Hitfix0_set_tips = null;
        private static Func<LuaTable, string> __Hitfix0_get_icon = null;
        private static Action<LuaTable, string> __Hitfix0_set_icon = null;
        private static Func<LuaTable, GENDER> __Hitfix0_get_gender = null;
        private static Action<LuaTable, GENDER> __Hitfix0_set_gender = null;
        private static Func<LuaTable, int> __Hitfix0_get_num_all = null;
        private static Action<LuaTable, int> __Hitfix0_set_num_all = null;
        private static Func<LuaTable, List<int>> __Hitfix0_get_itemcode = null;
        private static Func<LuaTable, List<int>> __Hitfix0_get_itemcnt = null;
        private static Func<LuaTable, List<int>> __Hitfix0_get_prob = null;
        private static Func<LuaTable, List<bool>> __Hitfix0_get_always = null;
        }
	
	[Serializable,ProtoContract(Name=@"XlsRandomGiftInfo")]
	public class XlsRandomGiftInfo : IExtensible
	{
		public XlsRandomGiftInfo()
		{
			// The container follows the same rule as the gift set: its list exists from
			// construction, and deserialization appends RandomGiftInfo entries into it.
			this._datas = new List<RandomGiftInfo>();
			if (_c__Hitfix0_ctor != null)
				this.__Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
		}
			
		private readonly List<RandomGiftInfo> _datas = null;
		[ProtoMember(1, Name=@"datas", DataFormat = DataFormat.Default)]
		public List<RandomGiftInfo> datas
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
		// When assigned, this delegate fully replaces extensionObject, so any unknown fields kept
		// earlier by the default path are no longer returned.
		if (__Hitfix0_GetExtensionObject != null)
			return __Hitfix0_GetExtensionObject(__Hitfix_xluaStateTable, createIfMissing);
		return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
        private LuaTable __Hitfix_xluaStateTable;
        
        private static Func<object, LuaTable> _c__Hitfix0_ctor = null;

        private static Func<LuaTable, bool, IExtension> __Hitfix0_GetExtensionObject = null;

        private static Func<LuaTable, List<RandomGiftInfo>> __Hitfix0_get_datas = null;
        }
	
}
