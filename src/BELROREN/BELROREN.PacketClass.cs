/*
 * Request and response messages for stage changes, game mode changes, room kick-outs and display
 * toggles, declared as protobuf-net contracts so the serializer can turn each object into tagged
 * binary fields and back. Every class puts two routing identifiers at tags 1 and 2 and its payload
 * at tags 3 onward. protobuf-net finds fields by these tag numbers, not by name or declaration
 * order, so a tag can't be reused or renumbered without breaking peers. The classes hold no logic:
 * callers set properties and hand the object to the serializer, or read the properties after
 * deserialization.
 */
using global::System;
using global::System.Collections.Generic;
using global::ProtoBuf;
using global::System.ComponentModel;
namespace BELROREN
{

 	/// <summary>
 	/// All four tags here are required, so protobuf-net writes each one even when it holds zero or
 	/// false, and the output always carries all four fields.
 	/// </summary>
 	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketChangeStageReq")]
	public class CS_PacketChangeStageReq : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// The enum is written as a varint of its underlying numeric value (TwosComplement), so
		/// renumbering PacketID members changes the bytes on the wire even if the names stay the
		/// same.
		/// </summary>
		private BELROREN.PacketID _id1;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public BELROREN.PacketID id1
		{
			get { return _id1; }
			set { _id1 = value; }
		}
		private BELROREN.PacketID2 _id2;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public BELROREN.PacketID2 id2
		{
			get { return _id2; }
			set { _id2 = value; }
		}
		/// <summary>
		/// With stageid = 5 the field is written as key byte 0x18 (tag 3 shifted left three bits,
		/// varint wire type 0) followed by 0x05. A negative value under TwosComplement takes ten
		/// bytes.
		/// </summary>
		private int _stageid;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"stageid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int stageid
		{
			get { return _stageid; }
			set { _stageid = value; }
		}
		/// <summary>
		/// A bool travels as a varint holding 0 or 1 under tag 4.
		/// </summary>
		private bool _isrand;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"isrand", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isrand
		{
			get { return _isrand; }
			set { _isrand = value; }
		}
		/// <summary>
		/// Starts null. Extensible.GetExtensionObject creates it only when createIfMissing is true,
		/// and protobuf-net keeps unrecognized tags there during deserialization so they are
		/// written back out when the object is serialized again.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

 	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketChangeStageRes")]
	public class CS_PacketChangeStageRes : global::ProtoBuf.IExtensible
	{
		private BELROREN.PacketID _id1;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public BELROREN.PacketID id1
		{
			get { return _id1; }
			set { _id1 = value; }
		}
		private BELROREN.PacketID2 _id2;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public BELROREN.PacketID2 id2
		{
			get { return _id2; }
			set { _id2 = value; }
		}
		private int _stageid;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"stageid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int stageid
		{
			get { return _stageid; }
			set { _stageid = value; }
		}
		/// <summary>
		/// Unlike the request, this tag is an int. Because the request's bool also travels as a
		/// varint at tag 4, a value encoded as true there reads back here as 1, and false as 0.
		/// </summary>
		private int _isrand;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"isrand", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int isrand
		{
			get { return _isrand; }
			set { _isrand = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

 	/// <summary>
 	/// Pairs a specific game mode with a flag for a random one. Both are required, so both are sent
 	/// even when the flag is set.
 	/// </summary>
 	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketChangeGamemodeReq")]
	public class CS_PacketChangeGamemodeReq : global::ProtoBuf.IExtensible
	{
		private BELROREN.PacketID _id1;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public BELROREN.PacketID id1
		{
			get { return _id1; }
			set { _id1 = value; }
		}
		private BELROREN.PacketID2 _id2;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public BELROREN.PacketID2 id2
		{
			get { return _id2; }
			set { _id2 = value; }
		}
		/// <summary>
		/// GAMEMODE is written as the varint of its numeric value. The response declares this tag
		/// as a plain int, so it receives that raw number rather than the enum.
		/// </summary>
		private BELROREN.GAMEMODE _gamemode;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"gamemode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public BELROREN.GAMEMODE gamemode
		{
			get { return _gamemode; }
			set { _gamemode = value; }
		}
		private bool _randgamemode;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"randgamemode", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool randgamemode
		{
			get { return _randgamemode; }
			set { _randgamemode = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

 	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketChangeGamemodeRes")]
	public class CS_PacketChangeGamemodeRes : global::ProtoBuf.IExtensible
	{
		private BELROREN.PacketID _id1;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public BELROREN.PacketID id1
		{
			get { return _id1; }
			set { _id1 = value; }
		}
		private BELROREN.PacketID2 _id2;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public BELROREN.PacketID2 id2
		{
			get { return _id2; }
			set { _id2 = value; }
		}
		/// <summary>
		/// Holds the numeric value of a GAMEMODE. Casting it back to the enum is left to the
		/// reader, and a number with no matching member still casts without error.
		/// </summary>
		private int _gamemode;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"gamemode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int gamemode
		{
			get { return _gamemode; }
			set { _gamemode = value; }
		}
		private bool _randgamemode;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"randgamemode", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool randgamemode
		{
			get { return _randgamemode; }
			set { _randgamemode = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

 	/// <summary>
 	/// Tags 1 to 4 are required, while bySystem and flag are optional and have declared defaults,
 	/// so a minimal message carries only the first four fields.
 	/// </summary>
 	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketKickOutRoomRes")]
	public class CS_PacketKickOutRoomRes : global::ProtoBuf.IExtensible
	{
		private BELROREN.PacketID _id1;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public BELROREN.PacketID id1
		{
			get { return _id1; }
			set { _id1 = value; }
		}
		private BELROREN.PacketID2 _id2;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public BELROREN.PacketID2 id2
		{
			get { return _id2; }
			set { _id2 = value; }
		}
		/// <summary>
		/// Written as a length-prefixed UTF-8 string under tag 3, as protobuf encodes all strings.
		/// </summary>
		private string _nick;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"nick", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string nick
		{
			get { return _nick; }
			set { _nick = value; }
		}
		private int _slot;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"slot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int slot
		{
			get { return _slot; }
			set { _slot = value; }
		}
		/// <summary>
		/// Because IsRequired is false and DefaultValue is false, protobuf-net skips this field
		/// when it is false. A reader that finds tag 5 missing keeps the initializer's false, so
		/// both ends still agree on the value.
		/// </summary>
		private bool _bySystem = false;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"bySystem", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(false)]
		public bool bySystem
		{
			get { return _bySystem; }
			set { _bySystem = value; }
		}
		/// <summary>
		/// Same rule as bySystem: a flag of 0 is left out of the output and comes back as 0 on
		/// read, while flag = 3 is written as key 0x30 (tag 6, varint) followed by 0x03.
		/// </summary>
		private int _flag = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int flag
		{
			get { return _flag; }
			set { _flag = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

 	/// <summary>
 	/// The request and response for the display share identical tags and types. Bytes produced by
 	/// one therefore deserialize into the other, field for field.
 	/// </summary>
 	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketOperateDisplayReq")]
	public class CS_PacketOperateDisplayReq : global::ProtoBuf.IExtensible
	{
		private BELROREN.PacketID _id1;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public BELROREN.PacketID id1
		{
			get { return _id1; }
			set { _id1 = value; }
		}
		private BELROREN.PacketID2 _id2;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public BELROREN.PacketID2 id2
		{
			get { return _id2; }
			set { _id2 = value; }
		}
		/// <summary>
		/// EPOS is sent as the varint of its numeric value, so the member values must match on both
		/// ends.
		/// </summary>
		private BELROREN.EPOS _ktvpos;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"ktvpos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public BELROREN.EPOS ktvpos
		{
			get { return _ktvpos; }
			set { _ktvpos = value; }
		}
		/// <summary>
		/// Required, so a false value is still written explicitly instead of being left out.
		/// </summary>
		private bool _open;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"open", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool open
		{
			get { return _open; }
			set { _open = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

 	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketOperateDisplayRes")]
	public class CS_PacketOperateDisplayRes : global::ProtoBuf.IExtensible
	{
		private BELROREN.PacketID _id1;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public BELROREN.PacketID id1
		{
			get { return _id1; }
			set { _id1 = value; }
		}
		private BELROREN.PacketID2 _id2;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public BELROREN.PacketID2 id2
		{
			get { return _id2; }
			set { _id2 = value; }
		}
		private BELROREN.EPOS _ktvpos;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"ktvpos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public BELROREN.EPOS ktvpos
		{
			get { return _ktvpos; }
			set { _ktvpos = value; }
		}
		private bool _open;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"open", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool open
		{
			get { return _open; }
			set { _open = value; }
		}
		/// <summary>
		/// Each message object owns its own extension slot. Copying property values from one object
		/// to another doesn't carry unknown tags across; only reserializing the same instance does.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
