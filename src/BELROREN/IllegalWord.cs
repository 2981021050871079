/*
 * Carries an int id and a string as a two-field protobuf-net message, serialized through the
 * public properties by tag. Each accessor, the constructor and the extension lookup defer to a
 * static XLua hook with the instance's state table when that hook is set, and otherwise use the
 * private field. The state table is fixed at construction, so hooks installed later see null for
 * instances built before a constructor hook existed.
 */
namespace BELROREN
{
	using global::System;
	using global::ProtoBuf;
	using global::System.ComponentModel;

	[global::ProtoBuf.ProtoContract(Name = @"IllegalWord")]
	[global::System.Serializable]
	public partial class IllegalWord : global::ProtoBuf.IExtensible
	{
		private XLua.LuaTable __Hitfix_xluaStateTable;
		
		private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor = null;
		
		public IllegalWord()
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
		private int _id;
		/// <summary>
		/// The attributes here are listed in a different order from the other properties. This has
		/// no effect, because protobuf-net reads both attributes regardless of their order.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id
		{
			get
			{
			    return __Hitfix0_get_id != null ? __Hitfix0_get_id(__Hitfix_xluaStateTable) : this._id;
			}
			set
			{
			    // While this hook is set, _id is never written, so it keeps its earlier value
			    // until the hook is removed.
			    if (__Hitfix0_set_id != null) __Hitfix0_set_id(__Hitfix_xluaStateTable, value);
				else this._id = value;
			}
		}

		private static XLua.__Gen_Hotfix_Delegate51 __Hitfix0_get_illegalWord = null;
		private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set_illegalWord = null;		
		private string _illegalWord = "";
		/// <summary>
		/// With an empty-string default, the field is omitted from output when empty and reads back
		/// as "" when missing from input.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"illegalWord", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string illegalWord
		{
			get
			{
			    return __Hitfix0_get_illegalWord != null ? __Hitfix0_get_illegalWord(__Hitfix_xluaStateTable) : this._illegalWord;
			}
			set
			{
			    if (__Hitfix0_set_illegalWord != null) __Hitfix0_set_illegalWord(__Hitfix_xluaStateTable, value);
				else this._illegalWord = value;
			}
		}
	}
}
