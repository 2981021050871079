/*
 * Defines a protobuf-net request with the two required packet-id enums and three required int
 * fields at tags 3 to 5. Every accessor either uses its private backing field or, when its static
 * xLua hook is non-null, hands the call to Lua with the per-instance table from the constructor
 * hook. The constructor hook must be present when the object is created for that table to exist.
 * Without it, later hooks receive null.
 */
using System;
namespace BELROREN
{
	[Serializable, ProtoBuf.ProtoContract(Name="CS_PacketEffectTransferReq")]
	public class CS_PacketEffectTransferReq : global::ProtoBuf.IExtensible
	{
		private PacketID _id1;
		private PacketID2 _id2;
		/// <summary>
		/// The three int payload fields all start at 0, and because they are required that 0 is
		/// still written on serialize.
		/// </summary>
		private int _orgavatarid;
		private int _effectid;
		private int _desavatarid;
		private global::ProtoBuf.IExtension extensionObject;
		private XLua.LuaTable __Hitfix_xluaStateTable;
		private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor = null;
		private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject = null;
		private static XLua.__Gen_Hotfix_Delegate1235 __Hitfix0_get_id1 = null;
		private static XLua.__Gen_Hotfix_Delegate1236 __Hitfix0_set_id1 = null;
		private static XLua.__Gen_Hotfix_Delegate1237 __Hitfix0_get_id2 = null;
		private static XLua.__Gen_Hotfix_Delegate1238 __Hitfix0_set_id2 = null;
		/// <summary>
		/// All three int getters share Delegate81 and all three setters share Delegate102, since
		/// their signatures match.
		/// </summary>
		private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_orgavatarid = null;
		private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_orgavatarid = null;
		private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_effectid = null;
		private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_effectid = null;
		private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_desavatarid = null;
		private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_desavatarid = null;
		
		public CS_PacketEffectTransferReq()
		{
			if (_c__Hitfix0_ctor != null)
			{
				// The returned Lua table ties later hook calls to this instance.
				__Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
			}
		}
		
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			if (__Hitfix0_GetExtensionObject != null)
			{
				return __Hitfix0_GetExtensionObject(__Hitfix_xluaStateTable, (bool)createIfMissing);
			}
			
			// Lets unknown tags decoded from the wire be kept and re-emitted; with createIfMissing
			// false and nothing stored, the result is null.
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

		
		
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
					__Hitfix0_set_id2(__Hitfix_xluaStateTable, value);
				}
				else
				{
					_id2 = value;
				}
			}
		}
		
		/// <summary>
		/// Tag order is orgavatarid 3, effectid 4, desavatarid 5, so effectid sits between the two
		/// avatar ids on the wire. Keys are 0x18, 0x20 and 0x28.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="orgavatarid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int orgavatarid
		{
			get
			{
				if (__Hitfix0_get_orgavatarid != null)
				{
					return __Hitfix0_get_orgavatarid(__Hitfix_xluaStateTable);
				}
				
				return _orgavatarid;
			}
			set
			{
				if (__Hitfix0_set_orgavatarid != null)
				{
					// Setter hooks store nothing in C#: _orgavatarid keeps its previous value once
					// Lua takes the write.
					__Hitfix0_set_orgavatarid(__Hitfix_xluaStateTable, value);
				}
				else
				{
					_orgavatarid = value;
				}
			}
		}
		
		/// <summary>
		/// Here effectid uses tag 4, the same as in the Fumo request but not the reply, where it is
		/// tag 5.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name="effectid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int effectid
		{
			get
			{
				if (__Hitfix0_get_effectid != null)
				{
					return __Hitfix0_get_effectid(__Hitfix_xluaStateTable);
				}
				
				return _effectid;
			}
			set
			{
				if (__Hitfix0_set_effectid != null)
				{
					__Hitfix0_set_effectid(__Hitfix_xluaStateTable, value);
				}
				else
				{
					_effectid = value;
				}
			}
		}
		
		/// <summary>
		/// Value 1 encodes as 0x28 0x01, and any negative id takes ten varint bytes because of
		/// two's complement.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name="desavatarid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int desavatarid
		{
			get
			{
				if (__Hitfix0_get_desavatarid != null)
				{
					return __Hitfix0_get_desavatarid(__Hitfix_xluaStateTable);
				}
				
				return _desavatarid;
			}
			set
			{
				if (__Hitfix0_set_desavatarid != null)
				{
					__Hitfix0_set_desavatarid(__Hitfix_xluaStateTable, value);
				}
				else
				{
					_desavatarid = value;
				}
			}
		}
	}
	
}
