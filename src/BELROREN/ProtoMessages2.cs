/*
 * Declares response messages as protobuf-net contracts: each class maps its properties to protobuf
 * field numbers so the serializer can write and read it as one wire message. Every class starts
 * with two identifier fields marked required, followed by optional fields that hold plain values,
 * nested messages or repeated lists. On decode the library fills a new instance through the
 * property setters and appends to the read-only lists. Field numbers, not property names, set the
 * wire layout, so renumbering a field breaks compatibility with the peer.
 */
using ProtoBuf;

// Protocol messages and records that no other file holds; each CS_Packet message carries its ids in fields 1 and 2. These name types of group 2.
namespace BELROREN
{
	[global::System.Serializable, ProtoContract(Name=@"CS_PacketBabyInRoomRes")]
	public partial class CS_PacketBabyInRoomRes : IExtensible
	{
		private PacketID _id1;
		/// <summary>
		/// IsRequired makes the serializer write this value even when it equals the enum's zero
		/// value, so the identifier is always on the wire.
		/// </summary>
		[ProtoMember(1, IsRequired=true, Name=@"id1", DataFormat=DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return this._id1; }
			set { this._id1 = value; }
		}
		private PacketID2 _id2;
		[ProtoMember(2, IsRequired=true, Name=@"id2", DataFormat=DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return this._id2; }
			set { this._id2 = value; }
		}
		private bool _inRoom;
		/// <summary>
		/// Because the field is optional, a false value is left out when writing, so the receiver
		/// cannot tell an absent field from an explicit false.
		/// </summary>
		[ProtoMember(3, IsRequired=false, Name=@"inRoom", DataFormat=DataFormat.TwosComplement)]
		public bool inRoom
		{
			get { return this._inRoom; }
			set { this._inRoom = value; }
		}
		/// <summary>
		/// The list is created once and has no setter, so it is never null. The deserializer
		/// appends one item for each field 4 entry, and an empty list writes nothing.
		/// </summary>
		private readonly global::System.Collections.Generic.List<PacketSlotUserInfo> _userinfo = new global::System.Collections.Generic.List<PacketSlotUserInfo>();
		[ProtoMember(4, Name=@"userinfo", DataFormat=DataFormat.Default)]
		public global::System.Collections.Generic.List<PacketSlotUserInfo> userinfo
		{
			get { return this._userinfo; }
		}
		private int _usersn;
		/// <summary>
		/// TwosComplement writes a plain varint, so a negative usersn such as -1 takes ten bytes,
		/// while 0 is left out entirely because the field is optional.
		/// </summary>
		[ProtoMember(5, IsRequired=false, Name=@"usersn", DataFormat=DataFormat.TwosComplement)]
		public int usersn
		{
			get { return this._usersn; }
			set { this._usersn = value; }
		}
		private IExtension extensionObject;
		/// <summary>
		/// Holds fields this class does not declare and is created only when createIfMissing is
		/// true, so unknown data read from the wire can be written back out.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketCoupleInfoRes")]
	public partial class CS_PacketCoupleInfoRes : IExtensible
	{
		private PacketID _id1;
		[ProtoMember(1, IsRequired=true, Name=@"id1", DataFormat=DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return this._id1; }
			set { this._id1 = value; }
		}
		private PacketID2 _id2;
		[ProtoMember(2, IsRequired=true, Name=@"id2", DataFormat=DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return this._id2; }
			set { this._id2 = value; }
		}
		private CoupleInfo _coupleinfo;
		/// <summary>
		/// A null coupleinfo is not written at all; a set one is encoded as a length-prefixed
		/// nested message in field 3.
		/// </summary>
		[ProtoMember(3, IsRequired=false, Name=@"coupleinfo", DataFormat=DataFormat.Default)]
		public CoupleInfo coupleinfo
		{
			get { return this._coupleinfo; }
			set { this._coupleinfo = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketGameEndRes")]
	public partial class CS_PacketGameEndRes : IExtensible
	{
		private PacketID _id1;
		[ProtoMember(1, IsRequired=true, Name=@"id1", DataFormat=DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return this._id1; }
			set { this._id1 = value; }
		}
		private PacketID2 _id2;
		[ProtoMember(2, IsRequired=true, Name=@"id2", DataFormat=DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return this._id2; }
			set { this._id2 = value; }
		}
		/// <summary>
		/// Each PacketRecord is written as its own field 3 entry in list order, and decoding keeps
		/// that order.
		/// </summary>
		private readonly global::System.Collections.Generic.List<PacketRecord> _record = new global::System.Collections.Generic.List<PacketRecord>();
		[ProtoMember(3, Name=@"record", DataFormat=DataFormat.Default)]
		public global::System.Collections.Generic.List<PacketRecord> record
		{
			get { return this._record; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketGuildAppRes")]
	public partial class CS_PacketGuildAppRes : IExtensible
	{
		private PacketID _id1;
		[ProtoMember(1, IsRequired=true, Name=@"id1", DataFormat=DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return this._id1; }
			set { this._id1 = value; }
		}
		private PacketID2 _id2;
		[ProtoMember(2, IsRequired=true, Name=@"id2", DataFormat=DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return this._id2; }
			set { this._id2 = value; }
		}
		private ret_error_code _res;
		/// <summary>
		/// If res holds the enum's zero value, it is dropped on write and comes back as the default
		/// on read.
		/// </summary>
		[ProtoMember(3, IsRequired=false, Name=@"res", DataFormat=DataFormat.TwosComplement)]
		public ret_error_code res
		{
			get { return this._res; }
			set { this._res = value; }
		}
		private PacketGuildInfo _guildinfo;
		[ProtoMember(4, IsRequired=false, Name=@"guildinfo", DataFormat=DataFormat.Default)]
		public PacketGuildInfo guildinfo
		{
			get { return this._guildinfo; }
			set { this._guildinfo = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketRoomEnterRes")]
	public partial class CS_PacketRoomEnterRes : IExtensible
	{
		private PacketID _id1;
		[ProtoMember(1, IsRequired=true, Name=@"id1", DataFormat=DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return this._id1; }
			set { this._id1 = value; }
		}
		private PacketID2 _id2;
		[ProtoMember(2, IsRequired=true, Name=@"id2", DataFormat=DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return this._id2; }
			set { this._id2 = value; }
		}
		private ret_error_code _res;
		[ProtoMember(3, IsRequired=false, Name=@"res", DataFormat=DataFormat.TwosComplement)]
		public ret_error_code res
		{
			get { return this._res; }
			set { this._res = value; }
		}
		private PacketRoomInfo _roominfo;
		/// <summary>
		/// Here roominfo is field 4 because res takes field 3, while CS_PacketRoomUpdateRes puts
		/// the same type at field 3, so field numbers must not be copied between the two messages.
		/// </summary>
		[ProtoMember(4, IsRequired=false, Name=@"roominfo", DataFormat=DataFormat.Default)]
		public PacketRoomInfo roominfo
		{
			get { return this._roominfo; }
			set { this._roominfo = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketRoomUpdateRes")]
	public partial class CS_PacketRoomUpdateRes : IExtensible
	{
		private PacketID _id1;
		[ProtoMember(1, IsRequired=true, Name=@"id1", DataFormat=DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return this._id1; }
			set { this._id1 = value; }
		}
		private PacketID2 _id2;
		[ProtoMember(2, IsRequired=true, Name=@"id2", DataFormat=DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return this._id2; }
			set { this._id2 = value; }
		}
		private PacketRoomInfo _roominfo;
		/// <summary>
		/// With no result code, roominfo is field 3; if it is null, the message carries only the
		/// two identifiers.
		/// </summary>
		[ProtoMember(3, IsRequired=false, Name=@"roominfo", DataFormat=DataFormat.Default)]
		public PacketRoomInfo roominfo
		{
			get { return this._roominfo; }
			set { this._roominfo = value; }
		}
		private IExtension extensionObject;
		/// <summary>
		/// The deserializer requests this store when it meets an unknown field number, so such data
		/// survives a read-and-write round trip through this class.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
