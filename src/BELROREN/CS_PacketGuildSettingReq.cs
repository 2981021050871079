/*
 * Defines a request message of two packet IDs and a required notice string, serialised by
 * protobuf-net under tags 1 to 3. The accessors and the constructor consult static xLua hook
 * delegates first, and use the private fields only when the matching hook is null.
 */
using System;
using XLua;

namespace BELROREN
{
	[ProtoBuf.ProtoContract(Name = @"CS_PacketGuildSettingReq")]
	[global::System.Serializable]
	public class CS_PacketGuildSettingReq : ProtoBuf.IExtensible
	{
		private BELROREN.PacketID _id1;
		private BELROREN.PacketID2 _id2;
		/// <summary>
		/// No initializer, so notice is null on a new instance until it is assigned.
		/// </summary>
		private string _notice;
		private ProtoBuf.IExtension extensionObject;
		private XLua.LuaTable __Hitfix_xluaStateTable;
		static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor = null;
		public CS_PacketGuildSettingReq ()
		{
			if (_c__Hitfix0_ctor != null) {
				// Must run before any property hook needs per-instance state, because this is the
				// only place the Lua table is assigned.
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
		
		static XLua.__Gen_Hotfix_Delegate51 __Hitfix0_get_notice = null;
		static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set_notice = null;
		/// <summary>
		/// Required and written length-prefixed. Unlike the optional strings in the response
		/// classes it carries no DefaultValue, so an empty notice is still sent.
		/// </summary>
		[ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"notice", DataFormat = ProtoBuf.DataFormat.Default)]
		public string notice
		{
		   get {
				if (__Hitfix0_get_notice != null) return (string) __Hitfix0_get_notice(__Hitfix_xluaStateTable);
				
			return this._notice;
            }
		   // When the set hook exists, the new text goes only to Lua and _notice keeps its
		   // previous value.
		   set { if (__Hitfix0_set_notice != null) {__Hitfix0_set_notice(__Hitfix_xluaStateTable, value); return;}
				
			this._notice = value;
            }
		}
		
	}
	
	
}
