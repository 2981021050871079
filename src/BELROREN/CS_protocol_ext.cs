/*
 * Defines protobuf-net message contracts for pet operations: equipping or unequipping, evolving,
 * changing the evolution, and renaming. Each request carries a pet identifier and the data for the
 * action. Each response adds a ret_error_code and echoes the pet back with the resulting values.
 * Every message starts with the same pair of packet identifiers, id1 and id2, as fields 1 and 2.
 * Peers must agree on these field numbers and types for the bytes to decode.
 */
using System;
using ProtoBuf;
using System.Xml.Serialization;
namespace BELROREN
{
	/// <summary>
	/// Request to equip or unequip a pet, chosen by the equip flag.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"CS_PacketPetEquipReq")]
	[Serializable]
	public class CS_PacketPetEquipReq : global::ProtoBuf.IExtensible
	{
		private PacketID _id1;
		/// <summary>
		/// IsRequired = true makes protobuf-net write this field even when it holds the enum's zero
		/// value. Each message in the file therefore always starts with field 1 and field 2 on the
		/// wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return _id1; }
			set { _id1 = value; }
		}

		private PacketID2 _id2;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return _id2; }
			set { _id2 = value; }
		}

		private uint _petuid;
		/// <summary>
		/// A uint under TwosComplement is a plain varint. A value of 300, for example, takes two
		/// bytes after the tag.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"petuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint petuid
		{
			get { return _petuid; }
			set { _petuid = value; }
		}

		private bool _equip;
		/// <summary>
		/// With DataFormat.Default a bool travels as a varint of 0 or 1. Because the field is
		/// required, false is still written.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"equip", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool equip
		{
			get { return _equip; }
			set { _equip = value; }
		}

		private IExtension extensionObject;
		/// <summary>
		/// Keeps any fields the reader does not recognise in extensionObject, so they survive a
		/// read followed by a write. With createIfMissing false and nothing stored, no extension
		/// object is created.
		/// </summary>
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

	}

	/// <summary>
	/// Response to the equip request. It keeps the same field order as the request but adds res at
	/// field 3, which shifts petuid to 4 and equip to 5.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"CS_PacketPetEquipRes")]
	[Serializable]
	public class CS_PacketPetEquipRes : global::ProtoBuf.IExtensible
	{
		private PacketID _id1;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return _id1; }
			set { _id1 = value; }
		}

		private PacketID2 _id2;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return _id2; }
			set { _id2 = value; }
		}

		private ret_error_code _res;
		/// <summary>
		/// The result code travels as a varint of the enum's underlying value. A negative value
		/// under TwosComplement takes ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ret_error_code res
		{
			get { return _res; }
			set { _res = value; }
		}

		private uint _petuid;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"petuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint petuid
		{
			get { return _petuid; }
			set { _petuid = value; }
		}

		private bool _equip;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"equip", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool equip
		{
			get { return _equip; }
			set { _equip = value; }
		}

		private IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

	}

	/// <summary>
	/// Request to evolve a pet. Only the pet identifier is sent beyond the packet identifiers.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"CS_PacketPetEvolReq")]
	[Serializable]
	public class CS_PacketPetEvolReq : global::ProtoBuf.IExtensible
	{
		private PacketID _id1;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return _id1; }
			set { _id1 = value; }
		}

		private PacketID2 _id2;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return _id2; }
			set { _id2 = value; }
		}

		private uint _petuid;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"petuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint petuid
		{
			get { return _petuid; }
			set { _petuid = value; }
		}

		private IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

	}

	/// <summary>
	/// Response to the evolve request. It holds the result code, the pet, and an optional evolution
	/// value.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"CS_PacketPetEvolRes")]
	[Serializable]
	public class CS_PacketPetEvolRes : global::ProtoBuf.IExtensible
	{
		private PacketID _id1;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return _id1; }
			set { _id1 = value; }
		}

		private PacketID2 _id2;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return _id2; }
			set { _id2 = value; }
		}

		private ret_error_code _res;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ret_error_code res
		{
			get { return _res; }
			set { _res = value; }
		}

		private uint _petuid;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"petuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint petuid
		{
			get { return _petuid; }
			set { _petuid = value; }
		}

		private int _evol = default(int);
		/// <summary>
		/// This is the only optional field in the file. Because DefaultValue is 0, protobuf-net
		/// skips it whenever evol is 0, and a reader that finds it absent leaves 0, so an absent
		/// value and 0 look the same. With evol = 3, the writer emits tag byte 0x28 (field 5
		/// shifted left by 3, wire type 0) followed by 0x03.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"evol", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int evol
		{
			get { return _evol; }
			set { _evol = value; }
		}

		private IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

	}

	/// <summary>
	/// Request to set a pet's evolution to a given value.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"CS_PacketPetChangeEvolReq")]
	[Serializable]
	public class CS_PacketPetChangeEvolReq : global::ProtoBuf.IExtensible
	{
		private PacketID _id1;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return _id1; }
			set { _id1 = value; }
		}

		private PacketID2 _id2;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return _id2; }
			set { _id2 = value; }
		}

		private uint _petuid;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"petuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint petuid
		{
			get { return _petuid; }
			set { _petuid = value; }
		}

		private int _evol;
		/// <summary>
		/// Unlike the evolve response, evol is required here. It is written even when it is 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"evol", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int evol
		{
			get { return _evol; }
			set { _evol = value; }
		}

		private IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

	}

	/// <summary>
	/// Response to the change-evolution request. Alongside the result and the pet, it returns an
	/// item code and the evolution value at fields 5 and 6.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"CS_PacketPetChangeEvolRes")]
	[Serializable]
	public class CS_PacketPetChangeEvolRes : global::ProtoBuf.IExtensible
	{
		private PacketID _id1;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return _id1; }
			set { _id1 = value; }
		}

		private PacketID2 _id2;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return _id2; }
			set { _id2 = value; }
		}

		private ret_error_code _res;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ret_error_code res
		{
			get { return _res; }
			set { _res = value; }
		}

		private uint _petuid;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"petuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint petuid
		{
			get { return _petuid; }
			set { _petuid = value; }
		}

		private int _itemcode;
		/// <summary>
		/// The item code is a signed int under TwosComplement. Values from 0 to 127 take one byte,
		/// and a negative value takes ten.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"itemcode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int itemcode
		{
			get { return _itemcode; }
			set { _itemcode = value; }
		}

		private int _evol;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"evol", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int evol
		{
			get { return _evol; }
			set { _evol = value; }
		}

		private IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

	}

	/// <summary>
	/// Request to rename a pet to the given name.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"CS_PacketPetRenameReq")]
	[Serializable]
	public class CS_PacketPetRenameReq : global::ProtoBuf.IExtensible
	{
		private PacketID _id1;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return _id1; }
			set { _id1 = value; }
		}

		private PacketID2 _id2;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return _id2; }
			set { _id2 = value; }
		}

		private int _petuid;
		/// <summary>
		/// In this message petuid is a signed int rather than a uint. It still uses field 3, so a
		/// negative value would encode as a ten-byte varint.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"petuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int petuid
		{
			get { return _petuid; }
			set { _petuid = value; }
		}

		private string _name;
		/// <summary>
		/// Strings are written as a length prefix followed by their UTF-8 bytes. A five-character
		/// ASCII name takes one length byte and five data bytes after the tag.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}

		private IExtension extensionObject;
		/// <summary>
		/// Same extension handling as the other messages. Unknown fields received with a rename
		/// request stay in extensionObject for re-serialization.
		/// </summary>
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

	}
}
