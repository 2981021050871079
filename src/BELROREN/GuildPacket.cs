/*
 * Defines the wire messages for a set of guild requests and responses, each a protobuf-net
 * contract whose fields are read and written through public properties. Every class keeps its own
 * static XLua delegate slots, one per constructor, accessor and extension lookup. When a slot
 * holds a delegate, the member forwards the call to it together with the instance's Lua state
 * table. When the slot is null, the member falls back to its private backing field or to
 * protobuf-net's own extension storage. The constructor hook has to be installed before an
 * instance is created for that instance to receive a state table.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace BELROREN {
	/// <summary>
	/// Response carrying the two identifier fields, a result code and a boolean flag, at protobuf
	/// tags 1 to 4; the contract name given here is the one protobuf-net uses for the message.
	/// </summary>
	[ProtoContract(Name = @"CS_PacketGuildModifyNeedAcpRes")]
	[global::System.Serializable]
	public class CS_PacketGuildModifyNeedAcpRes : IExtensible
	{
		/// <summary>
		/// Per-instance Lua state, assigned only by the constructor hook and otherwise left null;
		/// every other hook in this class receives this value as its first argument, so instances
		/// created while the constructor slot was null hand null to later hooks.
		/// </summary>
		private XLua.LuaTable __Hitfix_xluaStateTable;
		/// <summary>
		/// Static, so a delegate placed here applies to every instance created afterwards and to
		/// none that already exist.
		/// </summary>
		private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
		/// <summary>
		/// When set, this slot takes over the whole unknown-field lookup, and extensionObject below
		/// is then never touched.
		/// </summary>
		private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
		private static XLua.__Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;
		private static XLua.__Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;
		private static XLua.__Gen_Hotfix_Delegate1237 __Hitfix0_get_id2;
		private static XLua.__Gen_Hotfix_Delegate1238 __Hitfix0_set_id2;
		private static XLua.__Gen_Hotfix_Delegate1239 __Hitfix0_get_res;
		private static XLua.__Gen_Hotfix_Delegate1240 __Hitfix0_set_res;
		private static XLua.__Gen_Hotfix_Delegate52 __Hitfix0_get_needacp;
		private static XLua.__Gen_Hotfix_Delegate53 __Hitfix0_set_needacp;

		/// <summary>
		/// protobuf-net needs a public parameterless constructor to build instances while
		/// deserializing, so this constructor also runs for every received message.
		/// </summary>
		public CS_PacketGuildModifyNeedAcpRes()
		{
			// The table returned by the hook is stored before any property is used, which is why
			// property hooks can depend on it.
			if (_c__Hitfix0_ctor != null)
				__Hitfix_xluaStateTable = _c__Hitfix0_ctor.Invoke(this);
		}

		private PacketID _id1;
		/// <summary>
		/// IsRequired makes protobuf-net write the field even when it equals the enum default, so
		/// the peer always sees tag 1; TwosComplement writes the value as a plain varint.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1
		{
			get
			{
				// A non-null getter hook takes precedence, and _id1 is then not read at all.
				if (__Hitfix0_get_id1 != null)
					return __Hitfix0_get_id1.Invoke(__Hitfix_xluaStateTable);
				return _id1;
			}
			set
			{
				if (__Hitfix0_set_id1 != null)
				{
					// The hook gets the instance's state table and the new value; nothing here
					// checks or changes the value first.
					__Hitfix0_set_id1.Invoke(__Hitfix_xluaStateTable, value);
					// Returning here leaves _id1 holding its earlier value, so if the setter hook
					// is later cleared while the getter hook remains, or the reverse, the two
					// accessors can disagree.
					return;
				}
				_id1 = value;
			}
		}

		private PacketID2 _id2;
		[ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get
			{
				if (__Hitfix0_get_id2 != null)
					return __Hitfix0_get_id2.Invoke(__Hitfix_xluaStateTable);
				return _id2;
			}
			set
			{
				if (__Hitfix0_set_id2 != null)
				{
					__Hitfix0_set_id2.Invoke(__Hitfix_xluaStateTable, value);
					return;
				}
				_id2 = value;
			}
		}

		private ret_error_code _res;
		/// <summary>
		/// Tag 3 holds the result code as a varint enum; being required, it is written even for the
		/// enum's zero value.
		/// </summary>
		[ProtoMember(3, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ret_error_code res
		{
			get
			{
				if (__Hitfix0_get_res != null)
					return __Hitfix0_get_res.Invoke(__Hitfix_xluaStateTable);
				return _res;
			}
			set
			{
				if (__Hitfix0_set_res != null)
				{
					__Hitfix0_set_res.Invoke(__Hitfix_xluaStateTable, value);
					return;
				}
				_res = value;
			}
		}

		private bool _needacp;
		/// <summary>
		/// A bool with DataFormat.Default is written as a varint 0 or 1 after the key byte 0x20
		/// (tag 4 shifted left by three, wire type 0), and because it is required, false is sent as
		/// well.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"needacp", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool needacp
		{
			get
			{
				// The Lua getter may return a value other than whatever was last stored, since
				// _needacp is skipped whenever this slot is set.
				if (__Hitfix0_get_needacp != null)
					return __Hitfix0_get_needacp.Invoke(__Hitfix_xluaStateTable);
				return _needacp;
			}
			set
			{
				if (__Hitfix0_set_needacp != null)
				{
					__Hitfix0_set_needacp.Invoke(__Hitfix_xluaStateTable, value);
					return;
				}
				_needacp = value;
			}
		}

		/// <summary>
		/// Holds the fields that arrive with tags this class does not declare; it stays null until
		/// something asks for it with createIfMissing set.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Explicit interface implementation, so it can be reached only through an IExtensible
		/// reference, which is how protobuf-net calls it during reads and writes.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			if (__Hitfix0_GetExtensionObject != null)
				return __Hitfix0_GetExtensionObject.Invoke(__Hitfix_xluaStateTable, createIfMissing);
			// protobuf-net's helper creates the buffer lazily in the referenced field when
			// createIfMissing is true; with false and nothing created yet it returns null.
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Request with only the two identifier fields at tags 1 and 2 and no other payload.
	/// </summary>
	[ProtoContract(Name = @"CS_PacketGuildEnlargeReq")]
	[global::System.Serializable]
	public class CS_PacketGuildEnlargeReq : IExtensible
	{
		private XLua.LuaTable __Hitfix_xluaStateTable;
		/// <summary>
		/// These delegate types match those of the neighbouring classes, yet each class owns
		/// separate static fields, so a hook installed here does not affect any other packet class.
		/// </summary>
		private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
		private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
		private static XLua.__Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;
		private static XLua.__Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;
		private static XLua.__Gen_Hotfix_Delegate1237 __Hitfix0_get_id2;
		private static XLua.__Gen_Hotfix_Delegate1238 __Hitfix0_set_id2;

		/// <summary>
		/// Same construction sequence as the other classes: the Lua table exists only if the
		/// constructor hook was present at this moment.
		/// </summary>
		public CS_PacketGuildEnlargeReq()
		{
			if (_c__Hitfix0_ctor != null)
				__Hitfix_xluaStateTable = _c__Hitfix0_ctor.Invoke(this);
		}

		private PacketID _id1;
		[ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1
		{
			get
			{
				// Serialization reads through this getter, so a hook here changes what goes out on
				// the wire as well as what managed callers see.
				if (__Hitfix0_get_id1 != null)
					return __Hitfix0_get_id1.Invoke(__Hitfix_xluaStateTable);
				return _id1;
			}
			set
			{
				if (__Hitfix0_set_id1 != null)
				{
					__Hitfix0_set_id1.Invoke(__Hitfix_xluaStateTable, value);
					return;
				}
				_id1 = value;
			}
		}

		private PacketID2 _id2;
		[ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get
			{
				if (__Hitfix0_get_id2 != null)
					return __Hitfix0_get_id2.Invoke(__Hitfix_xluaStateTable);
				return _id2;
			}
			set
			{
				if (__Hitfix0_set_id2 != null)
				{
					__Hitfix0_set_id2.Invoke(__Hitfix_xluaStateTable, value);
					return;
				}
				// Reached only when no setter hook is present; deserialization also assigns
				// through this setter.
				_id2 = value;
			}
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			if (__Hitfix0_GetExtensionObject != null)
				return __Hitfix0_GetExtensionObject.Invoke(__Hitfix_xluaStateTable, createIfMissing);
			// Unknown tags received on this request are kept in extensionObject only on this
			// fallback path.
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Response to the request above, adding a required result code at tag 3.
	/// </summary>
	[ProtoContract(Name = @"CS_PacketGuildEnlargeRes")]
	[global::System.Serializable]
	public class CS_PacketGuildEnlargeRes : IExtensible
	{
		private XLua.LuaTable __Hitfix_xluaStateTable;
		/// <summary>
		/// Stays null unless script code assigns it, and while it is null the constructor leaves
		/// __Hitfix_xluaStateTable null.
		/// </summary>
		private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
		private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
		private static XLua.__Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;
		private static XLua.__Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;
		private static XLua.__Gen_Hotfix_Delegate1237 __Hitfix0_get_id2;
		private static XLua.__Gen_Hotfix_Delegate1238 __Hitfix0_set_id2;
		private static XLua.__Gen_Hotfix_Delegate1239 __Hitfix0_get_res;
		private static XLua.__Gen_Hotfix_Delegate1240 __Hitfix0_set_res;

		public CS_PacketGuildEnlargeRes()
		{
			if (_c__Hitfix0_ctor != null)
				__Hitfix_xluaStateTable = _c__Hitfix0_ctor.Invoke(this);
		}

		private PacketID _id1;
		[ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1
		{
			get
			{
				if (__Hitfix0_get_id1 != null)
					return __Hitfix0_get_id1.Invoke(__Hitfix_xluaStateTable);
				return _id1;
			}
			set
			{
				if (__Hitfix0_set_id1 != null)
				{
					__Hitfix0_set_id1.Invoke(__Hitfix_xluaStateTable, value);
					return;
				}
				_id1 = value;
			}
		}

		private PacketID2 _id2;
		[ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get
			{
				if (__Hitfix0_get_id2 != null)
					return __Hitfix0_get_id2.Invoke(__Hitfix_xluaStateTable);
				return _id2;
			}
			set
			{
				if (__Hitfix0_set_id2 != null)
				{
					__Hitfix0_set_id2.Invoke(__Hitfix_xluaStateTable, value);
					return;
				}
				_id2 = value;
			}
		}

		private ret_error_code _res;
		/// <summary>
		/// As a TwosComplement varint, a negative enum value is sign-extended and takes ten bytes,
		/// while a small non-negative one such as 5 takes one.
		/// </summary>
		[ProtoMember(3, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ret_error_code res
		{
			get
			{
				// With the hook active the stored _res is ignored, including after
				// deserialization, which writes through the setter.
				if (__Hitfix0_get_res != null)
					return __Hitfix0_get_res.Invoke(__Hitfix_xluaStateTable);
				return _res;
			}
			set
			{
				if (__Hitfix0_set_res != null)
				{
					__Hitfix0_set_res.Invoke(__Hitfix_xluaStateTable, value);
					return;
				}
				_res = value;
			}
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			if (__Hitfix0_GetExtensionObject != null)
				return __Hitfix0_GetExtensionObject.Invoke(__Hitfix_xluaStateTable, createIfMissing);
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Request carrying the two identifier fields and one required integer at tag 3.
	/// </summary>
	[ProtoContract(Name = @"CS_PacketGuildContributeReq")]
	[global::System.Serializable]
	public class CS_PacketGuildContributeReq : IExtensible
	{
		private XLua.LuaTable __Hitfix_xluaStateTable;
		private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
		private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
		private static XLua.__Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;
		private static XLua.__Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;
		private static XLua.__Gen_Hotfix_Delegate1237 __Hitfix0_get_id2;
		private static XLua.__Gen_Hotfix_Delegate1238 __Hitfix0_set_id2;
		/// <summary>
		/// The delegate types used for this int property are also used by guildicon in the icon
		/// request and response.
		/// </summary>
		private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_contributeid;
		private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_contributeid;

		public CS_PacketGuildContributeReq()
		{
			if (_c__Hitfix0_ctor != null)
				__Hitfix_xluaStateTable = _c__Hitfix0_ctor.Invoke(this);
		}

		private PacketID _id1;
		[ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1
		{
			get
			{
				if (__Hitfix0_get_id1 != null)
					return __Hitfix0_get_id1.Invoke(__Hitfix_xluaStateTable);
				return _id1;
			}
			set
			{
				if (__Hitfix0_set_id1 != null)
				{
					__Hitfix0_set_id1.Invoke(__Hitfix_xluaStateTable, value);
					return;
				}
				_id1 = value;
			}
		}

		private PacketID2 _id2;
		[ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get
			{
				if (__Hitfix0_get_id2 != null)
					return __Hitfix0_get_id2.Invoke(__Hitfix_xluaStateTable);
				return _id2;
			}
			set
			{
				if (__Hitfix0_set_id2 != null)
				{
					__Hitfix0_set_id2.Invoke(__Hitfix_xluaStateTable, value);
					return;
				}
				_id2 = value;
			}
		}

		private int _contributeid;
		/// <summary>
		/// Worked encoding: 300 goes out as key 0x18 (tag 3, wire type 0) followed by the bytes
		/// 0xAC 0x02, while -1 takes ten bytes, since TwosComplement does not zigzag-encode.
		/// </summary>
		[ProtoMember(3, IsRequired = true, Name=@"contributeid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int contributeid
		{
			get
			{
				if (__Hitfix0_get_contributeid != null)
					return __Hitfix0_get_contributeid.Invoke(__Hitfix_xluaStateTable);
				return _contributeid;
			}
			set
			{
				if (__Hitfix0_set_contributeid != null)
				{
					// Value is handed to Lua unchanged; whatever range rules apply are left to the
					// hook or to the receiver.
					__Hitfix0_set_contributeid.Invoke(__Hitfix_xluaStateTable, value);
					return;
				}
				_contributeid = value;
			}
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			if (__Hitfix0_GetExtensionObject != null)
				return __Hitfix0_GetExtensionObject.Invoke(__Hitfix_xluaStateTable, createIfMissing);
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Response with the same three fields and tags as the enlarge response, but a different
	/// contract name, so the two are distinct types to protobuf-net.
	/// </summary>
	[ProtoContract(Name = @"CS_PacketGuildContributeRes")]
	[global::System.Serializable]
	public class CS_PacketGuildContributeRes : IExtensible
	{
		private XLua.LuaTable __Hitfix_xluaStateTable;
		private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
		private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
		private static XLua.__Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;
		private static XLua.__Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;
		private static XLua.__Gen_Hotfix_Delegate1237 __Hitfix0_get_id2;
		private static XLua.__Gen_Hotfix_Delegate1238 __Hitfix0_set_id2;
		private static XLua.__Gen_Hotfix_Delegate1239 __Hitfix0_get_res;
		private static XLua.__Gen_Hotfix_Delegate1240 __Hitfix0_set_res;

		public CS_PacketGuildContributeRes()
		{
			// Each response class checks only its own constructor slot, so hooking one response
			// type does not attach state tables to the others.
			if (_c__Hitfix0_ctor != null)
				__Hitfix_xluaStateTable = _c__Hitfix0_ctor.Invoke(this);
		}

		private PacketID _id1;
		[ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1
		{
			get
			{
				if (__Hitfix0_get_id1 != null)
					return __Hitfix0_get_id1.Invoke(__Hitfix_xluaStateTable);
				return _id1;
			}
			set
			{
				if (__Hitfix0_set_id1 != null)
				{
					__Hitfix0_set_id1.Invoke(__Hitfix_xluaStateTable, value);
					return;
				}
				_id1 = value;
			}
		}

		private PacketID2 _id2;
		[ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get
			{
				if (__Hitfix0_get_id2 != null)
					return __Hitfix0_get_id2.Invoke(__Hitfix_xluaStateTable);
				return _id2;
			}
			set
			{
				if (__Hitfix0_set_id2 != null)
				{
					__Hitfix0_set_id2.Invoke(__Hitfix_xluaStateTable, value);
					return;
				}
				_id2 = value;
			}
		}

		private ret_error_code _res;
		[ProtoMember(3, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ret_error_code res
		{
			get
			{
				if (__Hitfix0_get_res != null)
					return __Hitfix0_get_res.Invoke(__Hitfix_xluaStateTable);
				return _res;
			}
			set
			{
				if (__Hitfix0_set_res != null)
				{
					__Hitfix0_set_res.Invoke(__Hitfix_xluaStateTable, value);
					return;
				}
				_res = value;
			}
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			if (__Hitfix0_GetExtensionObject != null)
				return __Hitfix0_GetExtensionObject.Invoke(__Hitfix_xluaStateTable, createIfMissing);
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Request with only the two identifier fields, the same shape as the enlarge request.
	/// </summary>
	[ProtoContract(Name = @"CS_PacketGuildSignReq")]
	[global::System.Serializable]
	public class CS_PacketGuildSignReq : IExtensible
	{
		private XLua.LuaTable __Hitfix_xluaStateTable;
		private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
		private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
		private static XLua.__Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;
		private static XLua.__Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;
		private static XLua.__Gen_Hotfix_Delegate1237 __Hitfix0_get_id2;
		private static XLua.__Gen_Hotfix_Delegate1238 __Hitfix0_set_id2;

		/// <summary>
		/// No field is set here, so the enum identifiers start at their zero value until assigned.
		/// </summary>
		public CS_PacketGuildSignReq()
		{
			if (_c__Hitfix0_ctor != null)
				__Hitfix_xluaStateTable = _c__Hitfix0_ctor.Invoke(this);
		}

		private PacketID _id1;
		[ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1
		{
			get
			{
				if (__Hitfix0_get_id1 != null)
					return __Hitfix0_get_id1.Invoke(__Hitfix_xluaStateTable);
				return _id1;
			}
			set
			{
				if (__Hitfix0_set_id1 != null)
				{
					__Hitfix0_set_id1.Invoke(__Hitfix_xluaStateTable, value);
					return;
				}
				_id1 = value;
			}
		}

		private PacketID2 _id2;
		[ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get
			{
				if (__Hitfix0_get_id2 != null)
					return __Hitfix0_get_id2.Invoke(__Hitfix_xluaStateTable);
				return _id2;
			}
			set
			{
				if (__Hitfix0_set_id2 != null)
				{
					__Hitfix0_set_id2.Invoke(__Hitfix_xluaStateTable, value);
					return;
				}
				_id2 = value;
			}
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			if (__Hitfix0_GetExtensionObject != null)
				return __Hitfix0_GetExtensionObject.Invoke(__Hitfix_xluaStateTable, createIfMissing);
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Response adding an optional nested object at tag 4 to the usual identifiers and result code.
	/// </summary>
	[ProtoContract(Name = @"CS_PacketGuildSignRes")]
	[global::System.Serializable]
	public class CS_PacketGuildSignRes : IExtensible
	{
		private XLua.LuaTable __Hitfix_xluaStateTable;
		private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
		private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
		private static XLua.__Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;
		private static XLua.__Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;
		private static XLua.__Gen_Hotfix_Delegate1237 __Hitfix0_get_id2;
		private static XLua.__Gen_Hotfix_Delegate1238 __Hitfix0_set_id2;
		private static XLua.__Gen_Hotfix_Delegate1239 __Hitfix0_get_res;
		private static XLua.__Gen_Hotfix_Delegate1240 __Hitfix0_set_res;
		/// <summary>
		/// The getter and setter for unzippedinfo use different delegate types from the int and
		/// enum accessors because they pass an object reference.
		/// </summary>
		private static XLua.__Gen_Hotfix_Delegate1258 __Hitfix0_get_unzippedinfo;
		private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set_unzippedinfo;

		public CS_PacketGuildSignRes()
		{
			if (_c__Hitfix0_ctor != null)
				__Hitfix_xluaStateTable = _c__Hitfix0_ctor.Invoke(this);
		}

		private PacketID _id1;
		[ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1
		{
			get
			{
				if (__Hitfix0_get_id1 != null)
					return __Hitfix0_get_id1.Invoke(__Hitfix_xluaStateTable);
				return _id1;
			}
			set
			{
				if (__Hitfix0_set_id1 != null)
				{
					__Hitfix0_set_id1.Invoke(__Hitfix_xluaStateTable, value);
					return;
				}
				_id1 = value;
			}
		}

		private PacketID2 _id2;
		[ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get
			{
				if (__Hitfix0_get_id2 != null)
					return __Hitfix0_get_id2.Invoke(__Hitfix_xluaStateTable);
				return _id2;
			}
			set
			{
				if (__Hitfix0_set_id2 != null)
				{
					__Hitfix0_set_id2.Invoke(__Hitfix_xluaStateTable, value);
					return;
				}
				_id2 = value;
			}
		}

		private ret_error_code _res;
		[ProtoMember(3, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ret_error_code res
		{
			get
			{
				if (__Hitfix0_get_res != null)
					return __Hitfix0_get_res.Invoke(__Hitfix_xluaStateTable);
				return _res;
			}
			set
			{
				if (__Hitfix0_set_res != null)
				{
					__Hitfix0_set_res.Invoke(__Hitfix_xluaStateTable, value);
					return;
				}
				_res = value;
			}
		}

		private ShopUnzippedInfo _unzippedinfo;
		/// <summary>
		/// With IsRequired false and a default of null, protobuf-net omits the field when it is
		/// null, and a message read without tag 4 leaves it null, so readers must handle a missing
		/// value.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"unzippedinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public ShopUnzippedInfo unzippedinfo
		{
			get
			{
				// The hook may return null even after a non-null value has been assigned, because
				// assignments also route through Lua when the setter slot is set.
				if (__Hitfix0_get_unzippedinfo != null)
					return __Hitfix0_get_unzippedinfo.Invoke(__Hitfix_xluaStateTable);
				return _unzippedinfo;
			}
			set
			{
				if (__Hitfix0_set_unzippedinfo != null)
				{
					__Hitfix0_set_unzippedinfo.Invoke(__Hitfix_xluaStateTable, value);
					return;
				}
				// Stores the reference itself; later changes made to the object through another
				// reference are seen here too.
				_unzippedinfo = value;
			}
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			if (__Hitfix0_GetExtensionObject != null)
				return __Hitfix0_GetExtensionObject.Invoke(__Hitfix_xluaStateTable, createIfMissing);
			// Same fallback as the other classes, keeping unknown tags in this instance's own
			// extensionObject.
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Request carrying the two identifier fields and a required integer at tag 3.
	/// </summary>
	[ProtoContract(Name = @"CS_PacketGuildIconReq")]
	[global::System.Serializable]
	public class CS_PacketGuildIconReq : IExtensible
	{
		private XLua.LuaTable __Hitfix_xluaStateTable;
		private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
		private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
		private static XLua.__Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;
		private static XLua.__Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;
		private static XLua.__Gen_Hotfix_Delegate1237 __Hitfix0_get_id2;
		private static XLua.__Gen_Hotfix_Delegate1238 __Hitfix0_set_id2;
		private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_guildicon;
		private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_guildicon;

		public CS_PacketGuildIconReq()
		{
			if (_c__Hitfix0_ctor != null)
				__Hitfix_xluaStateTable = _c__Hitfix0_ctor.Invoke(this);
		}

		private PacketID _id1;
		[ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1
		{
			get
			{
				if (__Hitfix0_get_id1 != null)
					return __Hitfix0_get_id1.Invoke(__Hitfix_xluaStateTable);
				return _id1;
			}
			set
			{
				if (__Hitfix0_set_id1 != null)
				{
					__Hitfix0_set_id1.Invoke(__Hitfix_xluaStateTable, value);
					return;
				}
				_id1 = value;
			}
		}

		private PacketID2 _id2;
		[ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get
			{
				if (__Hitfix0_get_id2 != null)
					return __Hitfix0_get_id2.Invoke(__Hitfix_xluaStateTable);
				return _id2;
			}
			set
			{
				if (__Hitfix0_set_id2 != null)
				{
					__Hitfix0_set_id2.Invoke(__Hitfix_xluaStateTable, value);
					return;
				}
				_id2 = value;
			}
		}

		private int _guildicon;
		/// <summary>
		/// Tag 3 here, while the matching response puts guildicon at tag 4 because res takes tag 3;
		/// tags are numbered per message, so each must stay fixed to keep the peer reading the
		/// right field.
		/// </summary>
		[ProtoMember(3, IsRequired = true, Name=@"guildicon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int guildicon
		{
			get
			{
				// Same accessor pattern as contributeid, including the use of the same delegate
				// types.
				if (__Hitfix0_get_guildicon != null)
					return __Hitfix0_get_guildicon.Invoke(__Hitfix_xluaStateTable);
				return _guildicon;
			}
			set
			{
				if (__Hitfix0_set_guildicon != null)
				{
					__Hitfix0_set_guildicon.Invoke(__Hitfix_xluaStateTable, value);
					return;
				}
				_guildicon = value;
			}
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			if (__Hitfix0_GetExtensionObject != null)
				return __Hitfix0_GetExtensionObject.Invoke(__Hitfix_xluaStateTable, createIfMissing);
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Response returning the result code at tag 3 and an icon integer at tag 4.
	/// </summary>
	[ProtoContract(Name = @"CS_PacketGuildIconRes")]
	[global::System.Serializable]
	public class CS_PacketGuildIconRes : IExtensible
	{
		private XLua.LuaTable __Hitfix_xluaStateTable;
		private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
		private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
		private static XLua.__Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;
		private static XLua.__Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;
		private static XLua.__Gen_Hotfix_Delegate1237 __Hitfix0_get_id2;
		private static XLua.__Gen_Hotfix_Delegate1238 __Hitfix0_set_id2;
		private static XLua.__Gen_Hotfix_Delegate1239 __Hitfix0_get_res;
		private static XLua.__Gen_Hotfix_Delegate1240 __Hitfix0_set_res;
		/// <summary>
		/// Separate from the request's guildicon slots, so the request and response can be hooked
		/// independently.
		/// </summary>
		private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_guildicon;
		private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_guildicon;

		public CS_PacketGuildIconRes()
		{
			if (_c__Hitfix0_ctor != null)
				__Hitfix_xluaStateTable = _c__Hitfix0_ctor.Invoke(this);
		}

		private PacketID _id1;
		[ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1
		{
			get
			{
				if (__Hitfix0_get_id1 != null)
					return __Hitfix0_get_id1.Invoke(__Hitfix_xluaStateTable);
				return _id1;
			}
			set
			{
				if (__Hitfix0_set_id1 != null)
				{
					__Hitfix0_set_id1.Invoke(__Hitfix_xluaStateTable, value);
					return;
				}
				_id1 = value;
			}
		}

		private PacketID2 _id2;
		[ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get
			{
				if (__Hitfix0_get_id2 != null)
					return __Hitfix0_get_id2.Invoke(__Hitfix_xluaStateTable);
				return _id2;
			}
			set
			{
				if (__Hitfix0_set_id2 != null)
				{
					__Hitfix0_set_id2.Invoke(__Hitfix_xluaStateTable, value);
					return;
				}
				_id2 = value;
			}
		}

		private ret_error_code _res;
		[ProtoMember(3, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ret_error_code res
		{
			get
			{
				if (__Hitfix0_get_res != null)
					return __Hitfix0_get_res.Invoke(__Hitfix_xluaStateTable);
				return _res;
			}
			set
			{
				if (__Hitfix0_set_res != null)
				{
					__Hitfix0_set_res.Invoke(__Hitfix_xluaStateTable, value);
					return;
				}
				_res = value;
			}
		}

		private int _guildicon;
		/// <summary>
		/// Required, so 0 is written as the key 0x20 followed by the single byte 0x00 instead of
		/// being omitted.
		/// </summary>
		[ProtoMember(4, IsRequired = true, Name=@"guildicon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int guildicon
		{
			get
			{
				if (__Hitfix0_get_guildicon != null)
					return __Hitfix0_get_guildicon.Invoke(__Hitfix_xluaStateTable);
				return _guildicon;
			}
			set
			{
				if (__Hitfix0_set_guildicon != null)
				{
					__Hitfix0_set_guildicon.Invoke(__Hitfix_xluaStateTable, value);
					return;
				}
				// The last stored value is kept only here; a getter hook that ignores it will not
				// report it.
				_guildicon = value;
			}
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			if (__Hitfix0_GetExtensionObject != null)
				return __Hitfix0_GetExtensionObject.Invoke(__Hitfix_xluaStateTable, createIfMissing);
			// Returns the same lazily created buffer on every later call for this instance once
			// one exists.
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}



}
