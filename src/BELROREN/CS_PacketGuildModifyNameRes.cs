/*
 * Represents a response with two packet IDs, a required result code and an optional name, read and
 * written by protobuf-net. The constructor asks an optional xLua hook for a per-instance Lua
 * table. Each accessor and GetExtensionObject forward to their own static hook with that table
 * when the hook is set, bypassing the private field.
 */
using System;
using XLua;

namespace BELROREN
{
	[ProtoBuf.ProtoContract(Name = @"CS_PacketGuildModifyNameRes")]
	[global::System.Serializable]
	public class CS_PacketGuildModifyNameRes : ProtoBuf.IExtensible
	{
		private BELROREN.PacketID _id1;
		private BELROREN.PacketID2 _id2;
		private BELROREN.ret_error_code _res;
		/// <summary>
		/// Starts as string.Empty to match the DefaultValue on the property, so an unset name is
		/// omitted on write and reads back as empty when absent.
		/// </summary>
		private string _name = string.Empty;
		private ProtoBuf.IExtension extensionObject;
		private XLua.LuaTable __Hitfix_xluaStateTable;
		static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor = null;
		public CS_PacketGuildModifyNameRes ()
		{
			if (_c__Hitfix0_ctor != null) {
				__Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
			}
		}
		
		static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject = null;
		/// <summary>
		/// With no hook, the extension buffer is created on the first call that passes
		/// createIfMissing true and reused after that.
		/// </summary>
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ if (__Hitfix0_GetExtensionObject != null) return (ProtoBuf.IExtension) __Hitfix0_GetExtensionObject(__Hitfix_xluaStateTable, createIfMissing); else
		
	return 	ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
		
		static XLua.__Gen_Hotfix_Delegate1235 __Hitfix0_get_id1 = null;
		static XLua.__Gen_Hotfix_Delegate1236 __Hitfix0_set_id1 = null;
		[ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public BELROREN.PacketID id1
		{
		   get {
				if (__Hitfix0_get_id1 != null) return (BELROREN.PacketID) __Hitfix0_get_id1(__Hitfix_xluaStateTable);
				
			return this._id1;
            }
		   set { if (__Hitfix0_set_id1 != null) {__Hitfix0_set_id1(__Hitfix_xluaStateTable, value); return;}
				
			this._id1 = value;
            }
		}
		
		static XLua.__Gen_Hotfix_Delegate1237 __Hitfix0_get_id2 = null;
		static XLua.__Gen_Hotfix_Delegate1238 __Hitfix0_set_id2 = null;
		[ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public BELROREN.PacketID2 id2
		{
		   get {
				if (__Hitfix0_get_id2 != null) return (BELROREN.PacketID2) __Hitfix0_get_id2(__Hitfix_xluaStateTable);
				
			return this._id2;
            }
		   set { if (__Hitfix0_set_id2 != null) {__Hitfix0_set_id2(__Hitfix_xluaStateTable, value); return;}
				
			this._id2 = value;
            }
		}
		
		static XLua.__Gen_Hotfix_Delegate1239 __Hitfix0_get_res = null;
		static XLua.__Gen_Hotfix_Delegate1240 __Hitfix0_set_res = null;
		/// <summary>
		/// Required result code at tag 3. Since it is an enum encoded as TwosComplement, the wire
		/// carries its underlying integer.
		/// </summary>
		[ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"res", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public BELROREN.ret_error_code res
		{
		   get {
				if (__Hitfix0_get_res != null) return (BELROREN.ret_error_code) __Hitfix0_get_res(__Hitfix_xluaStateTable);
				
			return this._res;
            }
		   set { if (__Hitfix0_set_res != null) {__Hitfix0_set_res(__Hitfix_xluaStateTable, value); return;}
				
			this._res = value;
            }
		}
		
		static XLua.__Gen_Hotfix_Delegate51 __Hitfix0_get_name = null;
		static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set_name = null;
		/// <summary>
		/// Optional at tag 4, unlike the required name in the request class at tag 3, so a response
		/// may leave it out.
		/// </summary>
		[global::System.ComponentModel.DefaultValue("")]
		[ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"name", DataFormat = ProtoBuf.DataFormat.Default)]
		public string name
		{
		   get {
				if (__Hitfix0_get_name != null) return (string) __Hitfix0_get_name(__Hitfix_xluaStateTable);
				
			return this._name;
            }
		   set { if (__Hitfix0_set_name != null) {__Hitfix0_set_name(__Hitfix_xluaStateTable, value); return;}
				
			this._name = value;
            }
		}
		
	}
	
	
}
