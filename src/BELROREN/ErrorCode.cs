/*
 * Pairs an int id (tag 1, varint) with a string (tag 2) as a protobuf-net message. Every read,
 * write, construction and extension lookup goes to a static XLua hook with the per-instance state
 * table when that hook is set, and falls back to the private fields otherwise. Because the hooks
 * are static, each one affects all instances at once.
 */
namespace BELROREN
{
	using global::System;
	using global::ProtoBuf;
	using global::System.ComponentModel;

	[global::ProtoBuf.ProtoContract(Name = @"ErrorCode")]
	[global::System.Serializable]
	public partial class ErrorCode : global::ProtoBuf.IExtensible
	{
		private XLua.LuaTable __Hitfix_xluaStateTable;
		
		private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor = null;
		
		public ErrorCode()
		{
			__Hitfix_xluaStateTable = _c__Hitfix0_ctor != null ? _c__Hitfix0_ctor.Invoke(this) : null;
		}
		
		private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject = null;
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ 
			// Unknown tags from incoming data are kept in extensionObject only on the fallback
			// path. With a hook installed, the hook supplies the extension object instead.
			return __Hitfix0_GetExtensionObject != null ? __Hitfix0_GetExtensionObject(__Hitfix_xluaStateTable, createIfMissing) : ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);	
		} 
		
		private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_id = null;
		private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_id = null;
		private int _id;
		/// <summary>
		/// An id of 0 matches the DefaultValue and is not written, so an id of 0 and a missing id
		/// cannot be told apart after a round trip.
		/// </summary>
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

		private static XLua.__Gen_Hotfix_Delegate51 __Hitfix0_get_tips = null;
		private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set_tips = null;		
		private string _tips = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"tips", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string tips
		{
			get
			{
			    return __Hitfix0_get_tips != null ? __Hitfix0_get_tips(__Hitfix_xluaStateTable) : this._tips;
			}
			set
			{
			    if (__Hitfix0_set_tips != null) __Hitfix0_set_tips(__Hitfix_xluaStateTable, value);
				else this._tips = value;
			}
		}
	}
}
