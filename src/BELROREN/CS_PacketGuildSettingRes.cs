/*
 * Holds a response message made of the two packet IDs and a required result code, with no other
 * data. The constructor, GetExtensionObject and each accessor hand off to a static xLua hook when
 * one is installed, and otherwise use the private fields.
 */
using System;
using XLua;

namespace BELROREN
{
	[ProtoBuf.ProtoContract(Name = @"CS_PacketGuildSettingRes")]
	[global::System.Serializable]
	public class CS_PacketGuildSettingRes : ProtoBuf.IExtensible
	{
		private BELROREN.PacketID _id1;
		private BELROREN.PacketID2 _id2;
		/// <summary>
		/// Zero-initialised; as a required member the result code is written even at that value.
		/// </summary>
		private BELROREN.ret_error_code _res;
		private ProtoBuf.IExtension extensionObject;
		private XLua.LuaTable __Hitfix_xluaStateTable;
		/// <summary>
		/// Static, so installing it affects every instance constructed afterwards, not existing
		/// ones.
		/// </summary>
		static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor = null;
		public CS_PacketGuildSettingRes ()
		{
			if (_c__Hitfix0_ctor != null) {
				__Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
			}
		}
		
		static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject = null;
		/// <summary>
		/// Returns the lazily created extensionObject unless a Lua hook supplies the result
		/// instead.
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
		/// Tag 3 matches the result code tag used in the other response classes here.
		/// </summary>
		[ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"res", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public BELROREN.ret_error_code res
		{
		   get {
				if (__Hitfix0_get_res != null) return (BELROREN.ret_error_code) __Hitfix0_get_res(__Hitfix_xluaStateTable);
				
			return this._res;
            }
		   // A set hook sends the write to Lua only, leaving _res unchanged.
		   set { if (__Hitfix0_set_res != null) {__Hitfix0_set_res(__Hitfix_xluaStateTable, value); return;}
				
			this._res = value;
            }
		}
		
	}
	
	
}
