/*
 * Defines a minimal protobuf-net request carrying only the two required packet-id enums at tags 1
 * and 2. As in the other messages, a non-null static xLua delegate takes over the constructor,
 * either accessor or the extension lookup, and receives the per-instance Lua table. Otherwise
 * plain backing fields are used.
 */
using System;
namespace BELROREN
{
	[Serializable, ProtoBuf.ProtoContract(Name="CS_PacketEffectInfoReq")]
	public class CS_PacketEffectInfoReq : global::ProtoBuf.IExtensible
	{
		private PacketID _id1;
		private PacketID2 _id2;
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Remains null unless the constructor hook was set at construction time.
		/// </summary>
		private XLua.LuaTable __Hitfix_xluaStateTable;
		private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor = null;
		private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject = null;
		private static XLua.__Gen_Hotfix_Delegate1235 __Hitfix0_get_id1 = null;
		private static XLua.__Gen_Hotfix_Delegate1236 __Hitfix0_set_id1 = null;
		private static XLua.__Gen_Hotfix_Delegate1237 __Hitfix0_get_id2 = null;
		private static XLua.__Gen_Hotfix_Delegate1238 __Hitfix0_set_id2 = null;
		
		public CS_PacketEffectInfoReq()
		{
			if (_c__Hitfix0_ctor != null)
			{
				// The hook's return value becomes the table that every later hook call on this
				// instance receives.
				__Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
			}
		}
		
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			if (__Hitfix0_GetExtensionObject != null)
			{
				return __Hitfix0_GetExtensionObject(__Hitfix_xluaStateTable, (bool)createIfMissing);
			}
			
			// Stores unmapped wire fields so that a serialize after a deserialize writes them back
			// unchanged.
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

		
		
		/// <summary>
		/// Both tags are required, so a default-constructed instance still serializes to four
		/// bytes: 0x08 0x00 0x10 0x00.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1
		{
			get
			{
				if (__Hitfix0_get_id1 != null)
				{
					return __Hitfix0_get_id1(__Hitfix_xluaStateTable);
				}
				
				return _id1;
			}
			set
			{
				if (__Hitfix0_set_id1 != null)
				{
					__Hitfix0_set_id1(__Hitfix_xluaStateTable, value);
				}
				else
				{
					_id1 = value;
				}
			}
		}
		
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get
			{
				if (__Hitfix0_get_id2 != null)
				{
					return __Hitfix0_get_id2(__Hitfix_xluaStateTable);
				}
				
				return _id2;
			}
			set
			{
				if (__Hitfix0_set_id2 != null)
				{
					// The hook replaces the assignment; _id2 is left as it was.
					__Hitfix0_set_id2(__Hitfix_xluaStateTable, value);
				}
				else
				{
					_id2 = value;
				}
			}
		}
	}
	
}
