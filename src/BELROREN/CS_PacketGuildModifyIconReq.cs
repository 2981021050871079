/*
 * Carries a request message with the two packet IDs and an integer icon, all required members for
 * protobuf-net serialisation. The constructor and each accessor defer to an installed xLua hook
 * delegate and otherwise use the private fields directly.
 */
using System;
using XLua;

namespace BELROREN
{
	[ProtoBuf.ProtoContract(Name = @"CS_PacketGuildModifyIconReq")]
	[global::System.Serializable]
	public class CS_PacketGuildModifyIconReq : ProtoBuf.IExtensible
	{
		private BELROREN.PacketID _id1;
		private BELROREN.PacketID2 _id2;
		/// <summary>
		/// No initializer, so icon starts at 0; because the member is required, a zero icon is
		/// still written.
		/// </summary>
		private int _icon;
		private ProtoBuf.IExtension extensionObject;
		private XLua.LuaTable __Hitfix_xluaStateTable;
		/// <summary>
		/// The constructor hook's return value becomes this instance's Lua state table, which later
		/// getter and setter hooks receive.
		/// </summary>
		static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor = null;
		public CS_PacketGuildModifyIconReq ()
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
		/// Delegate types 81 and 102 are the same ones the int properties of the sibling classes
		/// use, so one Lua signature serves those int getters and setters.
		/// </summary>
		static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_icon = null;
		static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_icon = null;
		/// <summary>
		/// Tag 3 with TwosComplement: a negative icon is encoded as a ten-byte varint rather than
		/// zig-zag.
		/// </summary>
		[ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"icon", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int icon
		{
		   get {
				if (__Hitfix0_get_icon != null) return (int) __Hitfix0_get_icon(__Hitfix_xluaStateTable);
				
			return this._icon;
            }
		   // A set hook returns early, leaving _icon untouched.
		   set { if (__Hitfix0_set_icon != null) {__Hitfix0_set_icon(__Hitfix_xluaStateTable, value); return;}
				
			this._icon = value;
            }
		}
		
	}
	
	
}
