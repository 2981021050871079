/*
 * Defines protobuf-net message contracts for a client–server protocol covering media listing,
 * taking out media, fetching one media item by ID, bill-acceptance settings and system notices.
 * Every message starts with the same two identifier fields, numbered 1 and 2, followed by its own
 * payload fields. Responses add a ret_error_code result. Each class keeps an extension object so
 * that fields it does not declare survive a read and write cycle. The classes hold no logic;
 * serialization is driven entirely by the attributes.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace BELROREN
{
	// 媒体信息
	[ProtoContract(Name = @"CS_PacketMediaListRes")]
	[System.Serializable]
	public partial class CS_PacketMediaListRes : IExtensible
	{
		/// <summary>
		/// The list is created here because the info property has no setter. protobuf-net therefore
		/// appends decoded entries into this same instance, and a freshly built message starts with
		/// an empty list rather than null.
		/// </summary>
		public CS_PacketMediaListRes() { _info = new List<MEDIA_INFO>(); }

		private PacketID _id1;
		private PacketID2 _id2;
		/// <summary>
		/// Marked readonly, so the list can be emptied or filled but never swapped for another
		/// instance; code holding a reference sees all later changes.
		/// </summary>
		private readonly List<MEDIA_INFO> _info;
		private int _usersn;
		private ret_error_code _res;
		/// <summary>
		/// Stays null until GetExtensionObject is asked to create it, which happens when an
		/// incoming message carries field numbers this class does not declare.
		/// </summary>
		private IExtension extensionObject;
		
		/// <summary>
		/// IsRequired = true makes the field be written even when it holds its default value. For
		/// example, an id1 of zero still appears on the wire instead of being skipped.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return _id1; }
			set { _id1 = value; }
		}

		[ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return _id2; }
			set { _id2 = value; }
		}

		/// <summary>
		/// A repeated field, with one wire entry per MEDIA_INFO. An empty list writes nothing, and
		/// the reader receives an empty list instead of null.
		/// </summary>
		[ProtoMember(3, Name=@"info", DataFormat = DataFormat.Default)]
		public List<MEDIA_INFO> info
		{
			get { return _info; }
		}

		/// <summary>
		/// TwosComplement is plain varint encoding. A negative usersn such as -1 therefore takes
		/// ten bytes on the wire.
		/// </summary>
		[ProtoMember(4, IsRequired = true, Name=@"usersn", DataFormat = DataFormat.TwosComplement)]
		public int usersn
		{
			get { return _usersn; }
			set { _usersn = value; }
		}

		[ProtoMember(5, IsRequired = true, Name=@"res", DataFormat = DataFormat.TwosComplement)]
		public ret_error_code res
		{
			get { return _res; }
			set { _res = value; }
		}

		/// <summary>
		/// Passing the field by ref lets the library helper create and store the extension object
		/// when createIfMissing is true. When it is false and nothing is stored, the helper returns
		/// null.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	// 取走媒体
	[ProtoContract(Name = @"CS_PacketMediaTakeOutReq")]
	[System.Serializable]
	public partial class CS_PacketMediaTakeOutReq : IExtensible
	{
		/// <summary>
		/// The request carries only the identifier pair and the media ID to take out.
		/// </summary>
		public CS_PacketMediaTakeOutReq() {}

		private PacketID _id1;
		private PacketID2 _id2;
		private long _mediaid;
		private IExtension extensionObject;
		
		[ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return _id1; }
			set { _id1 = value; }
		}

		[ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return _id2; }
			set { _id2 = value; }
		}

		/// <summary>
		/// The long is sent as a varint, so small positive IDs stay compact. A negative ID takes
		/// ten bytes.
		/// </summary>
		[ProtoMember(3, IsRequired = true, Name=@"mediaid", DataFormat = DataFormat.TwosComplement)]
		public long mediaid
		{
			get { return _mediaid; }
			set { _mediaid = value; }
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	// 取走媒体
	[ProtoContract(Name = @"CS_PacketMediaTakeOutRes")]
	[System.Serializable]
	public partial class CS_PacketMediaTakeOutRes : IExtensible
	{
		public CS_PacketMediaTakeOutRes() {}

		private PacketID _id1;
		private PacketID2 _id2;
		private ret_error_code _res;
		private long _mediaid;
		private IExtension extensionObject;
		
		[ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return _id1; }
			set { _id1 = value; }
		}

		[ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return _id2; }
			set { _id2 = value; }
		}

		/// <summary>
		/// Here res is field 3 and mediaid is field 4, while in the matching request mediaid is
		/// field 3. The numbers, not declaration order, decide what a peer reads, so they must
		/// match the peer's definitions.
		/// </summary>
		[ProtoMember(3, IsRequired = true, Name=@"res", DataFormat = DataFormat.TwosComplement)]
		public ret_error_code res
		{
			get { return _res; }
			set { _res = value; }
		}

		[ProtoMember(4, IsRequired = true, Name=@"mediaid", DataFormat = DataFormat.TwosComplement)]
		public long mediaid
		{
			get { return _mediaid; }
			set { _mediaid = value; }
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	// 获取意指定媒体
	[ProtoContract(Name = @"CS_PacketMediaGetByIDReq")]
	[System.Serializable]
	public partial class CS_PacketMediaGetByIDReq : IExtensible
	{
		public CS_PacketMediaGetByIDReq() {}

		private PacketID _id1;
		private PacketID2 _id2;
		private long _mediaid;
		private IExtension extensionObject;
		
		[ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return _id1; }
			set { _id1 = value; }
		}

		[ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return _id2; }
			set { _id2 = value; }
		}

		[ProtoMember(3, IsRequired = true, Name=@"mediaid", DataFormat = DataFormat.TwosComplement)]
		public long mediaid
		{
			get { return _mediaid; }
			set { _mediaid = value; }
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	// 指定媒体返回
	[ProtoContract(Name = @"CS_PacketMediaGetByIDRes")]
	[System.Serializable]
	public partial class CS_PacketMediaGetByIDRes : IExtensible
	{
		public CS_PacketMediaGetByIDRes() {}

		private PacketID _id1;
		private PacketID2 _id2;
		private ret_error_code _res;
		private long _mediaid;
		/// <summary>
		/// Starts as null to match the DefaultValue(null) declared on the info property.
		/// </summary>
		private MEDIA_INFO _info = null;
		private IExtension extensionObject;
		
		[ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return _id1; }
			set { _id1 = value; }
		}

		[ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return _id2; }
			set { _id2 = value; }
		}

		[ProtoMember(3, IsRequired = true, Name=@"res", DataFormat = DataFormat.TwosComplement)]
		public ret_error_code res
		{
			get { return _res; }
			set { _res = value; }
		}

		[ProtoMember(4, IsRequired = true, Name=@"mediaid", DataFormat = DataFormat.TwosComplement)]
		public long mediaid
		{
			get { return _mediaid; }
			set { _mediaid = value; }
		}
        /// <summary>
        /// With IsRequired = false and a null default, a null info is left out of the output. A
        /// response received without field 5 keeps info as null, so readers must handle a missing
        /// item.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [ProtoMember(5, IsRequired = false, Name=@"info", DataFormat = DataFormat.Default)]
		public MEDIA_INFO info
		{
			get { return _info; }
			set { _info = value; }
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	// 是否接收账单
	[ProtoContract(Name = @"CS_PacketAcceptBillReq")]
	[System.Serializable]
	public partial class CS_PacketAcceptBillReq : IExtensible
	{
		public CS_PacketAcceptBillReq() {}

		private PacketID _id1;
		private PacketID2 _id2;
		/// <summary>
		/// acceptbill and acceptconfess are independent flags sent together in one request.
		/// </summary>
		private bool _acceptbill;
		private bool _acceptconfess;
		private IExtension extensionObject;
		
		[ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return _id1; }
			set { _id1 = value; }
		}

		[ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return _id2; }
			set { _id2 = value; }
		}

        /// <summary>
        /// A bool with the default format is written as a varint 0 or 1. Because the field is
        /// required, false is still written explicitly.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"acceptbill", DataFormat = DataFormat.Default)]
		public bool acceptbill
		{
			get { return _acceptbill; }
			set { _acceptbill = value; }
		}

        [ProtoMember(4, IsRequired = true, Name = @"acceptconfess", DataFormat = DataFormat.Default)]
		public bool acceptconfess
		{
			get { return _acceptconfess; }
			set { _acceptconfess = value; }
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	// 是否接收账单
	[ProtoContract(Name = @"CS_PacketAcceptBillRes")]
	[System.Serializable]
	public partial class CS_PacketAcceptBillRes : IExtensible
	{
		public CS_PacketAcceptBillRes() {}

		private PacketID _id1;
		private PacketID2 _id2;
		/// <summary>
		/// The response returns only the result code. It does not echo the two flags back.
		/// </summary>
		private ret_error_code _res;
		private IExtension extensionObject;
		
		[ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return _id1; }
			set { _id1 = value; }
		}

		[ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return _id2; }
			set { _id2 = value; }
		}

		[ProtoMember(3, IsRequired = true, Name=@"res", DataFormat = DataFormat.TwosComplement)]
		public ret_error_code res
		{
			get { return _res; }
			set { _res = value; }
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	// 系统通知
	[ProtoContract(Name = @"CS_PacketSystemNoticeReq")]
	[System.Serializable]
	public partial class CS_PacketSystemNoticeReq : IExtensible
	{
		/// <summary>
		/// Apart from the identifier pair, this request has no payload fields. Any extra data a
		/// peer sends ends up in the extension object.
		/// </summary>
		public CS_PacketSystemNoticeReq() {}

		private PacketID _id1;
		private PacketID2 _id2;
		private IExtension extensionObject;
		
		[ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return _id1; }
			set { _id1 = value; }
		}

		[ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return _id2; }
			set { _id2 = value; }
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
