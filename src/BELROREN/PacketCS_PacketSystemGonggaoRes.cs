/*
 * Defines protobuf-net message contracts for client/server packets. Each class is a plain data
 * holder that ProtoBuf serializes by its numbered ProtoMember tags, not by property names. All
 * packet classes except ClientCoupleConfig start with the same two required tags, id1 and id2, and
 * put their payload at tag 3 onward. Each class keeps unknown fields in its own extension object,
 * so data under tags it does not declare survives a read and rewrite.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace BELROREN
{
	/// <summary>
	/// Response packet carrying the shared header ids plus one required string at tag 3.
	/// </summary>
	[Serializable]
	[ProtoContract(Name=@"CS_PacketSystemGonggaoRes")]
	public class CS_PacketSystemGonggaoRes : IExtensible
	{

		private PacketID _id1;
		/// <summary>
		/// IsRequired = true makes protobuf-net write this tag even when it holds the enum's
		/// default value. TwosComplement encodes it as a plain varint, so a negative value would
		/// take ten bytes on the wire.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return _id1; }
			set { _id1 = value; }
		}
		private PacketID2 _id2;
		[ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return _id2; }
			set { _id2 = value; }
		}
		private string _str;
		/// <summary>
		/// DataFormat.Default writes the string as a length-prefixed UTF-8 field.
		/// </summary>
		[ProtoMember(3, IsRequired = true, Name=@"str", DataFormat = DataFormat.Default)]
		public string str
		{
			get { return _str; }
			set { _str = value; }
		}
		/// <summary>
		/// Holds fields read from the wire whose tags this class does not declare.
		/// Extensible.GetExtensionObject creates it only when createIfMissing is true, so it stays
		/// null for messages that carried no unknown data.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Unlike the packet classes, this type lacks the id1 and id2 tags and holds a single optional
	/// string.
	/// </summary>
	[Serializable]
	[ProtoContract(Name=@"ClientCoupleConfig")]
	public class ClientCoupleConfig : IExtensible
	{

		private string _lettercontent = string.Empty;
		/// <summary>
		/// The field is optional and its default is an empty string. protobuf-net skips the tag
		/// when the value equals that default, and a message without the tag leaves the empty
		/// initializer in place, so empty and absent read back the same.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name=@"lettercontent", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string lettercontent
		{
			get { return _lettercontent; }
			set { _lettercontent = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Contains only the two shared tags. Protobuf readers skip tags they do not know, so the bytes
	/// of any packet here that begins with id1 and id2 can be parsed as this type to read those
	/// ids, with the rest kept as unknown fields.
	/// </summary>
	[Serializable]
	[ProtoContract(Name=@"CS_PacketUpdateHeader")]
	public class CS_PacketUpdateHeader : IExtensible
	{

		private PacketID _id1;
		[ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return _id1; }
			set { _id1 = value; }
		}
		private PacketID2 _id2;
		[ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return _id2; }
			set { _id2 = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Request carrying nothing beyond the header ids.
	/// </summary>
	[Serializable]
	[ProtoContract(Name=@"CS_PacketIntroInfoReq")]
	public class CS_PacketIntroInfoReq : IExtensible
	{

		private PacketID _id1;
		[ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return _id1; }
			set { _id1 = value; }
		}
		private PacketID2 _id2;
		[ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return _id2; }
			set { _id2 = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[Serializable]
	[ProtoContract(Name=@"CS_PacketIntroInfoRes")]
	public class CS_PacketIntroInfoRes : IExtensible
	{

		private PacketID _id1;
		[ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return _id1; }
			set { _id1 = value; }
		}
		private PacketID2 _id2;
		[ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return _id2; }
			set { _id2 = value; }
		}
		/// <summary>
		/// The list is read-only with no setter. protobuf-net deserializes into this existing
		/// instance by adding to it, and callers fill it with Add. Tag 3 is repeated and not
		/// packed, so each int goes out as its own tagged varint, and an empty list writes nothing.
		/// </summary>
		private readonly List<int> _introlist = new List<int>();
		[ProtoMember(3, Name=@"introlist", DataFormat = DataFormat.TwosComplement)]
		public List<int> introlist
		{
			get { return _introlist; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[Serializable]
	[ProtoContract(Name=@"CS_PacketIntroUpdateReq")]
	public class CS_PacketIntroUpdateReq : IExtensible
	{

		private PacketID _id1;
		[ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return _id1; }
			set { _id1 = value; }
		}
		private PacketID2 _id2;
		[ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return _id2; }
			set { _id2 = value; }
		}
		private int _intro;
		/// <summary>
		/// Single required int at tag 3, sent as a varint like the header ids.
		/// </summary>
		[ProtoMember(3, IsRequired = true, Name=@"intro", DataFormat = DataFormat.TwosComplement)]
		public int intro
		{
			get { return _intro; }
			set { _intro = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[Serializable]
	[ProtoContract(Name=@"CS_PacketIntroUpdateRes")]
	public class CS_PacketIntroUpdateRes : IExtensible
	{

		private PacketID _id1;
		[ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return _id1; }
			set { _id1 = value; }
		}
		private PacketID2 _id2;
		[ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return _id2; }
			set { _id2 = value; }
		}
		/// <summary>
		/// Reports the outcome as a ret_error_code enum value. Because it is required, it is
		/// written even when it equals the enum's zero value.
		/// </summary>
		private ret_error_code _res;
		[ProtoMember(3, IsRequired = true, Name=@"res", DataFormat = DataFormat.TwosComplement)]
		public ret_error_code res
		{
			get { return _res; }
			set { _res = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[Serializable]
	[ProtoContract(Name=@"CS_PacketRoomUserUpdateRes")]
	public class CS_PacketRoomUserUpdateRes : IExtensible
	{

		private PacketID _id1;
		[ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return _id1; }
			set { _id1 = value; }
		}
		private PacketID2 _id2;
		[ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return _id2; }
			set { _id2 = value; }
		}
		/// <summary>
		/// Required int at tag 3. A zero value is still written.
		/// </summary>
		private int _usersn;
		[ProtoMember(3, IsRequired = true, Name=@"usersn", DataFormat = DataFormat.TwosComplement)]
		public int usersn
		{
			get { return _usersn; }
			set { _usersn = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[Serializable]
	[ProtoContract(Name=@"CS_PacketRoomWeddingStaffReq")]
	public class CS_PacketRoomWeddingStaffReq : IExtensible
	{

		private PacketID _id1;
		[ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return _id1; }
			set { _id1 = value; }
		}
		private PacketID2 _id2;
		[ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return _id2; }
			set { _id2 = value; }
		}
		private int _usersn;
		[ProtoMember(3, IsRequired = true, Name=@"usersn", DataFormat = DataFormat.TwosComplement)]
		public int usersn
		{
			get { return _usersn; }
			set { _usersn = value; }
		}
		/// <summary>
		/// The enum goes at tag 4 after usersn. Like the header ids, it is written as a
		/// twos-complement varint and is always present on the wire.
		/// </summary>
		private WEDDING_STAFF _staff;
		[ProtoMember(4, IsRequired = true, Name=@"staff", DataFormat = DataFormat.TwosComplement)]
		public WEDDING_STAFF staff
		{
			get { return _staff; }
			set { _staff = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
