/*
 * Defines a protobuf-net reply holding the two required packet-id enums plus a repeated int list.
 * The list is created once per instance and exposed only through a getter, so callers and
 * protobuf-net fill it in place rather than replace it. Each member defers to its static xLua hook
 * when that hook is non-null, passing the Lua table made by the constructor hook.
 */
using System;
namespace BELROREN
{
	[Serializable, ProtoBuf.ProtoContract(Name="CS_PacketEffectInfoRes")]
	public class CS_PacketEffectInfoRes : global::ProtoBuf.IExtensible
	{
		private PacketID _id1;
		private PacketID2 _id2;
		/// <summary>
		/// readonly and initialised here, so the list exists before deserialization; protobuf-net
		/// appends decoded items to it rather than assigning a new one.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _effectid = new global::System.Collections.Generic.List<int>();
		private global::ProtoBuf.IExtension extensionObject;
		private XLua.LuaTable __Hitfix_xluaStateTable;
		private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor = null;
		private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject = null;
		private static XLua.__Gen_Hotfix_Delegate1235 __Hitfix0_get_id1 = null;
		private static XLua.__Gen_Hotfix_Delegate1236 __Hitfix0_set_id1 = null;
		private static XLua.__Gen_Hotfix_Delegate1237 __Hitfix0_get_id2 = null;
		private static XLua.__Gen_Hotfix_Delegate1238 __Hitfix0_set_id2 = null;
		/// <summary>
		/// Only a getter hook exists for the list, since the property has no setter.
		/// </summary>
		private static XLua.__Gen_Hotfix_Delegate255 __Hitfix0_get_effectid = null;
		
		public CS_PacketEffectInfoRes()
		{
			if (_c__Hitfix0_ctor != null)
			{
				__Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
			}
		}
		
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			if (__Hitfix0_GetExtensionObject != null)
			{
				return __Hitfix0_GetExtensionObject(__Hitfix_xluaStateTable, (bool)createIfMissing);
			}
			
			// protobuf-net creates the unknown-field storage through the ref when createIfMissing
			// is true.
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
		/// Not required and not packed: an empty list writes nothing, and each element gets its own
		/// key, so [5, 7] encodes as 0x18 0x05 0x18 0x07.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, Name="effectid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> effectid
		{
			get
			{
				if (__Hitfix0_get_effectid != null)
				{
					// When hooked, the list Lua returns is the one read and filled, and _effectid
					// is bypassed entirely.
					return __Hitfix0_get_effectid(__Hitfix_xluaStateTable);
				}
				
				return _effectid;
			}
		}
	}
	
}
