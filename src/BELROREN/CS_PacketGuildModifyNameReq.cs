/*
 * Describes a request message holding the two packet IDs and a required name string, serialised by
 * protobuf-net with tags 1 to 3. The constructor and each accessor route through an xLua hook
 * delegate when one is set, and otherwise read or write the private fields.
 */
using System;
using XLua;

namespace BELROREN
{
	[ProtoBuf.ProtoContract(Name = @"CS_PacketGuildModifyNameReq")]
	[global::System.Serializable]
	public class CS_PacketGuildModifyNameReq : ProtoBuf.IExtensible
	{
		private BELROREN.PacketID _id1;
		private BELROREN.PacketID2 _id2;
		/// <summary>
		/// Has no initializer, so name is null until assigned, whereas the response class starts
		/// its name at string.Empty.
		/// </summary>
		private string _name;
		private ProtoBuf.IExtension extensionObject;
		private XLua.LuaTable __Hitfix_xluaStateTable;
		static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor = null;
		public CS_PacketGuildModifyNameReq ()
		{
			if (_c__Hitfix0_ctor != null) {
				// Keeps the Lua table from the hook so the property hooks can reach per-object Lua
				// state.
				__Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
			}
		}
		
		static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject = null;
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
		
		static XLua.__Gen_Hotfix_Delegate51 __Hitfix0_get_name = null;
		static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set_name = null;
		/// <summary>
		/// Required with DataFormat.Default, so the string is written as length-prefixed UTF-8
		/// whenever it is set.
		/// </summary>
		[ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"name", DataFormat = ProtoBuf.DataFormat.Default)]
		public string name
		{
		   get {
				if (__Hitfix0_get_name != null) return (string) __Hitfix0_get_name(__Hitfix_xluaStateTable);
				
			return this._name;
            }
		   // Delegate types 51 and 54 match those used by the other string properties; a set hook
		   // replaces the field write entirely.
		   set { if (__Hitfix0_set_name != null) {__Hitfix0_set_name(__Hitfix_xluaStateTable, value); return;}
				
			this._name = value;
            }
		}
		
	}
	
	
}
