/*
 * Defines the wire messages for guild requests and replies, serialized as Protocol Buffers by
 * protobuf-net through the contract and member attributes on each class. Every message opens with
 * the same two required tags, id1 and id2, so a reader can work out which message it holds before
 * looking at the body. Reply messages add a ret_error_code in tag 3, and some messages carry a
 * single integer, a bool or nested guild data. Each class also keeps an extension store, so fields
 * this code does not declare can survive a read and a later write.
 */
namespace BELROREN
{
	using System;
using ProtoBuf;
using System.Collections.Generic;
	
		
		/// <summary>
		/// Reply carrying the status code, the targeted member's number and the acp flag, in tags 3
		/// to 5.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name=@"CS_PacketGuildAcpRes")]
	[global::System.Serializable]
	public class CS_PacketGuildAcpRes : global::ProtoBuf.IExtensible
	{
		
		private PacketID _id1;
		
		private PacketID2 _id2;
		
		private ret_error_code _res;
		
		private int _targetsn;
		
		private bool _acp;
		
		private global::ProtoBuf.IExtension extensionObject;
		
	/// <summary>
	/// IsRequired makes protobuf-net write this tag even when the value is zero. TwosComplement
	/// encodes the enum as a plain varint, so a small positive value takes one byte and a negative
	/// one takes ten.
	/// </summary>
	[global::ProtoBuf.ProtoMember(1, IsRequired = true,Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public PacketID id1
	{
		get { return _id1; }
		set { _id1 = value; }
	}
		
		[global::ProtoBuf.ProtoMember(2, IsRequired = true,Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public PacketID2 id2
	{
		get { return _id2; }
		set { _id2 = value; }
	}
		
		[global::ProtoBuf.ProtoMember(3, IsRequired = true,Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public ret_error_code res
	{
		get { return _res; }
		set { _res = value; }
	}
		
		/// <summary>
		/// Because the field is required, a targetsn of 0 is still written and still read back as
		/// 0, so a zero value cannot be told apart from an unset one.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true,Name=@"targetsn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public int targetsn
	{
		get { return _targetsn; }
		set { _targetsn = value; }
	}
		
		/// <summary>
		/// DataFormat.Default writes a bool as a varint of 0 or 1. Being required, false is still
		/// sent.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = true,Name=@"acp", DataFormat = global::ProtoBuf.DataFormat.Default)]
	public bool acp
	{
		get { return _acp; }
		set { _acp = value; }
	}
	
		/// <summary>
		/// protobuf-net calls this to reach the store for unknown fields. With createIfMissing
		/// false it returns the current store, which may be null. With true it creates the store in
		/// extensionObject on first use, so unknown tags read in are kept and written back out.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}
	
		
		/// <summary>
		/// Request naming one member by targetsn in tag 3, after the shared header.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name=@"CS_PacketGuildKickReq")]
	[global::System.Serializable]
	public class CS_PacketGuildKickReq : global::ProtoBuf.IExtensible
	{
		
		private PacketID _id1;
		
		private PacketID2 _id2;
		
		private int _targetsn;
		
		private global::ProtoBuf.IExtension extensionObject;
		
	[global::ProtoBuf.ProtoMember(1, IsRequired = true,Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public PacketID id1
	{
		get { return _id1; }
		set { _id1 = value; }
	}
		
		[global::ProtoBuf.ProtoMember(2, IsRequired = true,Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public PacketID2 id2
	{
		get { return _id2; }
		set { _id2 = value; }
	}
		
		[global::ProtoBuf.ProtoMember(3, IsRequired = true,Name=@"targetsn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public int targetsn
	{
		get { return _targetsn; }
		set { _targetsn = value; }
	}
	
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}
	
		
		/// <summary>
		/// Reply holding only the header and the result code in tag 3, with no echo of the target.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name=@"CS_PacketGuildKickRes")]
	[global::System.Serializable]
	public class CS_PacketGuildKickRes : global::ProtoBuf.IExtensible
	{
		
		private PacketID _id1;
		
		private PacketID2 _id2;
		
		private ret_error_code _res;
		
		private global::ProtoBuf.IExtension extensionObject;
		
	[global::ProtoBuf.ProtoMember(1, IsRequired = true,Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public PacketID id1
	{
		get { return _id1; }
		set { _id1 = value; }
	}
		
		[global::ProtoBuf.ProtoMember(2, IsRequired = true,Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public PacketID2 id2
	{
		get { return _id2; }
		set { _id2 = value; }
	}
		
		[global::ProtoBuf.ProtoMember(3, IsRequired = true,Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public ret_error_code res
	{
		get { return _res; }
		set { _res = value; }
	}
	
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}
	
		
		/// <summary>
		/// Request with no body; the two header tags alone identify it.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name=@"CS_PacketGuildQuitReq")]
	[global::System.Serializable]
	public class CS_PacketGuildQuitReq : global::ProtoBuf.IExtensible
	{
		
		private PacketID _id1;
		
		private PacketID2 _id2;
		
		private global::ProtoBuf.IExtension extensionObject;
		
	[global::ProtoBuf.ProtoMember(1, IsRequired = true,Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public PacketID id1
	{
		get { return _id1; }
		set { _id1 = value; }
	}
		
		[global::ProtoBuf.ProtoMember(2, IsRequired = true,Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public PacketID2 id2
	{
		get { return _id2; }
		set { _id2 = value; }
	}
	
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}
	
		
		/// <summary>
		/// Reply with the same shape as the kick reply: header plus result code.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name=@"CS_PacketGuildQuitRes")]
	[global::System.Serializable]
	public class CS_PacketGuildQuitRes : global::ProtoBuf.IExtensible
	{
		
		private PacketID _id1;

		private PacketID2 _id2;

		private ret_error_code _res;

		private global::ProtoBuf.IExtension extensionObject;

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return _id1; }
			set { _id1 = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return _id2; }
			set { _id2 = value; }
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ret_error_code res
		{
			get { return _res; }
			set { _res = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}
	
		
		/// <summary>
		/// Bodyless request that pairs with CS_PacketGuildListRes.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name=@"CS_PacketGuildListReq")]
	[global::System.Serializable]
	public class CS_PacketGuildListReq : global::ProtoBuf.IExtensible
	{
		
		private PacketID _id1;
		
		private PacketID2 _id2;
		
		private global::ProtoBuf.IExtension extensionObject;
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return _id1; }
			set { _id1 = value; }
		}
		
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return _id2; }
			set { _id2 = value; }
		}
		
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}
	
		
		/// <summary>
		/// Reply carrying a list of GuildLiteInfo entries. Unlike the other replies it has no
		/// result code.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name=@"CS_PacketGuildListRes")]
	[global::System.Serializable]
	public class CS_PacketGuildListRes : global::ProtoBuf.IExtensible
	{
		
		private PacketID _id1;
		
		private PacketID2 _id2;
		
		/// <summary>
		/// The readonly field is set when the object is built, so guildinfo is never null and a
		/// reply with no guilds just has an empty list.
		/// </summary>
		private readonly global::System.Collections.Generic.List<GuildLiteInfo> _guildinfo = new global::System.Collections.Generic.List<GuildLiteInfo>();
		
		private global::ProtoBuf.IExtension extensionObject;
		
		
	[global::ProtoBuf.ProtoMember(1, IsRequired = true,Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public PacketID id1
	{
		get { return _id1; }
		set { _id1 = value; }
	}  
		
		[global::ProtoBuf.ProtoMember(2, IsRequired = true,Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public PacketID2 id2
	{
		get { return _id2; }
		set { _id2 = value; }
	}
		
		/// <summary>
		/// This is a repeated field and is not marked required. Each element is written as its own
		/// length-delimited tag 3 entry, so an empty list adds no bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, Name=@"guildinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
	public global::System.Collections.Generic.List<GuildLiteInfo> guildinfo
	{
		// There is no setter, so the deserializer adds decoded entries to this existing list.
		// Reading into an instance that already has entries appends to them and does not replace
		// them.
		get { return _guildinfo; }
	}
	
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}
	
		
		/// <summary>
		/// Request naming one guild by guildid in tag 3.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name=@"CS_PacketGuildInfoReq")]
	[global::System.Serializable]
	public class CS_PacketGuildInfoReq : global::ProtoBuf.IExtensible
	{
		
		private PacketID _id1;
		
		private PacketID2 _id2;
		
		private int _guildid;
		
		private global::ProtoBuf.IExtension extensionObject;
		
	[global::ProtoBuf.ProtoMember(1, IsRequired = true,Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public PacketID id1
	{
		get { return _id1; }
		set { _id1 = value; }
	}
		
		[global::ProtoBuf.ProtoMember(2, IsRequired = true,Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public PacketID2 id2
	{
		get { return _id2; }
		set { _id2 = value; }
	}
		
		/// <summary>
		/// Sent as a required varint, so a guildid of 0 is written and delivered as-is.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true,Name=@"guildid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public int guildid
	{
		get { return _guildid; }
		set { _guildid = value; }
	}
	
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}
	
		
		/// <summary>
		/// Reply to CS_PacketGuildInfoReq, holding the header and an optional GuildInfoDetail. It
		/// has no result code, so missing data shows up only as a null guildinfo.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name=@"CS_PacketGuildInfoRes")]
	[global::System.Serializable]
	public class CS_PacketGuildInfoRes : global::ProtoBuf.IExtensible
	{
		
		private PacketID _id1;
		
		private PacketID2 _id2;

		/// <summary>
		/// Stays null unless the sender set it or tag 3 was present in the received bytes.
		/// </summary>
		private GuildInfoDetail _guildinfo;

		private global::ProtoBuf.IExtension extensionObject;
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return _id1; }
			set { _id1 = value; }
		}
		
		[global::ProtoBuf.ProtoMember(2, IsRequired = true,Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return _id2; }
			set { _id2 = value; }
		}
		
		/// <summary>
		/// DefaultValue(null) together with IsRequired = false makes the serializer skip tag 3 when
		/// guildinfo is null. On read the property stays null when the tag is absent, so callers
		/// need to check for null before using it.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(null)]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false,Name=@"guildinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public GuildInfoDetail guildinfo
		{
			get { return _guildinfo; }
			set { _guildinfo = value; }
		}
		/// <summary>
		/// Works the same way as the other messages: the store is created only when protobuf-net
		/// asks for it with createIfMissing true.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}
	
}
