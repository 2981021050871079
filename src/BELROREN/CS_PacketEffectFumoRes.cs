/*
 * Defines the reply counterpart of the Fumo request: two required packet-id enums, a required
 * ret_error_code, then the same two int fields. Each accessor reads or writes its backing field
 * unless its static xLua hook is non-null, in which case Lua handles the call using the
 * per-instance table made by the constructor hook. Because res is inserted as tag 3, avatarid and
 * effectid move to tags 4 and 5. As a result, their wire keys differ from the request's even
 * though the names match.
 */
using System;
namespace BELROREN
{
	[Serializable, ProtoBuf.ProtoContract(Name="CS_PacketEffectFumoRes")]
	public class CS_PacketEffectFumoRes : global::ProtoBuf.IExtensible
	{
		private PacketID _id1;
		private PacketID2 _id2;
		/// <summary>
		/// Result code for the reply; it holds the enum's zero value until set or deserialized.
		/// </summary>
		private ret_error_code _res;
		private int _avatarid;
		private int _effectid;
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Set only when the constructor hook ran; every accessor hook receives it, null or not.
		/// </summary>
		private XLua.LuaTable __Hitfix_xluaStateTable;
		private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor = null;
		private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject = null;
		private static XLua.__Gen_Hotfix_Delegate1235 __Hitfix0_get_id1 = null;
		private static XLua.__Gen_Hotfix_Delegate1236 __Hitfix0_set_id1 = null;
		private static XLua.__Gen_Hotfix_Delegate1237 __Hitfix0_get_id2 = null;
		private static XLua.__Gen_Hotfix_Delegate1238 __Hitfix0_set_id2 = null;
		/// <summary>
		/// The res hooks use their own delegate pair (1239/1240) because their signature carries
		/// ret_error_code instead of int or a packet id.
		/// </summary>
		private static XLua.__Gen_Hotfix_Delegate1239 __Hitfix0_get_res = null;
		private static XLua.__Gen_Hotfix_Delegate1240 __Hitfix0_set_res = null;
		private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_avatarid = null;
		private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_avatarid = null;
		private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_effectid = null;
		private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_effectid = null;
		
		public CS_PacketEffectFumoRes()
		{
			if (_c__Hitfix0_ctor != null)
			{
				// The returned table is stored before any property access, so hooks called later
				// on this instance see the same Lua state.
				__Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
			}
		}
		
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			if (__Hitfix0_GetExtensionObject != null)
			{
				return __Hitfix0_GetExtensionObject(__Hitfix_xluaStateTable, (bool)createIfMissing);
			}
			
			// Unknown tags read from the wire are parked here by protobuf-net and written back on
			// the next serialize; createIfMissing false returns null if nothing was parked.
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
		/// Required enum at tag 3, encoded as a varint of its numeric value: key 0x18 followed by
		/// the value, written even when it is zero.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ret_error_code res
		{
			get
			{
				if (__Hitfix0_get_res != null)
				{
					return __Hitfix0_get_res(__Hitfix_xluaStateTable);
				}
				
				return _res;
			}
			set
			{
				if (__Hitfix0_set_res != null)
				{
					// With a setter hook present, _res stays unchanged; only Lua holds the new
					// value.
					__Hitfix0_set_res(__Hitfix_xluaStateTable, value);
				}
				else
				{
					_res = value;
				}
			}
		}
		
		/// <summary>
		/// avatarid is tag 4 here but tag 3 in the request, so its key byte is 0x20 instead of
		/// 0x18; copying raw bytes between the two types would misplace fields.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name="avatarid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int avatarid
		{
			get
			{
				if (__Hitfix0_get_avatarid != null)
				{
					return __Hitfix0_get_avatarid(__Hitfix_xluaStateTable);
				}
				
				return _avatarid;
			}
			set
			{
				if (__Hitfix0_set_avatarid != null)
				{
					__Hitfix0_set_avatarid(__Hitfix_xluaStateTable, value);
				}
				else
				{
					_avatarid = value;
				}
			}
		}
		
		/// <summary>
		/// Tag 5 gives key (5&lt;&lt;3)|0 = 0x28.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name="effectid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
	}
	
}
