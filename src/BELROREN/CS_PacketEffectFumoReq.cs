/*
 * Defines a protobuf-net message with two required packet-id enum fields and two required int
 * fields, each kept in a private backing field. The constructor, every accessor and the extension
 * lookup first check a static xLua hotfix delegate. When that delegate is non-null, the call goes
 * to Lua, passing this instance's state table, and the C# body is skipped. The state table is
 * filled in only if the constructor hook exists when the object is built; otherwise later hooks
 * receive a null table.
 */
using System;
namespace BELROREN
{
	[Serializable, ProtoBuf.ProtoContract(Name="CS_PacketEffectFumoReq")]
	public class CS_PacketEffectFumoReq : global::ProtoBuf.IExtensible
	{
		private PacketID _id1;
		private PacketID2 _id2;
		private int _avatarid;
		private int _effectid;
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Per-instance Lua table returned by the constructor hook; every other hook gets it as its
		/// first argument, which lets Lua keep state for this one message.
		/// </summary>
		private XLua.LuaTable __Hitfix_xluaStateTable;
		/// <summary>
		/// Static hook slots where null means the plain C# path runs. One delegate type serves
		/// every member with the same signature, e.g. Delegate81 for both int getters and
		/// Delegate102 for both int setters.
		/// </summary>
		private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor = null;
		private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject = null;
		private static XLua.__Gen_Hotfix_Delegate1235 __Hitfix0_get_id1 = null;
		private static XLua.__Gen_Hotfix_Delegate1236 __Hitfix0_set_id1 = null;
		private static XLua.__Gen_Hotfix_Delegate1237 __Hitfix0_get_id2 = null;
		private static XLua.__Gen_Hotfix_Delegate1238 __Hitfix0_set_id2 = null;
		private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_avatarid = null;
		private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_avatarid = null;
		private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_effectid = null;
		private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_effectid = null;
		
		public CS_PacketEffectFumoReq()
		{
			if (_c__Hitfix0_ctor != null)
			{
				// The hook receives the new instance, and whatever it returns becomes the table
				// used by all later hook calls on this object.
				__Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
			}
		}
		
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			if (__Hitfix0_GetExtensionObject != null)
			{
				return __Hitfix0_GetExtensionObject(__Hitfix_xluaStateTable, (bool)createIfMissing);
			}
			
			// protobuf-net keeps fields it could not map in extensionObject so they survive a
			// re-serialize; the ref lets it create that storage on the first call with
			// createIfMissing true, while false with no storage yet yields null.
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

		
		
		/// <summary>
		/// IsRequired makes protobuf-net write this tag even when it holds the default value, so
		/// key byte (1&lt;&lt;3)|0 = 0x08 is always emitted.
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
					// A setter hook replaces the store entirely: _id1 is not written, so a getter
					// without its own hook would keep returning the old field value.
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
		/// Tags 3 and 4 are two's-complement varints: 300 is written as key 0x18 then 0xAC 0x02,
		/// while any negative value takes ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="avatarid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
	}
	
}
