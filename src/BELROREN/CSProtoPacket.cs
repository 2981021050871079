/*
 * Declares seven protobuf-net message contracts that the serializer reads and writes by field
 * number rather than by property name. Every class opens with the required identifiers id1 and id2
 * at fields 1 and 2, then adds its own payload. The three result classes put a required
 * ret_error_code at field 3. Required members are written even when they hold a default value;
 * optional ones carry a DefaultValue and are left off the wire when they equal it. Each class also
 * keeps an extension store, so fields it does not declare survive a read and rewrite.
 */
namespace BELROREN
{
	using System;
	using ProtoBuf;
	
	/// <summary>
	/// The contract name is used as the message name in generated schemas; renaming the C# class
	/// alone does not change the wire format, but changing any ProtoMember number does.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_PacketCoupleReplyReq")]
	public class CS_PacketCoupleReplyReq : global::ProtoBuf.IExtensible
	{
		
		/// <summary>
		/// Backing fields hold the values directly; the properties add no validation, so any enum
		/// value, including one not defined in PacketID, passes through unchanged.
		/// </summary>
		private PacketID _id1;
		/// <summary>
		/// TwosComplement encodes the enum's underlying integer as a plain varint, so a negative
		/// value costs ten bytes; field 1 with wire type 0 gives the key byte 0x08.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return _id1; }
			set { _id1 = value; }
		}
		private PacketID2 _id2;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return _id2; }
			set { _id2 = value; }
		}
		/// <summary>
		/// For example, sourcesn = 5 is written as the key (3 &lt;&lt; 3) | 0 = 0x18 followed by
		/// the varint 0x05.
		/// </summary>
		private int _sourcesn;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"sourcesn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int sourcesn
		{
			get { return _sourcesn; }
			set { _sourcesn = value; }
		}
		/// <summary>
		/// Being required, accept is sent even when false, so a reader can tell an explicit refusal
		/// from a missing value.
		/// </summary>
		private bool _accept;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"accept", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool accept
		{
			get { return _accept; }
			set { _accept = value; }
		}
		/// <summary>
		/// Initialising to string.Empty matches the DefaultValue below, so an unset title is
		/// omitted when writing and reads back as empty rather than null.
		/// </summary>
		private string _title = 
			string.Empty;
		/// <summary>
		/// Field 5 is length-delimited, giving key (5 &lt;&lt; 3) | 2 = 42, then the UTF-8 byte
		/// count, then the bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string title
		{
			get { return _title; }
			set { _title = value; }
		}
		private string _content = string.Empty;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string content
		{
			get { return _content; }
			set { _content = value; }
		}
		private string _couplename = string.Empty;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"couplename", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string couplename
		{
			get { return _couplename; }
			set { _couplename = value; }
		}
		/// <summary>
		/// Created lazily and kept per instance; it collects unrecognised fields during
		/// deserialization so they are written back out when the same object is serialized again.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Implemented explicitly, so it is reachable only through an IExtensible reference;
		/// createIfMissing = false returns the current store, which stays null until something
		/// creates it.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Unlike the request above, only id1, id2 and res are required here; the remaining fields may
	/// be absent and then keep their initial values.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_PacketCoupleReplynRes")]
	public class CS_PacketCoupleReplynRes : global::ProtoBuf.IExtensible
	{
		
		private PacketID _id1;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return _id1; }
			set { _id1 = value; }
		}
		private PacketID2 _id2;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return _id2; }
			set { _id2 = value; }
		}
		/// <summary>
		/// res is required, so a result code of zero is still written rather than dropped as a
		/// default.
		/// </summary>
		private ret_error_code _res;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ret_error_code res
		{
			get { return _res; }
			set { _res = value; }
		}
		/// <summary>
		/// Both the initializer and DefaultValue are 0, so targetsn = 0 is never sent, and a reader
		/// that finds field 4 missing sees 0; a zero value cannot be told apart from an absent one.
		/// </summary>
		private int _targetsn = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"targetsn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int targetsn
		{
			get { return _targetsn; }
			set { _targetsn = value; }
		}
		private string _targetnick = string.Empty;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"targetnick", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string targetnick
		{
			get { return _targetnick; }
			set { _targetnick = value; }
		}
		/// <summary>
		/// Optional with default false: only true puts field 6 on the wire, so false and absent
		/// read back the same.
		/// </summary>
		private bool _accept = default(bool);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"accept", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool accept
		{
			get { return _accept; }
			set { _accept = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Carries nothing beyond the two identifiers, so its encoded form is just fields 1 and 2.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_PacketCoupleSeprateReq")]
	public class CS_PacketCoupleSeprateReq : global::ProtoBuf.IExtensible
	{
		
		private PacketID _id1;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return _id1; }
			set { _id1 = value; }
		}
		private PacketID2 _id2;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return _id2; }
			set { _id2 = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[Serializable, ProtoContract(Name=@"CS_PacketCoupleSeprateRes")]
	public class CS_PacketCoupleSeprateRes : global::ProtoBuf.IExtensible
	{
		
		private PacketID _id1;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return _id1; }
			set { _id1 = value; }
		}
		private PacketID2 _id2;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return _id2; }
			set { _id2 = value; }
		}
		/// <summary>
		/// Same layout as the other result messages, with res at field 3 and no optional fields.
		/// </summary>
		private ret_error_code _res;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ret_error_code res
		{
			get { return _res; }
			set { _res = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Here accept is required at field 3, unlike the result class that follows, where it is
	/// optional at field 4.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_PacketCoupleSeprateReplyReq")]
	public class CS_PacketCoupleSeprateReplyReq : global::ProtoBuf.IExtensible
	{
		
		private PacketID _id1;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return _id1; }
			set { _id1 = value; }
		}
		private PacketID2 _id2;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return _id2; }
			set { _id2 = value; }
		}
		/// <summary>
		/// Written even when false, so the receiver always gets an explicit yes or no.
		/// </summary>
		private bool _accept;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"accept", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool accept
		{
			get { return _accept; }
			set { _accept = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Pairs a required result code with an optional echo of accept; a false accept is
	/// indistinguishable from an omitted one.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_PacketCoupleSeprateReplyRes")]
	public class CS_PacketCoupleSeprateReplyRes : global::ProtoBuf.IExtensible
	{
		
		private PacketID _id1;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return _id1; }
			set { _id1 = value; }
		}
		private PacketID2 _id2;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return _id2; }
			set { _id2 = value; }
		}
		private ret_error_code _res;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ret_error_code res
		{
			get { return _res; }
			set { _res = value; }
		}
		/// <summary>
		/// DefaultValue false means the serializer skips this field unless it is true.
		/// </summary>
		private bool _accept = default(bool);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"accept", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool accept
		{
			get { return _accept; }
			set { _accept = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Its text fields are required and have no initializer, so a new instance starts with title
	/// and content set to null until they are assigned.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_PacketCoupleBreakReq")]
	public class CS_PacketCoupleBreakReq : global::ProtoBuf.IExtensible
	{
		
		private PacketID _id1;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return _id1; }
			set { _id1 = value; }
		}
		private PacketID2 _id2;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return _id2; }
			set { _id2 = value; }
		}
		/// <summary>
		/// Required string at field 3, encoded length-delimited with key (3 &lt;&lt; 3) | 2 = 26.
		/// </summary>
		private string _title;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string title
		{
			get { return _title; }
			set { _title = value; }
		}
		private string _content;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string content
		{
			get { return _content; }
			set { _content = value; }
		}
		/// <summary>
		/// Same lazily created store as in the other messages, holding any fields this class does
		/// not declare.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
