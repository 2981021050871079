/*
 * Encodes a request with the two packet IDs and a required boolean needacp for protobuf-net. The
 * constructor, the extension lookup and the accessors each defer to a static xLua hook when it is
 * non-null, passing the instance's Lua state table; otherwise they use the backing fields.
 */
using System;
using XLua;

namespace BELROREN
{
	[ProtoBuf.ProtoContract(Name = @"CS_PacketGuildModifyNeedAcpReq")]
	[global::System.Serializable]
	public class CS_PacketGuildModifyNeedAcpReq : ProtoBuf.IExtensible
	{
		private BELROREN.PacketID _id1;
		private BELROREN.PacketID2 _id2;
		/// <summary>
		/// Defaults to false; because the member is required, false is still written rather than
		/// omitted.
		/// </summary>
		private bool _needacp;
		private ProtoBuf.IExtension extensionObject;
		private XLua.LuaTable __Hitfix_xluaStateTable;
		/// <summary>
		/// Assigned only through this static field; with no hook the constructor leaves all fields
		/// at their C# defaults.
		/// </summary>
		static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor = null;
		public CS_PacketGuildModifyNeedAcpReq ()
		{
			if (_c__Hitfix0_ctor != null) {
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
		
		/// <summary>
		/// Delegates 52 and 53 carry the bool getter and setter here, distinct from the int and
		/// string delegate types used by the other properties.
		/// </summary>
		static XLua.__Gen_Hotfix_Delegate52 __Hitfix0_get_needacp = null;
		static XLua.__Gen_Hotfix_Delegate53 __Hitfix0_set_needacp = null;
		/// <summary>
		/// DataFormat.Default encodes the bool as a varint 0 or 1.
		/// </summary>
		[ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"needacp", DataFormat = ProtoBuf.DataFormat.Default)]
		public bool needacp
		{
		   get {
				if (__Hitfix0_get_needacp != null) return (bool) __Hitfix0_get_needacp(__Hitfix_xluaStateTable);
				
			return this._needacp;
            }
		   // A set hook returns before _needacp is written.
		   set { if (__Hitfix0_set_needacp != null) {__Hitfix0_set_needacp(__Hitfix_xluaStateTable, value); return;}
				
			this._needacp = value;
            }
		}
		
	}
	
	
}
