/*
 * A three-field protobuf-net message: a string at tag 1, an int at tag 2 and a second string at
 * tag 3, all read and written through the public properties. Each accessor, the constructor and
 * the extension lookup check a static XLua hook first and, when it is set, pass the instance's
 * state table to it instead of touching the backing field. Values that equal their DefaultValue
 * ("" or 0) are left out of the output.
 */
namespace BELROREN
{
	using global::System;
	using global::ProtoBuf;
	using global::System.ComponentModel;

	[global::ProtoBuf.ProtoContract(Name = @"LockWindow")]
	[global::System.Serializable]
	public partial class LockWindow : global::ProtoBuf.IExtensible
	{
		private XLua.LuaTable __Hitfix_xluaStateTable;
		
		private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor = null;
		
		public LockWindow()
		{
			__Hitfix_xluaStateTable = _c__Hitfix0_ctor != null ? _c__Hitfix0_ctor.Invoke(this) : null;
		}
		
		private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject = null;
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ 
			// On the fallback path, extensionObject is allocated only when createIfMissing is true
			// or unknown data arrives.
			return __Hitfix0_GetExtensionObject != null ? __Hitfix0_GetExtensionObject(__Hitfix_xluaStateTable, createIfMissing) : ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);	
		} 
		
		private static XLua.__Gen_Hotfix_Delegate51 __Hitfix0_get_windowName = null;
		private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set_windowName = null;		
		/// <summary>
		/// The empty-string default keeps an omitted tag 1 from decoding as null.
		/// </summary>
		private string _windowName = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"windowName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string windowName
		{
			get
			{
			    return __Hitfix0_get_windowName != null ? __Hitfix0_get_windowName(__Hitfix_xluaStateTable) : this._windowName;
			}
			set
			{
			    if (__Hitfix0_set_windowName != null) __Hitfix0_set_windowName(__Hitfix_xluaStateTable, value);
				else this._windowName = value;
			}
		}

		private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_guideCondition = null;
		private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_guideCondition = null;		
		private int _guideCondition;
		/// <summary>
		/// A value of 0 is omitted under the DefaultValue rule. A value such as 5 is written as the
		/// tag byte 0x10 (field 2, varint) followed by 0x05.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"guideCondition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int guideCondition
		{
			get
			{
			    return __Hitfix0_get_guideCondition != null ? __Hitfix0_get_guideCondition(__Hitfix_xluaStateTable) : this._guideCondition;
			}
			set
			{
			    if (__Hitfix0_set_guideCondition != null) __Hitfix0_set_guideCondition(__Hitfix_xluaStateTable, value);
				else this._guideCondition = value;
			}
		}

		private static XLua.__Gen_Hotfix_Delegate51 __Hitfix0_get_tips = null;
		private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set_tips = null;		
		private string _tips = "";
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"tips", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string tips
		{
			get
			{
			    return __Hitfix0_get_tips != null ? __Hitfix0_get_tips(__Hitfix_xluaStateTable) : this._tips;
			}
			set
			{
			    // As with the other setters, an active hook bypasses _tips, so the field and the
			    // hook's view of the value can diverge.
			    if (__Hitfix0_set_tips != null) __Hitfix0_set_tips(__Hitfix_xluaStateTable, value);
				else this._tips = value;
			}
		}
	}
}
