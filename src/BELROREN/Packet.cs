/*
 * Defines protobuf-net message contracts for a set of request and response packets covering
 * location changes, room entry notices, invitations, user lists and room lists. Each class is a
 * plain data holder that protobuf-net reads and writes by the numeric tags on its members. Every
 * class carries id1 and id2 under tags 1 and 2, ahead of its own payload. Every class implements
 * IExtensible, so fields it does not declare survive a read-and-write round trip.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace BELROREN
{

	/// <summary>
	/// System.Serializable is separate from the protobuf attributes: it marks the type for .NET
	/// runtime serialization, while the wire format comes only from ProtoContract and ProtoMember.
	/// </summary>
	[ProtoContract(Name = @"CS_PacketChangeLocationRes")] // CS_PacketChangeLocationRes
	[System.Serializable]
	public class CS_PacketChangeLocationRes : IExtensible
	{
		/// <summary>
		/// Backing fields start at the default value of their type, so a newly built packet has id1
		/// equal to default(PacketID) until the sender sets it.
		/// </summary>
		private PacketID _id1 = default(PacketID);

		/// <summary>
		/// Tag 1 is what identifies this field on the wire, and Name only feeds schema generation.
		/// Renumbering a tag stops the receiver from reading data written with the old number,
		/// while renaming the property does not. IsRequired = true makes protobuf-net write the
		/// field even when it holds its default value.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return this._id1; }
			set { this._id1 = value; }
		}

		private PacketID2 _id2 = default(PacketID2);

		[ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return this._id2; }
			set { this._id2 = value; }
		}

		/// <summary>
		/// Nested messages start as null and are encoded as length-prefixed sub-messages
		/// (DataFormat.Default). A reader creates the object when its tag appears in the data.
		/// </summary>
		private PacketBaseInfo _baseinfo = null;

		[ProtoMember(3, IsRequired = true, Name = @"baseinfo", DataFormat = DataFormat.Default)]
		public PacketBaseInfo baseinfo
		{
			get { return this._baseinfo; }
			set { this._baseinfo = value; }
		}

		private PacketGuildInfo _guildinfo = null;

		[ProtoMember(4, IsRequired = true, Name = @"guildinfo", DataFormat = DataFormat.Default)]
		public PacketGuildInfo guildinfo
		{
			get { return this._guildinfo; }
			set { this._guildinfo = value; }
		}

		private LOCATION _location = default(LOCATION);

		[ProtoMember(5, IsRequired = true, Name = @"location", DataFormat = DataFormat.TwosComplement)]
		public LOCATION location
		{
			get { return this._location; }
			set { this._location = value; }
		}

		private int _roomno = default(int);

		/// <summary>
		/// roomno is the only optional field in this class. With IsRequired = false and
		/// DefaultValue 0, protobuf-net skips it whenever it equals 0, and a reader that finds no
		/// tag 6 leaves it at 0. So a room number of 0 and an absent room number look the same to
		/// the receiver.
		/// </summary>
		[ProtoMember(6, IsRequired = false, Name = @"roomno", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int roomno
		{
			get { return this._roomno; }
			set { this._roomno = value; }
		}

		/// <summary>
		/// Holds fields read from the wire whose tags this class does not declare, so they can be
		/// written back out unchanged.
		/// </summary>
		private IExtension extensionObject;
		/// <summary>
		/// Extensible.GetExtensionObject creates the store lazily. With createIfMissing false and
		/// nothing stored it returns null; with true it allocates one and keeps it in
		/// extensionObject.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	} // end CS_PacketChangeLocationRes
	[ProtoContract(Name = @"CS_PacketEnterRoomNoticeRes")] // CS_PacketEnterRoomNoticeRes
	[System.Serializable]
	public class CS_PacketEnterRoomNoticeRes : IExtensible
	{
		private PacketID _id1 = default(PacketID);

		[ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return this._id1; }
			set { this._id1 = value; }
		}

		private PacketID2 _id2 = default(PacketID2);

		[ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return this._id2; }
			set { this._id2 = value; }
		}

		private int _slotidx = default(int);

		/// <summary>
		/// TwosComplement encodes an int as a plain varint, so slotidx 5 takes one byte. A negative
		/// value such as -1 is sign-extended to 64 bits and takes ten bytes.
		/// </summary>
		[ProtoMember(3, IsRequired = true, Name = @"slotidx", DataFormat = DataFormat.TwosComplement)]
		public int slotidx
		{
			get { return this._slotidx; }
			set { this._slotidx = value; }
		}

		private PacketSlotUserInfo _userinfo = null;

		[ProtoMember(4, IsRequired = true, Name = @"userinfo", DataFormat = DataFormat.Default)]
		public PacketSlotUserInfo userinfo
		{
			get { return this._userinfo; }
			set { this._userinfo = value; }
		}

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	} // end CS_PacketEnterRoomNoticeRes
	[ProtoContract(Name = @"CS_PacketInviteReq")] // CS_PacketInviteReq
	[System.Serializable]
	public class CS_PacketInviteReq : IExtensible
	{
		private PacketID _id1 = default(PacketID);

		[ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return this._id1; }
			set { this._id1 = value; }
		}

		private PacketID2 _id2 = default(PacketID2);

		[ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return this._id2; }
			set { this._id2 = value; }
		}

		/// <summary>
		/// The list is created once and exposed without a setter, and protobuf-net adds decoded
		/// items into this existing instance, so targetsn is empty rather than null when tag 3 is
		/// absent. Each int is written as its own unpacked tag 3 entry, in list order, and
		/// duplicates are kept.
		/// </summary>
		private readonly List<int> _targetsn = new List<int>();

		[ProtoMember(3, Name = @"targetsn", DataFormat = DataFormat.TwosComplement)]
		public List<int> targetsn => this._targetsn;

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	} // end CS_PacketInviteReq
	[ProtoContract(Name = @"CS_PacketInviteRes")] // CS_PacketInviteRes
	[System.Serializable]
	public class CS_PacketInviteRes : IExtensible
	{
		private PacketID _id1 = default(PacketID);

		[ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return this._id1; }
			set { this._id1 = value; }
		}

		private PacketID2 _id2 = default(PacketID2);

		[ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return this._id2; }
			set { this._id2 = value; }
		}

		private int _channelno = default(int);

		/// <summary>
		/// channelno is required, so it is written even when it is 0, unlike the optional roomno in
		/// the location response.
		/// </summary>
		[ProtoMember(3, IsRequired = true, Name = @"channelno", DataFormat = DataFormat.TwosComplement)]
		public int channelno
		{
			get { return this._channelno; }
			set { this._channelno = value; }
		}

		private PacketRoomInfo _roominfo = null;

		[ProtoMember(4, IsRequired = true, Name = @"roominfo", DataFormat = DataFormat.Default)]
		public PacketRoomInfo roominfo
		{
			get { return this._roominfo; }
			set { this._roominfo = value; }
		}

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	} // end CS_PacketInviteRes
	/// <summary>
	/// This packet has no payload beyond the two ids, so its encoded form is just tags 1 and 2.
	/// </summary>
	[ProtoContract(Name = @"CS_PacketUserlistReq")] // CS_PacketUserlistReq
	[System.Serializable]
	public class CS_PacketUserlistReq : IExtensible
	{
		private PacketID _id1 = default(PacketID);

		[ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return this._id1; }
			set { this._id1 = value; }
		}

		private PacketID2 _id2 = default(PacketID2);

		[ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return this._id2; }
			set { this._id2 = value; }
		}

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	} // end CS_PacketUserlistReq
	[ProtoContract(Name = @"CS_PacketUserlistRes")] // CS_PacketUserlistRes
	[System.Serializable]
	public class CS_PacketUserlistRes : IExtensible
	{
		private PacketID _id1 = default(PacketID);

		[ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return this._id1; }
			set { this._id1 = value; }
		}

		private PacketID2 _id2 = default(PacketID2);

		[ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return this._id2; }
			set { this._id2 = value; }
		}

		/// <summary>
		/// Each UserListInfo becomes a separate length-prefixed tag 3 entry, and a reader appends
		/// them to this list. With no setter, callers fill or read the existing list rather than
		/// assign a new one.
		/// </summary>
		private readonly List<UserListInfo> _userinfo = new List<UserListInfo>();

		[ProtoMember(3, Name = @"userinfo", DataFormat = DataFormat.Default)]
		public List<UserListInfo> userinfo => this._userinfo;

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	} // end CS_PacketUserlistRes
	[ProtoContract(Name = @"CS_PacketRoomlistReq")] // CS_PacketRoomlistReq
	[System.Serializable]
	public class CS_PacketRoomlistReq : IExtensible
	{
		private PacketID _id1 = default(PacketID);

		[ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return this._id1; }
			set { this._id1 = value; }
		}

		private PacketID2 _id2 = default(PacketID2);

		[ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return this._id2; }
			set { this._id2 = value; }
		}

		private ROOMKIND _roomkind = default(ROOMKIND);

		/// <summary>
		/// roomkind is required, so the request always carries a ROOMKIND value on the wire,
		/// including default(ROOMKIND).
		/// </summary>
		[ProtoMember(3, IsRequired = true, Name = @"roomkind", DataFormat = DataFormat.TwosComplement)]
		public ROOMKIND roomkind
		{
			get { return this._roomkind; }
			set { this._roomkind = value; }
		}

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	} // end CS_PacketRoomlistReq
	[ProtoContract(Name = @"CS_PacketRoomlistRes")] // CS_PacketRoomlistRes
	[System.Serializable]
	public class CS_PacketRoomlistRes : IExtensible
	{
		private PacketID _id1 = default(PacketID);

		[ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return this._id1; }
			set { this._id1 = value; }
		}

		private PacketID2 _id2 = default(PacketID2);

		[ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return this._id2; }
			set { this._id2 = value; }
		}

		/// <summary>
		/// This uses the same read-only list pattern as the other list packets. An empty result is
		/// sent as no tag 3 entries at all, and the reader then sees an empty list.
		/// </summary>
		private readonly List<PacketRoomInfo> _roominfo = new List<PacketRoomInfo>();

		[ProtoMember(3, Name = @"roominfo", DataFormat = DataFormat.Default)]
		public List<PacketRoomInfo> roominfo => this._roominfo;

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	} // end CS_PacketRoomlistRes
} // end BELROREN
