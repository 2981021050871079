/*
 * Carries an int id and a text string as a two-field protobuf-net message, serialized through the
 * public properties by tag. When a static XLua hook is set, the matching accessor, the constructor
 * or the extension lookup calls it with the instance's state table; otherwise the private field is
 * used. Because the hooks are static, installing one changes behaviour for every instance.
 */
namespace BELROREN
{
	using global::System;
	using global::ProtoBuf;
	using global::System.ComponentModel;

	[global::ProtoBuf.ProtoContract(Name = @"Language")]
	[global::System.Serializable]
	public partial class Language : global::ProtoBuf.IExtensible
	{
		private XLua.LuaTable __Hitfix_xluaStateTable;
		
		private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor = null;
		
		public Language()
		{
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
		/// <summary>
		/// Under TwosComplement, negative ids cost ten bytes on the wire, while ids from 1 to 127
		/// cost one byte and 0 is not written at all.
		/// </summary>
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

		private static XLua.__Gen_Hotfix_Delegate51 __Hitfix0_get_text = null;
		private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set_text = null;		
		private string _text = "";
		/// <summary>
		/// Attribute order differs from the id property above, which changes nothing for
		/// protobuf-net.
		/// </summary>
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"text", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string text
		{
			get
			{
			    // A getter hook overrides _text for every reader, including serialization.
			    return __Hitfix0_get_text != null ? __Hitfix0_get_text(__Hitfix_xluaStateTable) : this._text;
			}
			set
			{
			    if (__Hitfix0_set_text != null) __Hitfix0_set_text(__Hitfix_xluaStateTable, value);
				else this._text = value;
			}
		}
	}
}
