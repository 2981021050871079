/*
 * Defines protobuf-net message contracts for baby tasks: requests to take, refresh, complete and
 * get a task, plus the responses to the first three. Every message puts id1 at tag 1 and id2 at
 * tag 2, followed by its own fields. Each response repeats the identifying fields of its request
 * at the same tags and adds a ret_error_code res after them. Each class also keeps an extension
 * store, so fields it does not declare are kept rather than dropped.
 */
namespace BELROREN
{
	/// <summary>
	/// The take request names both the task (tag 3) and the baby (tag 4) it applies to.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"CS_PacketBabyTaskTakeReq")]
	[global::System.Serializable]
	public class CS_PacketBabyTaskTakeReq : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// IsRequired makes protobuf-net write this field even when it holds the enum's default
		/// value, so the header is always present on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1 {get;set;}

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2 {get;set;}

		/// <summary>
		/// TwosComplement writes a plain varint: a taskid of 5 takes one byte, but any negative id
		/// takes ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"taskid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int taskid {get;set;}

		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"babyid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int babyid {get;set;}

		/// <summary>
		/// Holds any fields the reader did not recognise, so they survive a decode followed by a
		/// re-encode of this object.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Delegates to Extensible, which creates the store in extensionObject only when
		/// createIfMissing is true and otherwise returns whatever is already there.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// The take response echoes taskid and babyid at the same tags as the request and appends res
	/// at tag 5, so a handler can match a reply to the task and baby it asked about.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"CS_PacketBabyTaskTakeRes")]
	[global::System.Serializable]
	public class CS_PacketBabyTaskTakeRes : global::ProtoBuf.IExtensible
	{
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1 {get;set;}

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2 {get;set;}

		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"taskid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int taskid {get;set;}

		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"babyid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int babyid {get;set;}

		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ret_error_code res {get;set;}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// The refresh request carries nothing but the two header fields.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"CS_PacketBabyTaskRefreshReq")]
	[global::System.Serializable]
	public class CS_PacketBabyTaskRefreshReq : global::ProtoBuf.IExtensible
	{
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1 {get;set;}

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2 {get;set;}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// The refresh response pairs res at tag 3 with the list of task entries at tag 4.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"CS_PacketBabyTaskRefreshRes")]
	[global::System.Serializable]
	public class CS_PacketBabyTaskRefreshRes : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Readonly and exposed only through a getter, so protobuf-net fills this same list in
		/// place when decoding, and callers add entries to it rather than assigning a new list.
		/// </summary>
		private readonly global::System.Collections.Generic.List<BabyTaskObj> _taskinfo = new global::System.Collections.Generic.List<BabyTaskObj>();
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1 {get;set;}

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2 {get;set;}

		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ret_error_code res {get;set;}

		/// <summary>
		/// Not marked required, so an empty list writes nothing; each entry goes out as a
		/// length-prefixed BabyTaskObj submessage repeated under tag 4.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, Name=@"taskinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<BabyTaskObj> taskinfo
		{
			get { return _taskinfo; }
		}
			
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name = @"CS_PacketBabyTaskCompleteReq")]
	[global::System.Serializable]
	public class CS_PacketBabyTaskCompleteReq : global::ProtoBuf.IExtensible
	{
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1 {get;set;}

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2 {get;set;}

		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"taskid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int taskid {get;set;}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// The complete response has no babyid, so res sits at tag 4 here rather than tag 5 as in the
	/// take response; tag numbers cannot be shared between these two reply types.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"CS_PacketBabyTaskCompleteRes")]
	[global::System.Serializable]
	public class CS_PacketBabyTaskCompleteRes : global::ProtoBuf.IExtensible
	{
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1 {get;set;}

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2 {get;set;}

		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"taskid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int taskid {get;set;}

		/// <summary>
		/// Required, so the result code is written even when it equals the enum's default value.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ret_error_code res {get;set;}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// The get request has the same layout as the complete request: the header plus taskid at tag
	/// 3.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"CS_PacketBabyTaskGetReq")]
	[global::System.Serializable]
	public class CS_PacketBabyTaskGetReq : global::ProtoBuf.IExtensible
	{
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1 {get;set;}

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2 {get;set;}

		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"taskid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int taskid {get;set;}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
