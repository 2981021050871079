/*
 * Defines protobuf-net message contracts: row classes made of numbered values, and container
 * classes that carry a list of those rows as one message. Each row keeps a private backing field
 * behind a plain property, and the ProtoMember attribute on that property fixes its field number,
 * wire name and encoding. Each container holds one repeated field, number 1, which is filled in
 * place while reading. Every class also implements IExtensible, so fields read from a stream that
 * match no member here are kept and written back out. The classes contain no logic; all reading
 * and writing goes through the ProtoBuf serializer.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace BELROREN
{
	/// <summary>
	/// The contract Name is the message name protobuf-net reports for this type; field numbers, not
	/// names, identify data on the wire.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="BabyEvolInfo")]
	public class BabyEvolInfo : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Backing fields start at zero or null, so a row built in code and never assigned writes 0
		/// for every int member.
		/// </summary>
		private int _star;
		/// <summary>
		/// IsRequired makes the serializer write this field even when it holds the default 0,
		/// instead of skipping it. TwosComplement encodes the int as a plain varint: 5 takes one
		/// byte and 300 takes two, but any negative value such as -1 takes ten, because it is
		/// sign-extended to 64 bits.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int star
		{
			get { return this._star; }
			set { this._star = value; }
		}
		private int _closelevel;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="closelevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int closelevel
		{
			get { return this._closelevel; }
			set { this._closelevel = value; }
		}
		private int _babylevel;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="babylevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int babylevel
		{
			get { return this._babylevel; }
			set { this._babylevel = value; }
		}
		private int _itemcode1;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name="itemcode1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int itemcode1
		{
			get { return this._itemcode1; }
			set { this._itemcode1 = value; }
		}
		/// <summary>
		/// The code and count members form three pairs numbered 4 to 9. Renumbering them would make
		/// data already written with these numbers load into the wrong members.
		/// </summary>
		private int _itemcnt1;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name="itemcnt1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int itemcnt1
		{
			get { return this._itemcnt1; }
			set { this._itemcnt1 = value; }
		}
		private int _itemcode2;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name="itemcode2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int itemcode2
		{
			get { return this._itemcode2; }
			set { this._itemcode2 = value; }
		}
		private int _itemcnt2;
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name="itemcnt2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int itemcnt2
		{
			get { return this._itemcnt2; }
			set { this._itemcnt2 = value; }
		}
		private int _itemcode3;
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name="itemcode3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int itemcode3
		{
			get { return this._itemcode3; }
			set { this._itemcode3 = value; }
		}
		private int _itemcnt3;
		[global::ProtoBuf.ProtoMember(9, IsRequired = true, Name="itemcnt3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int itemcnt3
		{
			get { return this._itemcnt3; }
			set { this._itemcnt3 = value; }
		}
		private string _info;
		/// <summary>
		/// Strings use DataFormat.Default, which puts a length prefix before the UTF-8 bytes on the
		/// wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(10, IsRequired = true, Name="info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string info
		{
			get { return this._info; }
			set { this._info = value; }
		}
		private string _info2;
		[global::ProtoBuf.ProtoMember(11, IsRequired = true, Name="info2", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string info2
		{
			get { return this._info2; }
			set { this._info2 = value; }
		}
		/// <summary>
		/// Holds fields read from a stream whose numbers match no ProtoMember here. It stays null
		/// until something asks for it with createIfMissing set to true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// The explicit interface implementation keeps this hook off the public surface. The
		/// Extensible helper allocates into the ref field only when asked to create one, and
		/// otherwise returns the current value, which may be null.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Wraps a whole table as one message: each BabyEvolInfo in datas is written as its own
	/// length-delimited entry under field 1. An empty list writes nothing, and reading an empty
	/// stream yields an empty list.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="XlsBabyEvolInfo")]
	public class XlsBabyEvolInfo : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Readonly and created inline, so datas is never null, even after deserialization, because
		/// protobuf-net adds into the existing list rather than replacing it.
		/// </summary>
		private readonly global::System.Collections.Generic.List<BabyEvolInfo> _datas = new global::System.Collections.Generic.List<BabyEvolInfo>();
		[global::ProtoBuf.ProtoMember(1, Name="datas", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<BabyEvolInfo> datas
		{
			// There is no setter, so callers and the deserializer both add to this one instance.
			// Merging a stream into an object that already has rows appends to those rows rather
			// than clearing them first.
			get { return _datas; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Same pattern as BabyEvolInfo, with nine required members numbered 1 to 9: eight varint ints
	/// and the string at field 8.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="InviteTaskInfo")]
	public class InviteTaskInfo : global::ProtoBuf.IExtensible
	{
		private int _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id
		{
			get { return this._id; }
			set { this._id = value; }
		}
		private int _type;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int type
		{
			get { return this._type; }
			set { this._type = value; }
		}
		private int _preid;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="preid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int preid
		{
			get { return this._preid; }
			set { this._preid = value; }
		}
		private int _needlevel;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name="needlevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int needlevel
		{
			get { return this._needlevel; }
			set { this._needlevel = value; }
		}
		private int _val1;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name="val1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int val1
		{
			get { return this._val1; }
			set { this._val1 = value; }
		}
		private int _val2;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name="val2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int val2
		{
			get { return this._val2; }
			set { this._val2 = value; }
		}
		private int _val3;
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name="val3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int val3
		{
			get { return this._val3; }
			set { this._val3 = value; }
		}
		/// <summary>
		/// The string sits among the ints as field 8. Field numbers, not member types, decide where
		/// it goes on the wire, so giftid must keep number 9.
		/// </summary>
		private string _content;
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name="content", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string content
		{
			get { return this._content; }
			set { this._content = value; }
		}
		private int _giftid;
		[global::ProtoBuf.ProtoMember(9, IsRequired = true, Name="giftid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int giftid
		{
			get { return this._giftid; }
			set { this._giftid = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Container for InviteTaskInfo rows, built the same way as XlsBabyEvolInfo: one repeated
	/// message at field 1.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="XlsInviteTaskInfo")]
	public class XlsInviteTaskInfo : global::ProtoBuf.IExtensible
	{
		private readonly global::System.Collections.Generic.List<InviteTaskInfo> _datas = new global::System.Collections.Generic.List<InviteTaskInfo>();
		[global::ProtoBuf.ProtoMember(1, Name="datas", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<InviteTaskInfo> datas
		{
			get { return _datas; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Both members are written even when they are zero. An untouched instance therefore serializes
	/// to four bytes: a tag byte and a 0 for field 1, then a tag byte and a 0 for field 2.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="PicTaskProcess")]
	public class PicTaskProcess : global::ProtoBuf.IExtensible
	{
		private int _taskid;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="taskid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int taskid
		{
			get { return this._taskid; }
			set { this._taskid = value; }
		}
		private int _process;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="process", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int process
		{
			get { return this._process; }
			set { this._process = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Mixes member types: task_name at field 4 and pic_puz at field 7 are length-prefixed strings,
	/// and the other six members are varint ints.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="PicTaskInfo")]
	public class PicTaskInfo : global::ProtoBuf.IExtensible
	{
		private int _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id
		{
			get { return this._id; }
			set { this._id = value; }
		}
		private int _puznum;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="puznum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int puznum
		{
			get { return this._puznum; }
			set { this._puznum = value; }
		}
		/// <summary>
		/// The wire name keeps the underscore, so schema output from this contract uses task_name
		/// exactly as written.
		/// </summary>
		private int _task_type;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="task_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int task_type
		{
			get { return this._task_type; }
			set { this._task_type = value; }
		}
		private string _task_name;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name="task_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string task_name
		{
			get { return this._task_name; }
			set { this._task_name = value; }
		}
		private int _values1;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name="values1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int values1
		{
			get { return this._values1; }
			set { this._values1 = value; }
		}
		private int _values2;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name="values2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int values2
		{
			get { return this._values2; }
			set { this._values2 = value; }
		}
		private string _pic_puz;
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name="pic_puz", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string pic_puz
		{
			get { return this._pic_puz; }
			set { this._pic_puz = value; }
		}
		private int _giftid;
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name="giftid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int giftid
		{
			get { return this._giftid; }
			set { this._giftid = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
