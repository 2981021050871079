/*
 * Declares the protobuf-net contracts for a game protocol's messages and for the records nested
 * inside them. Each class pairs private backing fields with properties. The ProtoMember tag on
 * each property decides where its value sits on the wire; the property's name and its position in
 * the class do not. protobuf-net's Serializer walks those tags in ascending order to write, and
 * matches them when reading. Optional scalars use implicit zero defaults, so 0, false and null are
 * left out on write and come back as the constructor value on read. List properties have only
 * getters over lists made at construction, so decoding adds to them and they are never null. Every
 * class implements IExtensible, so fields with tags it does not declare are kept in a lazily
 * created extension object.
 */
using ProtoBuf;

// Protocol messages and records that no other file holds; each CS_Packet message carries its ids in fields 1 and 2.
namespace BELROREN
{
	[global::System.Serializable, ProtoContract(Name=@"Activity_Process")]
	public partial class Activity_Process : IExtensible
	{
		/// <summary>
		/// Record carried as each element of CS_PacketActivityInfoRes.activityprocess. It has six
		/// optional varint fields on tags 1 to 6. A field left at 0 or false is not written, and a
		/// reader that finds no such field keeps the default. Example: id 5, isopen true and
		/// everything else 0 encodes as key 16 then 1, then key 32 then 5: four bytes, written in
		/// tag order. As a list element, the parent wraps these four bytes in its own key and a
		/// length prefix.
		/// </summary>
		private int _gotmask;
		[ProtoMember(1, IsRequired=false, Name=@"gotmask", DataFormat=DataFormat.TwosComplement)]
		public int gotmask
		{
			get { return this._gotmask; }
			set { this._gotmask = value; }
		}
		/// <summary>
		/// A bool travels as a varint 0 or 1. False equals the implicit default and is never
		/// written, so a receiver cannot tell a false isopen from a message that simply lacked the
		/// field.
		/// </summary>
		private bool _isopen;
		[ProtoMember(2, IsRequired=false, Name=@"isopen", DataFormat=DataFormat.TwosComplement)]
		public bool isopen
		{
			get { return this._isopen; }
			set { this._isopen = value; }
		}
		private int _process;
		[ProtoMember(3, IsRequired=false, Name=@"process", DataFormat=DataFormat.TwosComplement)]
		public int process
		{
			get { return this._process; }
			set { this._process = value; }
		}
		private int _id;
		[ProtoMember(4, IsRequired=false, Name=@"id", DataFormat=DataFormat.TwosComplement)]
		public int id
		{
			get { return this._id; }
			set { this._id = value; }
		}
		/// <summary>
		/// starttime and endtime are stored exactly as given. Nothing here orders them, checks
		/// endtime against starttime or converts units. A negative value under TwosComplement still
		/// round-trips but costs ten varint bytes.
		/// </summary>
		private int _starttime;
		[ProtoMember(5, IsRequired=false, Name=@"starttime", DataFormat=DataFormat.TwosComplement)]
		public int starttime
		{
			get { return this._starttime; }
			set { this._starttime = value; }
		}
		private int _endtime;
		[ProtoMember(6, IsRequired=false, Name=@"endtime", DataFormat=DataFormat.TwosComplement)]
		public int endtime
		{
			get { return this._endtime; }
			set { this._endtime = value; }
		}
		/// <summary>
		/// Holds the fields whose tags this contract does not declare. It starts null and is filled
		/// only through GetExtensionObject, so an instance that never met unknown data carries no
		/// extra object.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			// With createIfMissing false and nothing stored yet, Extensible.GetExtensionObject
			// hands back null instead of allocating. With true, it creates the holder, assigns it
			// through the ref parameter into extensionObject, and returns it.
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"AnchorInfo")]
	public partial class AnchorInfo : IExtensible
	{
		/// <summary>
		/// Record nested as the anchorinfo member of CS_PacketAmIZhuboRes (tag 3) and
		/// CS_PacketRoomAnchorMucicRes (tag 4). It has twelve optional fields on tags 1 to 12. The
		/// ints and the bool travel as varints, and the four strings as length-delimited UTF-8.
		/// Example: usersn 300 with every other field at its default encodes as key 96 followed by
		/// the two varint bytes 172 and 2, three bytes in total.
		/// </summary>
		private int _curuser;
		[ProtoMember(1, IsRequired=false, Name=@"curuser", DataFormat=DataFormat.TwosComplement)]
		public int curuser
		{
			get { return this._curuser; }
			set { this._curuser = value; }
		}
		/// <summary>
		/// head_md5 and head_url are separate strings that are set independently. Nothing here
		/// computes one from the other or checks that they agree. Both start as the empty string,
		/// so a fresh or decoded instance returns null only if a caller assigned null.
		/// </summary>
		private string _head_md5 = "";
		[ProtoMember(2, IsRequired=false, Name=@"head_md5", DataFormat=DataFormat.Default)]
		public string head_md5
		{
			get { return this._head_md5; }
			set { this._head_md5 = value; }
		}
		private string _head_url = "";
		[ProtoMember(3, IsRequired=false, Name=@"head_url", DataFormat=DataFormat.Default)]
		public string head_url
		{
			get { return this._head_url; }
			set { this._head_url = value; }
		}
		private int _icon;
		[ProtoMember(4, IsRequired=false, Name=@"icon", DataFormat=DataFormat.TwosComplement)]
		public int icon
		{
			get { return this._icon; }
			set { this._icon = value; }
		}
		private bool _ismaster;
		[ProtoMember(5, IsRequired=false, Name=@"ismaster", DataFormat=DataFormat.TwosComplement)]
		public bool ismaster
		{
			get { return this._ismaster; }
			set { this._ismaster = value; }
		}
		/// <summary>
		/// curuser and maxuser are independent ints with no check between them. A decoded message
		/// can hold curuser above maxuser, or either value below zero, so any capacity test belongs
		/// to the code that reads them.
		/// </summary>
		private int _maxuser;
		[ProtoMember(6, IsRequired=false, Name=@"maxuser", DataFormat=DataFormat.TwosComplement)]
		public int maxuser
		{
			get { return this._maxuser; }
			set { this._maxuser = value; }
		}
		private int _mcash;
		[ProtoMember(7, IsRequired=false, Name=@"mcash", DataFormat=DataFormat.TwosComplement)]
		public int mcash
		{
			get { return this._mcash; }
			set { this._mcash = value; }
		}
		private int _popexp;
		[ProtoMember(8, IsRequired=false, Name=@"popexp", DataFormat=DataFormat.TwosComplement)]
		public int popexp
		{
			get { return this._popexp; }
			set { this._popexp = value; }
		}
		private int _poplevel;
		[ProtoMember(9, IsRequired=false, Name=@"poplevel", DataFormat=DataFormat.TwosComplement)]
		public int poplevel
		{
			get { return this._poplevel; }
			set { this._poplevel = value; }
		}
		/// <summary>
		/// realroomname and roomname sit on distinct tags 10 and 11, and neither is derived from
		/// the other. Assigning one leaves the other untouched, and a reader may find either, both
		/// or neither on the wire.
		/// </summary>
		private string _realroomname = "";
		[ProtoMember(10, IsRequired=false, Name=@"realroomname", DataFormat=DataFormat.Default)]
		public string realroomname
		{
			get { return this._realroomname; }
			set { this._realroomname = value; }
		}
		private string _roomname = "";
		[ProtoMember(11, IsRequired=false, Name=@"roomname", DataFormat=DataFormat.Default)]
		public string roomname
		{
			get { return this._roomname; }
			set { this._roomname = value; }
		}
		private int _usersn;
		[ProtoMember(12, IsRequired=false, Name=@"usersn", DataFormat=DataFormat.TwosComplement)]
		public int usersn
		{
			get { return this._usersn; }
			set { this._usersn = value; }
		}
		/// <summary>
		/// Each AnchorInfo owns its own extension holder. Building a new AnchorInfo by copying only
		/// the declared properties leaves any unknown fields behind, while a round trip through
		/// bytes keeps them.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"AnchorSong")]
	public partial class AnchorSong : IExtensible
	{
		/// <summary>
		/// Four-field record: mcash, musicid and usersn are varints on tags 1, 2 and 4, and nick is
		/// a length-delimited string on tag 3. With mcash 50, musicid 7, nick "ab" and usersn 9,
		/// the bytes are 8, 50, 16, 7, 26, 2, 'a', 'b', 32, 9: ten in all.
		/// </summary>
		private int _mcash;
		[ProtoMember(1, IsRequired=false, Name=@"mcash", DataFormat=DataFormat.TwosComplement)]
		public int mcash
		{
			get { return this._mcash; }
			set { this._mcash = value; }
		}
		private int _musicid;
		[ProtoMember(2, IsRequired=false, Name=@"musicid", DataFormat=DataFormat.TwosComplement)]
		public int musicid
		{
			get { return this._musicid; }
			set { this._musicid = value; }
		}
		/// <summary>
		/// nick starts as the empty string. If a caller assigns null, protobuf-net skips tag 3 when
		/// writing, and a reader that builds a fresh instance then sees the empty string again,
		/// because that is the constructor value.
		/// </summary>
		private string _nick = "";
		[ProtoMember(3, IsRequired=false, Name=@"nick", DataFormat=DataFormat.Default)]
		public string nick
		{
			get { return this._nick; }
			set { this._nick = value; }
		}
		private int _usersn;
		[ProtoMember(4, IsRequired=false, Name=@"usersn", DataFormat=DataFormat.TwosComplement)]
		public int usersn
		{
			get { return this._usersn; }
			set { this._usersn = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"BabyAvatar")]
	public partial class BabyAvatar : IExtensible
	{
		/// <summary>
		/// Record of three optional varints: babyid, itemcode and sec on tags 1 to 3. Zero values
		/// are left out, so an instance with all three at 0 encodes to no bytes. When it is nested,
		/// only the parent's key and a length of 0 appear.
		/// </summary>
		private int _babyid;
		[ProtoMember(1, IsRequired=false, Name=@"babyid", DataFormat=DataFormat.TwosComplement)]
		public int babyid
		{
			get { return this._babyid; }
			set { this._babyid = value; }
		}
		private int _itemcode;
		[ProtoMember(2, IsRequired=false, Name=@"itemcode", DataFormat=DataFormat.TwosComplement)]
		public int itemcode
		{
			get { return this._itemcode; }
			set { this._itemcode = value; }
		}
		/// <summary>
		/// sec is an int count with no unit conversion here. It cannot hold values above
		/// 2147483647, and a negative sec still encodes but takes ten bytes.
		/// </summary>
		private int _sec;
		[ProtoMember(3, IsRequired=false, Name=@"sec", DataFormat=DataFormat.TwosComplement)]
		public int sec
		{
			get { return this._sec; }
			set { this._sec = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"BabyInfo")]
	public partial class BabyInfo : IExtensible
	{
		/// <summary>
		/// Record of twenty-five optional fields. A key is the tag times 8 plus the wire type. Tags
		/// 1 to 15 therefore fit one-byte keys, and tags 16 to 25 need two. Several names appear
		/// twice in different forms: gender and mGender, firstname and mFirstName, feed and
		/// mFeedValue, id and mBabyId. Each one of a pair has its own tag and backing field, and
		/// setting one never updates the other.
		/// </summary>
		private int _id;
		[ProtoMember(1, IsRequired=false, Name=@"id", DataFormat=DataFormat.TwosComplement)]
		public int id
		{
			get { return this._id; }
			set { this._id = value; }
		}
		private int _activity;
		[ProtoMember(2, IsRequired=false, Name=@"activity", DataFormat=DataFormat.TwosComplement)]
		public int activity
		{
			get { return this._activity; }
			set { this._activity = value; }
		}
		/// <summary>
		/// avatarid is a repeated field written without packing: each element gets its own key 26?
		/// No — each element gets its own varint key 24 followed by its value, so the three ids 1,
		/// 2 and 3 cost six bytes. The list is readonly and made at construction, so callers add to
		/// it rather than replace it. Serializer.Merge into a used instance appends after the
		/// existing elements.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _avatarid = new global::System.Collections.Generic.List<int>();
		[ProtoMember(3, Name=@"avatarid", DataFormat=DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> avatarid
		{
			get { return this._avatarid; }
		}
		/// <summary>
		/// defaultavatar is a second, independent repeated list on tag 4 (key 32 per element).
		/// Nothing links its length or order to avatarid, and either list may be empty while the
		/// other is not.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _defaultavatar = new global::System.Collections.Generic.List<int>();
		[ProtoMember(4, Name=@"defaultavatar", DataFormat=DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> defaultavatar
		{
			get { return this._defaultavatar; }
		}
		private int _evol;
		[ProtoMember(5, IsRequired=false, Name=@"evol", DataFormat=DataFormat.TwosComplement)]
		public int evol
		{
			get { return this._evol; }
			set { this._evol = value; }
		}
		private int _exp;
		[ProtoMember(6, IsRequired=false, Name=@"exp", DataFormat=DataFormat.TwosComplement)]
		public int exp
		{
			get { return this._exp; }
			set { this._exp = value; }
		}
		private int _feed;
		[ProtoMember(7, IsRequired=false, Name=@"feed", DataFormat=DataFormat.TwosComplement)]
		public int feed
		{
			get { return this._feed; }
			set { this._feed = value; }
		}
		private bool _firstname;
		[ProtoMember(8, IsRequired=false, Name=@"firstname", DataFormat=DataFormat.TwosComplement)]
		public bool firstname
		{
			get { return this._firstname; }
			set { this._firstname = value; }
		}
		/// <summary>
		/// gender and mGender both hold GENDER values, encoded as varints of the enum's underlying
		/// number. A value whose number is 0 is not written, so a GENDER member with number 0
		/// cannot be told apart from an absent field.
		/// </summary>
		private GENDER _gender;
		[ProtoMember(9, IsRequired=false, Name=@"gender", DataFormat=DataFormat.TwosComplement)]
		public GENDER gender
		{
			get { return this._gender; }
			set { this._gender = value; }
		}
		private int _happy;
		[ProtoMember(10, IsRequired=false, Name=@"happy", DataFormat=DataFormat.TwosComplement)]
		public int happy
		{
			get { return this._happy; }
			set { this._happy = value; }
		}
		private int _level;
		[ProtoMember(11, IsRequired=false, Name=@"level", DataFormat=DataFormat.TwosComplement)]
		public int level
		{
			get { return this._level; }
			set { this._level = value; }
		}
		/// <summary>
		/// The members whose names begin with m, on tags 12 to 23, are ordinary optional fields
		/// like the rest. The prefix has no effect on encoding, and each one is stored in its own
		/// backing field.
		/// </summary>
		private int _mActivityValue;
		[ProtoMember(12, IsRequired=false, Name=@"mActivityValue", DataFormat=DataFormat.TwosComplement)]
		public int mActivityValue
		{
			get { return this._mActivityValue; }
			set { this._mActivityValue = value; }
		}
		private int _mBabyId;
		[ProtoMember(13, IsRequired=false, Name=@"mBabyId", DataFormat=DataFormat.TwosComplement)]
		public int mBabyId
		{
			get { return this._mBabyId; }
			set { this._mBabyId = value; }
		}
		/// <summary>
		/// mBabyName on tag 14 and name on tag 24 are separate strings. A decoded message may carry
		/// either, both or neither, and any one not present reads as the empty string.
		/// </summary>
		private string _mBabyName = "";
		[ProtoMember(14, IsRequired=false, Name=@"mBabyName", DataFormat=DataFormat.Default)]
		public string mBabyName
		{
			get { return this._mBabyName; }
			set { this._mBabyName = value; }
		}
		private int _mCoupleId;
		[ProtoMember(15, IsRequired=false, Name=@"mCoupleId", DataFormat=DataFormat.TwosComplement)]
		public int mCoupleId
		{
			get { return this._mCoupleId; }
			set { this._mCoupleId = value; }
		}
		private int _mFeedValue;
		[ProtoMember(16, IsRequired=false, Name=@"mFeedValue", DataFormat=DataFormat.TwosComplement)]
		public int mFeedValue
		{
			get { return this._mFeedValue; }
			set { this._mFeedValue = value; }
		}
		/// <summary>
		/// mFirstName on tag 17 and firstname on tag 8 are distinct bools. Because false is the
		/// default and is never written, only a true value in either one reaches the wire.
		/// mFirstName's key 136 takes two bytes and its value one more.
		/// </summary>
		private bool _mFirstName;
		[ProtoMember(17, IsRequired=false, Name=@"mFirstName", DataFormat=DataFormat.TwosComplement)]
		public bool mFirstName
		{
			get { return this._mFirstName; }
			set { this._mFirstName = value; }
		}
		private int _mFunValue;
		[ProtoMember(18, IsRequired=false, Name=@"mFunValue", DataFormat=DataFormat.TwosComplement)]
		public int mFunValue
		{
			get { return this._mFunValue; }
			set { this._mFunValue = value; }
		}
		/// <summary>
		/// mGender is on tag 19, so its key is 152 and needs two varint bytes. The value adds one
		/// more byte for any enum number from 0 to 127.
		/// </summary>
		private GENDER _mGender;
		[ProtoMember(19, IsRequired=false, Name=@"mGender", DataFormat=DataFormat.TwosComplement)]
		public GENDER mGender
		{
			get { return this._mGender; }
			set { this._mGender = value; }
		}
		private int _mGrowExp;
		[ProtoMember(20, IsRequired=false, Name=@"mGrowExp", DataFormat=DataFormat.TwosComplement)]
		public int mGrowExp
		{
			get { return this._mGrowExp; }
			set { this._mGrowExp = value; }
		}
		private int _mGrowIndex;
		[ProtoMember(21, IsRequired=false, Name=@"mGrowIndex", DataFormat=DataFormat.TwosComplement)]
		public int mGrowIndex
		{
			get { return this._mGrowIndex; }
			set { this._mGrowIndex = value; }
		}
		private int _mGrowLv;
		[ProtoMember(22, IsRequired=false, Name=@"mGrowLv", DataFormat=DataFormat.TwosComplement)]
		public int mGrowLv
		{
			get { return this._mGrowLv; }
			set { this._mGrowLv = value; }
		}
		private int _mUserNum;
		[ProtoMember(23, IsRequired=false, Name=@"mUserNum", DataFormat=DataFormat.TwosComplement)]
		public int mUserNum
		{
			get { return this._mUserNum; }
			set { this._mUserNum = value; }
		}
		/// <summary>
		/// name is tag 24, so its key 194 (24 times 8 plus wire type 2) takes two bytes. A length
		/// prefix and the UTF-8 bytes follow, so a three-letter ASCII name costs six bytes.
		/// </summary>
		private string _name = "";
		[ProtoMember(24, IsRequired=false, Name=@"name", DataFormat=DataFormat.Default)]
		public string name
		{
			get { return this._name; }
			set { this._name = value; }
		}
		private int _usersn;
		[ProtoMember(25, IsRequired=false, Name=@"usersn", DataFormat=DataFormat.TwosComplement)]
		public int usersn
		{
			get { return this._usersn; }
			set { this._usersn = value; }
		}
		/// <summary>
		/// Fields from a peer using a larger schema decode into this holder instead of being
		/// dropped. Re-encoding this same instance writes them out again after the declared fields.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"BabyTaskInfo")]
	public partial class BabyTaskInfo : IExtensible
	{
		/// <summary>
		/// Record of fourteen optional fields. itemcnt1 to itemcnt3 (tags 5 to 7) and itemcode1 to
		/// itemcode3 (tags 8 to 10) are six separate ints. Nothing here ties a count to a code, so
		/// any pairing by suffix is the reader's rule. id is declared last and also has the highest
		/// tag, 14, so it is written last.
		/// </summary>
		private int _activity;
		[ProtoMember(1, IsRequired=false, Name=@"activity", DataFormat=DataFormat.TwosComplement)]
		public int activity
		{
			get { return this._activity; }
			set { this._activity = value; }
		}
		private int _exp;
		[ProtoMember(2, IsRequired=false, Name=@"exp", DataFormat=DataFormat.TwosComplement)]
		public int exp
		{
			get { return this._exp; }
			set { this._exp = value; }
		}
		private int _feed;
		[ProtoMember(3, IsRequired=false, Name=@"feed", DataFormat=DataFormat.TwosComplement)]
		public int feed
		{
			get { return this._feed; }
			set { this._feed = value; }
		}
		private int _happy;
		[ProtoMember(4, IsRequired=false, Name=@"happy", DataFormat=DataFormat.TwosComplement)]
		public int happy
		{
			get { return this._happy; }
			set { this._happy = value; }
		}
		private int _itemcnt1;
		[ProtoMember(5, IsRequired=false, Name=@"itemcnt1", DataFormat=DataFormat.TwosComplement)]
		public int itemcnt1
		{
			get { return this._itemcnt1; }
			set { this._itemcnt1 = value; }
		}
		private int _itemcnt2;
		[ProtoMember(6, IsRequired=false, Name=@"itemcnt2", DataFormat=DataFormat.TwosComplement)]
		public int itemcnt2
		{
			get { return this._itemcnt2; }
			set { this._itemcnt2 = value; }
		}
		private int _itemcnt3;
		[ProtoMember(7, IsRequired=false, Name=@"itemcnt3", DataFormat=DataFormat.TwosComplement)]
		public int itemcnt3
		{
			get { return this._itemcnt3; }
			set { this._itemcnt3 = value; }
		}
		private int _itemcode1;
		[ProtoMember(8, IsRequired=false, Name=@"itemcode1", DataFormat=DataFormat.TwosComplement)]
		public int itemcode1
		{
			get { return this._itemcode1; }
			set { this._itemcode1 = value; }
		}
		private int _itemcode2;
		[ProtoMember(9, IsRequired=false, Name=@"itemcode2", DataFormat=DataFormat.TwosComplement)]
		public int itemcode2
		{
			get { return this._itemcode2; }
			set { this._itemcode2 = value; }
		}
		private int _itemcode3;
		[ProtoMember(10, IsRequired=false, Name=@"itemcode3", DataFormat=DataFormat.TwosComplement)]
		public int itemcode3
		{
			get { return this._itemcode3; }
			set { this._itemcode3 = value; }
		}
		private string _name = "";
		[ProtoMember(11, IsRequired=false, Name=@"name", DataFormat=DataFormat.Default)]
		public string name
		{
			get { return this._name; }
			set { this._name = value; }
		}
		/// <summary>
		/// tasktimesec is an int on tag 12 and time is a string on tag 13. They are stored
		/// independently, and neither is parsed into the other here.
		/// </summary>
		private int _tasktimesec;
		[ProtoMember(12, IsRequired=false, Name=@"tasktimesec", DataFormat=DataFormat.TwosComplement)]
		public int tasktimesec
		{
			get { return this._tasktimesec; }
			set { this._tasktimesec = value; }
		}
		private string _time = "";
		[ProtoMember(13, IsRequired=false, Name=@"time", DataFormat=DataFormat.Default)]
		public string time
		{
			get { return this._time; }
			set { this._time = value; }
		}
		private int _id;
		[ProtoMember(14, IsRequired=false, Name=@"id", DataFormat=DataFormat.TwosComplement)]
		public int id
		{
			get { return this._id; }
			set { this._id = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"BabyTaskObj")]
	public partial class BabyTaskObj : IExtensible
	{
		/// <summary>
		/// Record of babyid, sec, star and taskid, all optional varints on tags 1 to 4. With babyid
		/// 7, star 3 and the rest 0, the encoding is 8, 7, 24, 3: four bytes, with the zero fields
		/// skipped.
		/// </summary>
		private int _babyid;
		[ProtoMember(1, IsRequired=false, Name=@"babyid", DataFormat=DataFormat.TwosComplement)]
		public int babyid
		{
			get { return this._babyid; }
			set { this._babyid = value; }
		}
		private int _sec;
		[ProtoMember(2, IsRequired=false, Name=@"sec", DataFormat=DataFormat.TwosComplement)]
		public int sec
		{
			get { return this._sec; }
			set { this._sec = value; }
		}
		/// <summary>
		/// star is a plain int with no bound here. Any int, including a negative one, round-trips,
		/// so a reader should not assume a range.
		/// </summary>
		private int _star;
		[ProtoMember(3, IsRequired=false, Name=@"star", DataFormat=DataFormat.TwosComplement)]
		public int star
		{
			get { return this._star; }
			set { this._star = value; }
		}
		private int _taskid;
		[ProtoMember(4, IsRequired=false, Name=@"taskid", DataFormat=DataFormat.TwosComplement)]
		public int taskid
		{
			get { return this._taskid; }
			set { this._taskid = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"BabylevelInfo")]
	public partial class BabylevelInfo : IExtensible
	{
		/// <summary>
		/// Record of five optional ints on tags 1 to 5: activity, exp, feed, happy and level. A
		/// value of 128 or more needs two varint bytes. For example, level 200 encodes as key 40
		/// followed by 200 and 1.
		/// </summary>
		private int _activity;
		[ProtoMember(1, IsRequired=false, Name=@"activity", DataFormat=DataFormat.TwosComplement)]
		public int activity
		{
			get { return this._activity; }
			set { this._activity = value; }
		}
		private int _exp;
		[ProtoMember(2, IsRequired=false, Name=@"exp", DataFormat=DataFormat.TwosComplement)]
		public int exp
		{
			get { return this._exp; }
			set { this._exp = value; }
		}
		private int _feed;
		[ProtoMember(3, IsRequired=false, Name=@"feed", DataFormat=DataFormat.TwosComplement)]
		public int feed
		{
			get { return this._feed; }
			set { this._feed = value; }
		}
		private int _happy;
		[ProtoMember(4, IsRequired=false, Name=@"happy", DataFormat=DataFormat.TwosComplement)]
		public int happy
		{
			get { return this._happy; }
			set { this._happy = value; }
		}
		private int _level;
		[ProtoMember(5, IsRequired=false, Name=@"level", DataFormat=DataFormat.TwosComplement)]
		public int level
		{
			get { return this._level; }
			set { this._level = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			// A BabylevelInfo decoded from bytes that hold only tags 1 to 5 never needs this
			// holder, so GetExtensionObject with createIfMissing false keeps returning null.
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"BadgeInfo")]
	public partial class BadgeInfo : IExtensible
	{
		/// <summary>
		/// Record with badgeid and pos as varints on tags 1 and 4, and name, pic, tips and type as
		/// strings on tags 2, 3, 5 and 6. type is a string here, unlike the int or enum type
		/// members of other records in this namespace, so values cannot be assigned across without
		/// converting.
		/// </summary>
		private int _badgeid;
		[ProtoMember(1, IsRequired=false, Name=@"badgeid", DataFormat=DataFormat.TwosComplement)]
		public int badgeid
		{
			get { return this._badgeid; }
			set { this._badgeid = value; }
		}
		private string _name = "";
		[ProtoMember(2, IsRequired=false, Name=@"name", DataFormat=DataFormat.Default)]
		public string name
		{
			get { return this._name; }
			set { this._name = value; }
		}
		private string _pic = "";
		[ProtoMember(3, IsRequired=false, Name=@"pic", DataFormat=DataFormat.Default)]
		public string pic
		{
			get { return this._pic; }
			set { this._pic = value; }
		}
		/// <summary>
		/// pos is an ordinary int. This contract enforces no range and no uniqueness across badges.
		/// </summary>
		private int _pos;
		[ProtoMember(4, IsRequired=false, Name=@"pos", DataFormat=DataFormat.TwosComplement)]
		public int pos
		{
			get { return this._pos; }
			set { this._pos = value; }
		}
		private string _tips = "";
		[ProtoMember(5, IsRequired=false, Name=@"tips", DataFormat=DataFormat.Default)]
		public string tips
		{
			get { return this._tips; }
			set { this._tips = value; }
		}
		private string _type = "";
		[ProtoMember(6, IsRequired=false, Name=@"type", DataFormat=DataFormat.Default)]
		public string type
		{
			get { return this._type; }
			set { this._type = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"BannerInfo")]
	public partial class BannerInfo : IExtensible
	{
		/// <summary>
		/// Record with three strings (color, outline and ui) on tags 1 to 3, an int itemcode on tag
		/// 4 and an HENGFU_TYPE on tag 5. The strings are kept exactly as given; no colour parsing
		/// or validation happens here.
		/// </summary>
		private string _color = "";
		[ProtoMember(1, IsRequired=false, Name=@"color", DataFormat=DataFormat.Default)]
		public string color
		{
			get { return this._color; }
			set { this._color = value; }
		}
		private string _outline = "";
		[ProtoMember(2, IsRequired=false, Name=@"outline", DataFormat=DataFormat.Default)]
		public string outline
		{
			get { return this._outline; }
			set { this._outline = value; }
		}
		private string _ui = "";
		[ProtoMember(3, IsRequired=false, Name=@"ui", DataFormat=DataFormat.Default)]
		public string ui
		{
			get { return this._ui; }
			set { this._ui = value; }
		}
		private int _itemcode;
		[ProtoMember(4, IsRequired=false, Name=@"itemcode", DataFormat=DataFormat.TwosComplement)]
		public int itemcode
		{
			get { return this._itemcode; }
			set { this._itemcode = value; }
		}
		/// <summary>
		/// type is an HENGFU_TYPE enum sent as the varint of its underlying number. Under
		/// IsRequired=false, an enum value whose number is 0 is never written.
		/// </summary>
		private HENGFU_TYPE _type;
		[ProtoMember(5, IsRequired=false, Name=@"type", DataFormat=DataFormat.TwosComplement)]
		public HENGFU_TYPE type
		{
			get { return this._type; }
			set { this._type = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"BuyMoneyInfo")]
	public partial class BuyMoneyInfo : IExtensible
	{
		/// <summary>
		/// Two-field record: gcash on tag 1 and mcash on tag 2, both optional ints. Nothing relates
		/// the two values here. For gcash 1000 and mcash 10, the bytes are 8, 232, 7, 16, 10: five
		/// in all.
		/// </summary>
		private int _gcash;
		[ProtoMember(1, IsRequired=false, Name=@"gcash", DataFormat=DataFormat.TwosComplement)]
		public int gcash
		{
			get { return this._gcash; }
			set { this._gcash = value; }
		}
		private int _mcash;
		[ProtoMember(2, IsRequired=false, Name=@"mcash", DataFormat=DataFormat.TwosComplement)]
		public int mcash
		{
			get { return this._mcash; }
			set { this._mcash = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"BuyTiliInfo")]
	public partial class BuyTiliInfo : IExtensible
	{
		/// <summary>
		/// Pairs mcash on tag 1 with tili on tag 2. Both are optional int32 varints, and a zero in
		/// either is left out, so a reader cannot tell a stated 0 from an omitted field.
		/// </summary>
		private int _mcash;
		[ProtoMember(1, IsRequired=false, Name=@"mcash", DataFormat=DataFormat.TwosComplement)]
		public int mcash
		{
			get { return this._mcash; }
			set { this._mcash = value; }
		}
		private int _tili;
		[ProtoMember(2, IsRequired=false, Name=@"tili", DataFormat=DataFormat.TwosComplement)]
		public int tili
		{
			get { return this._tili; }
			set { this._tili = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketAchorSetPriceReq")]
	public partial class CS_PacketAchorSetPriceReq : IExtensible
	{
		/// <summary>
		/// Message carrying one optional mcash after the ids. Because id1 and id2 are marked
		/// IsRequired=true, protobuf-net writes them even when their numbers are 0. The smallest
		/// encoding is therefore four bytes (8, 0, 16, 0), and a non-zero mcash adds key 24 and its
		/// varint.
		/// </summary>
		private PacketID _id1;
		[ProtoMember(1, IsRequired=true, Name=@"id1", DataFormat=DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return this._id1; }
			set { this._id1 = value; }
		}
		/// <summary>
		/// id2 uses the PacketID2 enum, a different type from id1's PacketID. The two are stored as
		/// independent values, and nothing here checks them against each other.
		/// </summary>
		private PacketID2 _id2;
		[ProtoMember(2, IsRequired=true, Name=@"id2", DataFormat=DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return this._id2; }
			set { this._id2 = value; }
		}
		/// <summary>
		/// mcash may be any int32. This contract does not reject a negative value, which would
		/// encode in ten bytes.
		/// </summary>
		private int _mcash;
		[ProtoMember(3, IsRequired=false, Name=@"mcash", DataFormat=DataFormat.TwosComplement)]
		public int mcash
		{
			get { return this._mcash; }
			set { this._mcash = value; }
		}
		/// <summary>
		/// Per-instance store for unrecognized fields. A reply built by copying only the declared
		/// properties will not carry these forward, but Serializer.DeepClone, which round-trips
		/// through bytes, does.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketAchorSetPriceRes")]
	public partial class CS_PacketAchorSetPriceRes : IExtensible
	{
		/// <summary>
		/// Res counterpart layout: ids on tags 1 and 2, res on 3 and mcash on 4. mcash keeps its
		/// name but not its tag: here it is tag 4, while in CS_PacketAchorSetPriceReq it is tag 3,
		/// so the two classes' bytes are not interchangeable.
		/// </summary>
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
		/// res is a ret_error_code enum. As an optional member, its zero value is not written, and
		/// a reader that finds no res gets that zero value back. Telling outcomes apart therefore
		/// depends on what the enum's zero member stands for.
		/// </summary>
		private ret_error_code _res;
		[ProtoMember(3, IsRequired=false, Name=@"res", DataFormat=DataFormat.TwosComplement)]
		public ret_error_code res
		{
			get { return this._res; }
			set { this._res = value; }
		}
		/// <summary>
		/// mcash here is independent of the value in CS_PacketAchorSetPriceReq. Nothing in the
		/// contract copies or compares the two.
		/// </summary>
		private int _mcash;
		[ProtoMember(4, IsRequired=false, Name=@"mcash", DataFormat=DataFormat.TwosComplement)]
		public int mcash
		{
			get { return this._mcash; }
			set { this._mcash = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketAchorShowRes")]
	public partial class CS_PacketAchorShowRes : IExtensible
	{
		/// <summary>
		/// Message with an EPOS pos on tag 3 and an int slot on tag 4 after the ids. Unlike most
		/// Res classes here, it declares no res member.
		/// </summary>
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
		/// pos is an EPOS enum sent as a varint. If it is left at its zero value, the field is
		/// omitted and the reader sees that zero value.
		/// </summary>
		private EPOS _pos;
		[ProtoMember(3, IsRequired=false, Name=@"pos", DataFormat=DataFormat.TwosComplement)]
		public EPOS pos
		{
			get { return this._pos; }
			set { this._pos = value; }
		}
		/// <summary>
		/// slot is a plain int; this contract checks no bounds on valid slots.
		/// </summary>
		private int _slot;
		[ProtoMember(4, IsRequired=false, Name=@"slot", DataFormat=DataFormat.TwosComplement)]
		public int slot
		{
			get { return this._slot; }
			set { this._slot = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketActivityGetReq")]
	public partial class CS_PacketActivityGetReq : IExtensible
	{
		/// <summary>
		/// Message with two optional ints, id on tag 3 and getid on tag 4. id is a separate int32
		/// member distinct from id1 and id2. With both at 0, the message carries only the two
		/// required ids.
		/// </summary>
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
		private int _id;
		[ProtoMember(3, IsRequired=false, Name=@"id", DataFormat=DataFormat.TwosComplement)]
		public int id
		{
			get { return this._id; }
			set { this._id = value; }
		}
		/// <summary>
		/// getid is sent as a varint. For example, getid 2 adds the bytes 32 and 2 after the ids.
		/// </summary>
		private int _getid;
		[ProtoMember(4, IsRequired=false, Name=@"getid", DataFormat=DataFormat.TwosComplement)]
		public int getid
		{
			get { return this._getid; }
			set { this._getid = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketActivityGetRes")]
	public partial class CS_PacketActivityGetRes : IExtensible
	{
		/// <summary>
		/// Res message with id on tag 3, res on tag 4, getid on tag 5, gotmask on 6 and process on
		/// 7. CS_PacketActivityGetReq puts getid on tag 4, so that class's getid would land in res
		/// if its bytes were read as this type.
		/// </summary>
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
		private int _id;
		[ProtoMember(3, IsRequired=false, Name=@"id", DataFormat=DataFormat.TwosComplement)]
		public int id
		{
			get { return this._id; }
			set { this._id = value; }
		}
		/// <summary>
		/// res is a ret_error_code. Because output follows tag order, it sits on the wire between
		/// id and getid whenever it is non-zero.
		/// </summary>
		private ret_error_code _res;
		[ProtoMember(4, IsRequired=false, Name=@"res", DataFormat=DataFormat.TwosComplement)]
		public ret_error_code res
		{
			get { return this._res; }
			set { this._res = value; }
		}
		private int _getid;
		[ProtoMember(5, IsRequired=false, Name=@"getid", DataFormat=DataFormat.TwosComplement)]
		public int getid
		{
			get { return this._getid; }
			set { this._getid = value; }
		}
		/// <summary>
		/// gotmask and process are plain ints with no relation enforced here. For example, gotmask
		/// 5 and process 3 add the bytes 48, 5, 56, 3.
		/// </summary>
		private int _gotmask;
		[ProtoMember(6, IsRequired=false, Name=@"gotmask", DataFormat=DataFormat.TwosComplement)]
		public int gotmask
		{
			get { return this._gotmask; }
			set { this._gotmask = value; }
		}
		private int _process;
		[ProtoMember(7, IsRequired=false, Name=@"process", DataFormat=DataFormat.TwosComplement)]
		public int process
		{
			get { return this._process; }
			set { this._process = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketActivityInfoRes")]
	public partial class CS_PacketActivityInfoRes : IExtensible
	{
		/// <summary>
		/// Message holding many repeated fields plus the single buygrow and server_process. Each
		/// list is written unpacked, one key per element, and the lists are independent. Nothing
		/// here keeps buy_getid3 the same length as buy_buycnt3, or double12_id the same length as
		/// double12_getid, so code that pairs them by index must check both counts first.
		/// </summary>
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
		/// activityprocess holds nested Activity_Process records. Each element is written as key
		/// 26, then its length, then its own fields. An element whose fields are all zero still
		/// costs two bytes: 26 and 0.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Activity_Process> _activityprocess = new global::System.Collections.Generic.List<Activity_Process>();
		[ProtoMember(3, Name=@"activityprocess", DataFormat=DataFormat.Default)]
		public global::System.Collections.Generic.List<Activity_Process> activityprocess
		{
			get { return this._activityprocess; }
		}
		/// <summary>
		/// buy_buycnt3 on tag 4 and buy_buycnt4 on tag 5 are separate int lists. A list left empty
		/// writes nothing and reads back as an empty list, not null.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _buy_buycnt3 = new global::System.Collections.Generic.List<int>();
		[ProtoMember(4, Name=@"buy_buycnt3", DataFormat=DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> buy_buycnt3
		{
			get { return this._buy_buycnt3; }
		}
		private readonly global::System.Collections.Generic.List<int> _buy_buycnt4 = new global::System.Collections.Generic.List<int>();
		[ProtoMember(5, Name=@"buy_buycnt4", DataFormat=DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> buy_buycnt4
		{
			get { return this._buy_buycnt4; }
		}
		private readonly global::System.Collections.Generic.List<int> _buy_getid3 = new global::System.Collections.Generic.List<int>();
		[ProtoMember(6, Name=@"buy_getid3", DataFormat=DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> buy_getid3
		{
			get { return this._buy_getid3; }
		}
		private readonly global::System.Collections.Generic.List<int> _buy_getid4 = new global::System.Collections.Generic.List<int>();
		[ProtoMember(7, Name=@"buy_getid4", DataFormat=DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> buy_getid4
		{
			get { return this._buy_getid4; }
		}
		private readonly global::System.Collections.Generic.List<int> _buy_id4 = new global::System.Collections.Generic.List<int>();
		[ProtoMember(8, Name=@"buy_id4", DataFormat=DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> buy_id4
		{
			get { return this._buy_id4; }
		}
		private bool _buygrow;
		[ProtoMember(9, IsRequired=false, Name=@"buygrow", DataFormat=DataFormat.TwosComplement)]
		public bool buygrow
		{
			get { return this._buygrow; }
			set { this._buygrow = value; }
		}
		/// <summary>
		/// double12_getcnt, double12_getid and double12_id are three unpacked int lists on tags 10
		/// to 12. Three values under 128 in double12_id cost six bytes: key 96 and one value byte
		/// each.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _double12_getcnt = new global::System.Collections.Generic.List<int>();
		[ProtoMember(10, Name=@"double12_getcnt", DataFormat=DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> double12_getcnt
		{
			get { return this._double12_getcnt; }
		}
		private readonly global::System.Collections.Generic.List<int> _double12_getid = new global::System.Collections.Generic.List<int>();
		[ProtoMember(11, Name=@"double12_getid", DataFormat=DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> double12_getid
		{
			get { return this._double12_getid; }
		}
		private readonly global::System.Collections.Generic.List<int> _double12_id = new global::System.Collections.Generic.List<int>();
		[ProtoMember(12, Name=@"double12_id", DataFormat=DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> double12_id
		{
			get { return this._double12_id; }
		}
		/// <summary>
		/// nick is a repeated string list. Each nickname is written as its own key 106, length and
		/// UTF-8 bytes, and the list keeps exactly the order in which the strings were added.
		/// </summary>
		private readonly global::System.Collections.Generic.List<string> _nick = new global::System.Collections.Generic.List<string>();
		[ProtoMember(13, Name=@"nick", DataFormat=DataFormat.Default)]
		public global::System.Collections.Generic.List<string> nick
		{
			get { return this._nick; }
		}
		/// <summary>
		/// server_process is a single optional int. Unlike the lists around it, assigning it
		/// replaces the value rather than adding to a collection.
		/// </summary>
		private int _server_process;
		[ProtoMember(14, IsRequired=false, Name=@"server_process", DataFormat=DataFormat.TwosComplement)]
		public int server_process
		{
			get { return this._server_process; }
			set { this._server_process = value; }
		}
		/// <summary>
		/// val is another unpacked int list, on tag 15. Its key 120 still fits in one byte, so each
		/// value under 128 costs two bytes.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _val = new global::System.Collections.Generic.List<int>();
		[ProtoMember(15, Name=@"val", DataFormat=DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> val
		{
			get { return this._val; }
		}
		/// <summary>
		/// Tags this message does not declare, such as any above 15, end up in this holder instead
		/// of being discarded.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketAmIZhuboReq")]
	public partial class CS_PacketAmIZhuboReq : IExtensible
	{
		/// <summary>
		/// Message made of the two required ids and nothing else. Its encoding is just those two
		/// key-value pairs: four bytes when each id's number is below 128.
		/// </summary>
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
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketAmIZhuboRes")]
	public partial class CS_PacketAmIZhuboRes : IExtensible
	{
		/// <summary>
		/// Message with a nested AnchorInfo on tag 3 and a bool iszhubo on tag 4. The two fields
		/// are independent: anchorinfo may be present while iszhubo is false, and the reverse.
		/// </summary>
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
		/// anchorinfo starts null and stays null if tag 3 is absent from the stream, so readers
		/// must test for null before using its members. Leaving it null before writing simply omits
		/// tag 3.
		/// </summary>
		private AnchorInfo _anchorinfo;
		[ProtoMember(3, IsRequired=false, Name=@"anchorinfo", DataFormat=DataFormat.Default)]
		public AnchorInfo anchorinfo
		{
			get { return this._anchorinfo; }
			set { this._anchorinfo = value; }
		}
		/// <summary>
		/// iszhubo is written only when true, as the two bytes 32 and 1.
		/// </summary>
		private bool _iszhubo;
		[ProtoMember(4, IsRequired=false, Name=@"iszhubo", DataFormat=DataFormat.TwosComplement)]
		public bool iszhubo
		{
			get { return this._iszhubo; }
			set { this._iszhubo = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketBabyAvatarReq")]
	public partial class CS_PacketBabyAvatarReq : IExtensible
	{
		/// <summary>
		/// Message with one babyid on tag 3 and an unpacked itemcode list on tag 4. For example,
		/// babyid 2 with item codes 10 and 20 gives 24, 2, 32, 10, 32, 20 after the ids, with each
		/// element carrying its own key.
		/// </summary>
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
		private int _babyid;
		[ProtoMember(3, IsRequired=false, Name=@"babyid", DataFormat=DataFormat.TwosComplement)]
		public int babyid
		{
			get { return this._babyid; }
			set { this._babyid = value; }
		}
		/// <summary>
		/// The itemcode list is created once and has no setter. Filling it means calling Add or
		/// AddRange, and an empty list writes no tag 4 at all.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _itemcode = new global::System.Collections.Generic.List<int>();
		[ProtoMember(4, Name=@"itemcode", DataFormat=DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> itemcode
		{
			get { return this._itemcode; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketBabyEvolReq")]
	public partial class CS_PacketBabyEvolReq : IExtensible
	{
		/// <summary>
		/// Message with a single babyid on tag 3. A babyid of 0 is omitted, so such a message is
		/// byte-for-byte the same as one with no babyid.
		/// </summary>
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
		private int _babyid;
		[ProtoMember(3, IsRequired=false, Name=@"babyid", DataFormat=DataFormat.TwosComplement)]
		public int babyid
		{
			get { return this._babyid; }
			set { this._babyid = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketBabyEvolRes")]
	public partial class CS_PacketBabyEvolRes : IExtensible
	{
		/// <summary>
		/// Res message with res, babyid, newevol and usersn on tags 3 to 6. babyid is tag 4 here
		/// rather than tag 3 as in CS_PacketBabyEvolReq, so the two encodings are not
		/// interchangeable.
		/// </summary>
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
		private int _babyid;
		[ProtoMember(4, IsRequired=false, Name=@"babyid", DataFormat=DataFormat.TwosComplement)]
		public int babyid
		{
			get { return this._babyid; }
			set { this._babyid = value; }
		}
		/// <summary>
		/// newevol and usersn are separate ints. Nothing here checks newevol against any earlier
		/// value or against a limit.
		/// </summary>
		private int _newevol;
		[ProtoMember(5, IsRequired=false, Name=@"newevol", DataFormat=DataFormat.TwosComplement)]
		public int newevol
		{
			get { return this._newevol; }
			set { this._newevol = value; }
		}
		private int _usersn;
		[ProtoMember(6, IsRequired=false, Name=@"usersn", DataFormat=DataFormat.TwosComplement)]
		public int usersn
		{
			get { return this._usersn; }
			set { this._usersn = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketBabyInRoomReq")]
	public partial class CS_PacketBabyInRoomReq : IExtensible
	{
		/// <summary>
		/// Message with a direction (dirx, diry and dirz on tags 3 to 5), an inRoom bool on tag 6,
		/// and a position (posx, posy and posz on tags 7 to 9). All six coordinates are floats.
		/// </summary>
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
		/// Floats use the Default format, which protobuf writes as a fixed 32-bit value. dirx
		/// therefore costs key 29 plus four bytes, whatever the number. A coordinate of exactly 0
		/// is omitted, and a reader then sees 0 again.
		/// </summary>
		private float _dirx;
		[ProtoMember(3, IsRequired=false, Name=@"dirx", DataFormat=DataFormat.Default)]
		public float dirx
		{
			get { return this._dirx; }
			set { this._dirx = value; }
		}
		private float _diry;
		[ProtoMember(4, IsRequired=false, Name=@"diry", DataFormat=DataFormat.Default)]
		public float diry
		{
			get { return this._diry; }
			set { this._diry = value; }
		}
		private float _dirz;
		[ProtoMember(5, IsRequired=false, Name=@"dirz", DataFormat=DataFormat.Default)]
		public float dirz
		{
			get { return this._dirz; }
			set { this._dirz = value; }
		}
		/// <summary>
		/// inRoom travels as a varint bool on tag 6 (key 48). False is not written, which a reader
		/// cannot distinguish from a message that never set inRoom.
		/// </summary>
		private bool _inRoom;
		[ProtoMember(6, IsRequired=false, Name=@"inRoom", DataFormat=DataFormat.TwosComplement)]
		public bool inRoom
		{
			get { return this._inRoom; }
			set { this._inRoom = value; }
		}
		private float _posx;
		[ProtoMember(7, IsRequired=false, Name=@"posx", DataFormat=DataFormat.Default)]
		public float posx
		{
			get { return this._posx; }
			set { this._posx = value; }
		}
		private float _posy;
		[ProtoMember(8, IsRequired=false, Name=@"posy", DataFormat=DataFormat.Default)]
		public float posy
		{
			get { return this._posy; }
			set { this._posy = value; }
		}
		private float _posz;
		[ProtoMember(9, IsRequired=false, Name=@"posz", DataFormat=DataFormat.Default)]
		public float posz
		{
			get { return this._posz; }
			set { this._posz = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketBabyRoomTalkRes")]
	public partial class CS_PacketBabyRoomTalkRes : IExtensible
	{
		/// <summary>
		/// Chat-style message with res, bgcode, content, gender, icon, level, pencode, sourcenick,
		/// sourcesn, type, url, urlmd5 and viplevel on tags 3 to 15. CS_PacketChatDalabaRes,
		/// CS_PacketChatGuildRes, CS_PacketChatLobbyRes, CS_PacketChatPrivateRes,
		/// CS_PacketChatRoomRes and CS_PacketChatXiaolabaRes declare the same tags with the same
		/// types. Any one's bytes therefore decode into another, and only the id values tell them
		/// apart.
		/// </summary>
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
		/// <summary>
		/// bgcode (tag 4) and pencode (tag 9) are plain ints stored as given. Nothing here looks
		/// them up or validates them.
		/// </summary>
		private int _bgcode;
		[ProtoMember(4, IsRequired=false, Name=@"bgcode", DataFormat=DataFormat.TwosComplement)]
		public int bgcode
		{
			get { return this._bgcode; }
			set { this._bgcode = value; }
		}
		/// <summary>
		/// content is a length-delimited UTF-8 string on tag 5 (key 42). A 10-character ASCII
		/// message costs 12 bytes, while characters outside ASCII take two to four bytes each.
		/// </summary>
		private string _content = "";
		[ProtoMember(5, IsRequired=false, Name=@"content", DataFormat=DataFormat.Default)]
		public string content
		{
			get { return this._content; }
			set { this._content = value; }
		}
		private GENDER _gender;
		[ProtoMember(6, IsRequired=false, Name=@"gender", DataFormat=DataFormat.TwosComplement)]
		public GENDER gender
		{
			get { return this._gender; }
			set { this._gender = value; }
		}
		private int _icon;
		[ProtoMember(7, IsRequired=false, Name=@"icon", DataFormat=DataFormat.TwosComplement)]
		public int icon
		{
			get { return this._icon; }
			set { this._icon = value; }
		}
		private int _level;
		[ProtoMember(8, IsRequired=false, Name=@"level", DataFormat=DataFormat.TwosComplement)]
		public int level
		{
			get { return this._level; }
			set { this._level = value; }
		}
		private int _pencode;
		[ProtoMember(9, IsRequired=false, Name=@"pencode", DataFormat=DataFormat.TwosComplement)]
		public int pencode
		{
			get { return this._pencode; }
			set { this._pencode = value; }
		}
		private string _sourcenick = "";
		[ProtoMember(10, IsRequired=false, Name=@"sourcenick", DataFormat=DataFormat.Default)]
		public string sourcenick
		{
			get { return this._sourcenick; }
			set { this._sourcenick = value; }
		}
		private int _sourcesn;
		[ProtoMember(11, IsRequired=false, Name=@"sourcesn", DataFormat=DataFormat.TwosComplement)]
		public int sourcesn
		{
			get { return this._sourcesn; }
			set { this._sourcesn = value; }
		}
		private int _type;
		[ProtoMember(12, IsRequired=false, Name=@"type", DataFormat=DataFormat.TwosComplement)]
		public int type
		{
			get { return this._type; }
			set { this._type = value; }
		}
		/// <summary>
		/// url and urlmd5 are independent strings. This contract does no hashing or comparison, so
		/// an urlmd5 that does not match the url decodes just as readily as one that does.
		/// </summary>
		private string _url = "";
		[ProtoMember(13, IsRequired=false, Name=@"url", DataFormat=DataFormat.Default)]
		public string url
		{
			get { return this._url; }
			set { this._url = value; }
		}
		private string _urlmd5 = "";
		[ProtoMember(14, IsRequired=false, Name=@"urlmd5", DataFormat=DataFormat.Default)]
		public string urlmd5
		{
			get { return this._urlmd5; }
			set { this._urlmd5 = value; }
		}
		private int _viplevel;
		[ProtoMember(15, IsRequired=false, Name=@"viplevel", DataFormat=DataFormat.TwosComplement)]
		public int viplevel
		{
			get { return this._viplevel; }
			set { this._viplevel = value; }
		}
		/// <summary>
		/// Fields that a larger chat layout adds past tag 15 are kept here, so relaying this same
		/// object forwards them unchanged.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketBabyTaskGetRes")]
	public partial class CS_PacketBabyTaskGetRes : IExtensible
	{
		/// <summary>
		/// Res message with res on tag 3, babyexp on tag 4 and a nested ShopUnzippedInfo on tag 5.
		/// unzippedinfo is non-null only if a caller set it or the stream contained tag 5, so
		/// consumers must check for null.
		/// </summary>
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
		private int _babyexp;
		[ProtoMember(4, IsRequired=false, Name=@"babyexp", DataFormat=DataFormat.TwosComplement)]
		public int babyexp
		{
			get { return this._babyexp; }
			set { this._babyexp = value; }
		}
		/// <summary>
		/// A nested message is written as key 42, a length and its bytes. Assigning a fresh
		/// ShopUnzippedInfo with no fields set still writes the key and a zero length.
		/// </summary>
		private ShopUnzippedInfo _unzippedinfo;
		[ProtoMember(5, IsRequired=false, Name=@"unzippedinfo", DataFormat=DataFormat.Default)]
		public ShopUnzippedInfo unzippedinfo
		{
			get { return this._unzippedinfo; }
			set { this._unzippedinfo = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketBabyWalkReq")]
	public partial class CS_PacketBabyWalkReq : IExtensible
	{
		/// <summary>
		/// Movement message carrying point lists (dir on tag 3, pos on tag 8) and single
		/// coordinates (dirx to dirz on tags 4 to 6, posx to posz on tags 9 to 11), plus finalstep
		/// on 7 and tick on 12. The lists and the single floats are separate fields: filling one
		/// does not fill the other, and nothing requires dir and pos to have equal counts.
		/// </summary>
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
		/// Each PositionInfo in dir is written as key 26, a length, and up to 15 bytes of fixed32
		/// floats. For example, a point (1, 0, 2) costs 12 bytes: 26, length 10, then key 13 with
		/// four bytes and key 29 with four bytes, with the zero y skipped.
		/// </summary>
		private readonly global::System.Collections.Generic.List<PositionInfo> _dir = new global::System.Collections.Generic.List<PositionInfo>();
		[ProtoMember(3, Name=@"dir", DataFormat=DataFormat.Default)]
		public global::System.Collections.Generic.List<PositionInfo> dir
		{
			get { return this._dir; }
		}
		/// <summary>
		/// dirx, diry and dirz are fixed 32-bit floats. Each non-zero one adds exactly five bytes:
		/// one key byte and four data bytes.
		/// </summary>
		private float _dirx;
		[ProtoMember(4, IsRequired=false, Name=@"dirx", DataFormat=DataFormat.Default)]
		public float dirx
		{
			get { return this._dirx; }
			set { this._dirx = value; }
		}
		private float _diry;
		[ProtoMember(5, IsRequired=false, Name=@"diry", DataFormat=DataFormat.Default)]
		public float diry
		{
			get { return this._diry; }
			set { this._diry = value; }
		}
		private float _dirz;
		[ProtoMember(6, IsRequired=false, Name=@"dirz", DataFormat=DataFormat.Default)]
		public float dirz
		{
			get { return this._dirz; }
			set { this._dirz = value; }
		}
		/// <summary>
		/// finalstep is a bool on tag 7. Only a true value is sent, as the bytes 56 and 1.
		/// </summary>
		private bool _finalstep;
		[ProtoMember(7, IsRequired=false, Name=@"finalstep", DataFormat=DataFormat.TwosComplement)]
		public bool finalstep
		{
			get { return this._finalstep; }
			set { this._finalstep = value; }
		}
		/// <summary>
		/// pos on tag 8 uses key 66 for each element. The list is readonly, and Serializer.Merge
		/// into a used instance appends, so the earlier points stay in front of the new ones.
		/// </summary>
		private readonly global::System.Collections.Generic.List<PositionInfo> _pos = new global::System.Collections.Generic.List<PositionInfo>();
		[ProtoMember(8, Name=@"pos", DataFormat=DataFormat.Default)]
		public global::System.Collections.Generic.List<PositionInfo> pos
		{
			get { return this._pos; }
		}
		private float _posx;
		[ProtoMember(9, IsRequired=false, Name=@"posx", DataFormat=DataFormat.Default)]
		public float posx
		{
			get { return this._posx; }
			set { this._posx = value; }
		}
		private float _posy;
		[ProtoMember(10, IsRequired=false, Name=@"posy", DataFormat=DataFormat.Default)]
		public float posy
		{
			get { return this._posy; }
			set { this._posy = value; }
		}
		private float _posz;
		[ProtoMember(11, IsRequired=false, Name=@"posz", DataFormat=DataFormat.Default)]
		public float posz
		{
			get { return this._posz; }
			set { this._posz = value; }
		}
		/// <summary>
		/// tick is an int on tag 12 (key 96). A negative tick is stored faithfully but costs ten
		/// value bytes.
		/// </summary>
		private int _tick;
		[ProtoMember(12, IsRequired=false, Name=@"tick", DataFormat=DataFormat.TwosComplement)]
		public int tick
		{
			get { return this._tick; }
			set { this._tick = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketBabyWalkRes")]
	public partial class CS_PacketBabyWalkRes : IExtensible
	{
		/// <summary>
		/// Layout matches CS_PacketBabyWalkReq for tags 3 to 11, but tag 12 is usersn here where
		/// that class has tick. Both are int varints, so the Req class's bytes decode into this
		/// type with tick landing in usersn.
		/// </summary>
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
		private readonly global::System.Collections.Generic.List<PositionInfo> _dir = new global::System.Collections.Generic.List<PositionInfo>();
		[ProtoMember(3, Name=@"dir", DataFormat=DataFormat.Default)]
		public global::System.Collections.Generic.List<PositionInfo> dir
		{
			get { return this._dir; }
		}
		private float _dirx;
		[ProtoMember(4, IsRequired=false, Name=@"dirx", DataFormat=DataFormat.Default)]
		public float dirx
		{
			get { return this._dirx; }
			set { this._dirx = value; }
		}
		private float _diry;
		[ProtoMember(5, IsRequired=false, Name=@"diry", DataFormat=DataFormat.Default)]
		public float diry
		{
			get { return this._diry; }
			set { this._diry = value; }
		}
		private float _dirz;
		[ProtoMember(6, IsRequired=false, Name=@"dirz", DataFormat=DataFormat.Default)]
		public float dirz
		{
			get { return this._dirz; }
			set { this._dirz = value; }
		}
		private bool _finalstep;
		[ProtoMember(7, IsRequired=false, Name=@"finalstep", DataFormat=DataFormat.TwosComplement)]
		public bool finalstep
		{
			get { return this._finalstep; }
			set { this._finalstep = value; }
		}
		private readonly global::System.Collections.Generic.List<PositionInfo> _pos = new global::System.Collections.Generic.List<PositionInfo>();
		[ProtoMember(8, Name=@"pos", DataFormat=DataFormat.Default)]
		public global::System.Collections.Generic.List<PositionInfo> pos
		{
			get { return this._pos; }
		}
		private float _posx;
		[ProtoMember(9, IsRequired=false, Name=@"posx", DataFormat=DataFormat.Default)]
		public float posx
		{
			get { return this._posx; }
			set { this._posx = value; }
		}
		private float _posy;
		[ProtoMember(10, IsRequired=false, Name=@"posy", DataFormat=DataFormat.Default)]
		public float posy
		{
			get { return this._posy; }
			set { this._posy = value; }
		}
		private float _posz;
		[ProtoMember(11, IsRequired=false, Name=@"posz", DataFormat=DataFormat.Default)]
		public float posz
		{
			get { return this._posz; }
			set { this._posz = value; }
		}
		/// <summary>
		/// usersn is an ordinary int on tag 12 (key 96). A value of 300 costs three bytes: 96, 172,
		/// 2.
		/// </summary>
		private int _usersn;
		[ProtoMember(12, IsRequired=false, Name=@"usersn", DataFormat=DataFormat.TwosComplement)]
		public int usersn
		{
			get { return this._usersn; }
			set { this._usersn = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketBadgeInfoReq")]
	public partial class CS_PacketBadgeInfoReq : IExtensible
	{
		/// <summary>
		/// Message with a single targetsn on tag 3 after the ids. A targetsn of 0 is not sent, so
		/// the encoding is then only the ids.
		/// </summary>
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
		private int _targetsn;
		[ProtoMember(3, IsRequired=false, Name=@"targetsn", DataFormat=DataFormat.TwosComplement)]
		public int targetsn
		{
			get { return this._targetsn; }
			set { this._targetsn = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketBadgeInfoRes")]
	public partial class CS_PacketBadgeInfoRes : IExtensible
	{
		/// <summary>
		/// Message with two repeated fields: badgeid (tag 3, ints) and inuse (tag 4, bools). They
		/// are written as two separate runs, all badgeid elements first and then all inuse
		/// elements. Nothing here keeps their counts equal, so pairing them index by index needs a
		/// length check.
		/// </summary>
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
		private readonly global::System.Collections.Generic.List<int> _badgeid = new global::System.Collections.Generic.List<int>();
		[ProtoMember(3, Name=@"badgeid", DataFormat=DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> badgeid
		{
			get { return this._badgeid; }
		}
		/// <summary>
		/// List elements are not subject to the default-skip rule, so each bool in inuse is written
		/// even when false. Three elements cost six bytes: key 32 and 0 or 1 for each.
		/// </summary>
		private readonly global::System.Collections.Generic.List<bool> _inuse = new global::System.Collections.Generic.List<bool>();
		[ProtoMember(4, Name=@"inuse", DataFormat=DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<bool> inuse
		{
			get { return this._inuse; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketChangeMusicReq")]
	public partial class CS_PacketChangeMusicReq : IExtensible
	{
		/// <summary>
		/// Message with musicid, diff, speed and randmusic on tags 3 to 6. randmusic and musicid
		/// are independent: a message can carry both, and this contract does not choose between
		/// them.
		/// </summary>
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
		private int _musicid;
		[ProtoMember(3, IsRequired=false, Name=@"musicid", DataFormat=DataFormat.TwosComplement)]
		public int musicid
		{
			get { return this._musicid; }
			set { this._musicid = value; }
		}
		private int _diff;
		[ProtoMember(4, IsRequired=false, Name=@"diff", DataFormat=DataFormat.TwosComplement)]
		public int diff
		{
			get { return this._diff; }
			set { this._diff = value; }
		}
		private int _speed;
		[ProtoMember(5, IsRequired=false, Name=@"speed", DataFormat=DataFormat.TwosComplement)]
		public int speed
		{
			get { return this._speed; }
			set { this._speed = value; }
		}
		/// <summary>
		/// randmusic is sent only when true, as 48 and 1.
		/// </summary>
		private bool _randmusic;
		[ProtoMember(6, IsRequired=false, Name=@"randmusic", DataFormat=DataFormat.TwosComplement)]
		public bool randmusic
		{
			get { return this._randmusic; }
			set { this._randmusic = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketChangeMusicRes")]
	public partial class CS_PacketChangeMusicRes : IExtensible
	{
		/// <summary>
		/// Inserts res at tag 3 and shifts musicid, diff, speed and randmusic to tags 4 to 7, one
		/// higher than in CS_PacketChangeMusicReq. That class's musicid would therefore land in res
		/// if its bytes were read as this type.
		/// </summary>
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
		/// res is written ahead of the echoed settings because output follows tag order. A zero res
		/// is omitted and reads back as the enum's zero value.
		/// </summary>
		private ret_error_code _res;
		[ProtoMember(3, IsRequired=false, Name=@"res", DataFormat=DataFormat.TwosComplement)]
		public ret_error_code res
		{
			get { return this._res; }
			set { this._res = value; }
		}
		private int _musicid;
		[ProtoMember(4, IsRequired=false, Name=@"musicid", DataFormat=DataFormat.TwosComplement)]
		public int musicid
		{
			get { return this._musicid; }
			set { this._musicid = value; }
		}
		private int _diff;
		[ProtoMember(5, IsRequired=false, Name=@"diff", DataFormat=DataFormat.TwosComplement)]
		public int diff
		{
			get { return this._diff; }
			set { this._diff = value; }
		}
		private int _speed;
		[ProtoMember(6, IsRequired=false, Name=@"speed", DataFormat=DataFormat.TwosComplement)]
		public int speed
		{
			get { return this._speed; }
			set { this._speed = value; }
		}
		private bool _randmusic;
		[ProtoMember(7, IsRequired=false, Name=@"randmusic", DataFormat=DataFormat.TwosComplement)]
		public bool randmusic
		{
			get { return this._randmusic; }
			set { this._randmusic = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketCPOrderIDReq")]
	public partial class CS_PacketCPOrderIDReq : IExtensible
	{
		/// <summary>
		/// Message with an int amount on tag 3 and a string pid on tag 4. amount can be any int32:
		/// the contract applies no currency or range rule, and a negative amount still encodes, in
		/// ten bytes.
		/// </summary>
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
		private int _amount;
		[ProtoMember(3, IsRequired=false, Name=@"amount", DataFormat=DataFormat.TwosComplement)]
		public int amount
		{
			get { return this._amount; }
			set { this._amount = value; }
		}
		/// <summary>
		/// pid starts as the empty string and is sent as key 34, a length and its bytes. If a
		/// caller assigns null, protobuf-net skips the field.
		/// </summary>
		private string _pid = "";
		[ProtoMember(4, IsRequired=false, Name=@"pid", DataFormat=DataFormat.Default)]
		public string pid
		{
			get { return this._pid; }
			set { this._pid = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketChatDalabaRes")]
	public partial class CS_PacketChatDalabaRes : IExtensible
	{
		/// <summary>
		/// Same thirteen-field chat layout on tags 3 to 15 as CS_PacketBabyRoomTalkRes. Every field
		/// is optional, so a message with only content set carries the ids plus key 42, a length
		/// and the text.
		/// </summary>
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
		private int _bgcode;
		[ProtoMember(4, IsRequired=false, Name=@"bgcode", DataFormat=DataFormat.TwosComplement)]
		public int bgcode
		{
			get { return this._bgcode; }
			set { this._bgcode = value; }
		}
		private string _content = "";
		[ProtoMember(5, IsRequired=false, Name=@"content", DataFormat=DataFormat.Default)]
		public string content
		{
			get { return this._content; }
			set { this._content = value; }
		}
		private GENDER _gender;
		[ProtoMember(6, IsRequired=false, Name=@"gender", DataFormat=DataFormat.TwosComplement)]
		public GENDER gender
		{
			get { return this._gender; }
			set { this._gender = value; }
		}
		private int _icon;
		[ProtoMember(7, IsRequired=false, Name=@"icon", DataFormat=DataFormat.TwosComplement)]
		public int icon
		{
			get { return this._icon; }
			set { this._icon = value; }
		}
		private int _level;
		[ProtoMember(8, IsRequired=false, Name=@"level", DataFormat=DataFormat.TwosComplement)]
		public int level
		{
			get { return this._level; }
			set { this._level = value; }
		}
		private int _pencode;
		[ProtoMember(9, IsRequired=false, Name=@"pencode", DataFormat=DataFormat.TwosComplement)]
		public int pencode
		{
			get { return this._pencode; }
			set { this._pencode = value; }
		}
		private string _sourcenick = "";
		[ProtoMember(10, IsRequired=false, Name=@"sourcenick", DataFormat=DataFormat.Default)]
		public string sourcenick
		{
			get { return this._sourcenick; }
			set { this._sourcenick = value; }
		}
		private int _sourcesn;
		[ProtoMember(11, IsRequired=false, Name=@"sourcesn", DataFormat=DataFormat.TwosComplement)]
		public int sourcesn
		{
			get { return this._sourcesn; }
			set { this._sourcesn = value; }
		}
		/// <summary>
		/// type here is an int, not an enum. Values pass through unchecked, and 0 is omitted from
		/// the encoding.
		/// </summary>
		private int _type;
		[ProtoMember(12, IsRequired=false, Name=@"type", DataFormat=DataFormat.TwosComplement)]
		public int type
		{
			get { return this._type; }
			set { this._type = value; }
		}
		private string _url = "";
		[ProtoMember(13, IsRequired=false, Name=@"url", DataFormat=DataFormat.Default)]
		public string url
		{
			get { return this._url; }
			set { this._url = value; }
		}
		private string _urlmd5 = "";
		[ProtoMember(14, IsRequired=false, Name=@"urlmd5", DataFormat=DataFormat.Default)]
		public string urlmd5
		{
			get { return this._urlmd5; }
			set { this._urlmd5 = value; }
		}
		private int _viplevel;
		[ProtoMember(15, IsRequired=false, Name=@"viplevel", DataFormat=DataFormat.TwosComplement)]
		public int viplevel
		{
			get { return this._viplevel; }
			set { this._viplevel = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketChatGuildRes")]
	public partial class CS_PacketChatGuildRes : IExtensible
	{
		/// <summary>
		/// Shares the chat layout: same tags, same types. sourcesn (tag 11) and sourcenick (tag 10)
		/// are independent, and nothing here confirms that the nick belongs to that serial.
		/// </summary>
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
		private int _bgcode;
		[ProtoMember(4, IsRequired=false, Name=@"bgcode", DataFormat=DataFormat.TwosComplement)]
		public int bgcode
		{
			get { return this._bgcode; }
			set { this._bgcode = value; }
		}
		private string _content = "";
		[ProtoMember(5, IsRequired=false, Name=@"content", DataFormat=DataFormat.Default)]
		public string content
		{
			get { return this._content; }
			set { this._content = value; }
		}
		private GENDER _gender;
		[ProtoMember(6, IsRequired=false, Name=@"gender", DataFormat=DataFormat.TwosComplement)]
		public GENDER gender
		{
			get { return this._gender; }
			set { this._gender = value; }
		}
		/// <summary>
		/// icon and level (tags 7 and 8) are stored as ints with no range checks. An icon or level
		/// of 0 simply does not appear on the wire.
		/// </summary>
		private int _icon;
		[ProtoMember(7, IsRequired=false, Name=@"icon", DataFormat=DataFormat.TwosComplement)]
		public int icon
		{
			get { return this._icon; }
			set { this._icon = value; }
		}
		private int _level;
		[ProtoMember(8, IsRequired=false, Name=@"level", DataFormat=DataFormat.TwosComplement)]
		public int level
		{
			get { return this._level; }
			set { this._level = value; }
		}
		private int _pencode;
		[ProtoMember(9, IsRequired=false, Name=@"pencode", DataFormat=DataFormat.TwosComplement)]
		public int pencode
		{
			get { return this._pencode; }
			set { this._pencode = value; }
		}
		private string _sourcenick = "";
		[ProtoMember(10, IsRequired=false, Name=@"sourcenick", DataFormat=DataFormat.Default)]
		public string sourcenick
		{
			get { return this._sourcenick; }
			set { this._sourcenick = value; }
		}
		private int _sourcesn;
		[ProtoMember(11, IsRequired=false, Name=@"sourcesn", DataFormat=DataFormat.TwosComplement)]
		public int sourcesn
		{
			get { return this._sourcesn; }
			set { this._sourcesn = value; }
		}
		private int _type;
		[ProtoMember(12, IsRequired=false, Name=@"type", DataFormat=DataFormat.TwosComplement)]
		public int type
		{
			get { return this._type; }
			set { this._type = value; }
		}
		private string _url = "";
		[ProtoMember(13, IsRequired=false, Name=@"url", DataFormat=DataFormat.Default)]
		public string url
		{
			get { return this._url; }
			set { this._url = value; }
		}
		private string _urlmd5 = "";
		[ProtoMember(14, IsRequired=false, Name=@"urlmd5", DataFormat=DataFormat.Default)]
		public string urlmd5
		{
			get { return this._urlmd5; }
			set { this._urlmd5 = value; }
		}
		private int _viplevel;
		[ProtoMember(15, IsRequired=false, Name=@"viplevel", DataFormat=DataFormat.TwosComplement)]
		public int viplevel
		{
			get { return this._viplevel; }
			set { this._viplevel = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketChatLobbyRes")]
	public partial class CS_PacketChatLobbyRes : IExtensible
	{
		/// <summary>
		/// Shares the chat layout. A full message with all thirteen optional fields set writes them
		/// in tag order 3 through 15, whatever order a caller assigned them in.
		/// </summary>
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
		private int _bgcode;
		[ProtoMember(4, IsRequired=false, Name=@"bgcode", DataFormat=DataFormat.TwosComplement)]
		public int bgcode
		{
			get { return this._bgcode; }
			set { this._bgcode = value; }
		}
		private string _content = "";
		[ProtoMember(5, IsRequired=false, Name=@"content", DataFormat=DataFormat.Default)]
		public string content
		{
			get { return this._content; }
			set { this._content = value; }
		}
		private GENDER _gender;
		[ProtoMember(6, IsRequired=false, Name=@"gender", DataFormat=DataFormat.TwosComplement)]
		public GENDER gender
		{
			get { return this._gender; }
			set { this._gender = value; }
		}
		private int _icon;
		[ProtoMember(7, IsRequired=false, Name=@"icon", DataFormat=DataFormat.TwosComplement)]
		public int icon
		{
			get { return this._icon; }
			set { this._icon = value; }
		}
		private int _level;
		[ProtoMember(8, IsRequired=false, Name=@"level", DataFormat=DataFormat.TwosComplement)]
		public int level
		{
			get { return this._level; }
			set { this._level = value; }
		}
		/// <summary>
		/// pencode on tag 9 is an int. For example, pencode 150 is written as 72, 150, 1.
		/// </summary>
		private int _pencode;
		[ProtoMember(9, IsRequired=false, Name=@"pencode", DataFormat=DataFormat.TwosComplement)]
		public int pencode
		{
			get { return this._pencode; }
			set { this._pencode = value; }
		}
		private string _sourcenick = "";
		[ProtoMember(10, IsRequired=false, Name=@"sourcenick", DataFormat=DataFormat.Default)]
		public string sourcenick
		{
			get { return this._sourcenick; }
			set { this._sourcenick = value; }
		}
		private int _sourcesn;
		[ProtoMember(11, IsRequired=false, Name=@"sourcesn", DataFormat=DataFormat.TwosComplement)]
		public int sourcesn
		{
			get { return this._sourcesn; }
			set { this._sourcesn = value; }
		}
		private int _type;
		[ProtoMember(12, IsRequired=false, Name=@"type", DataFormat=DataFormat.TwosComplement)]
		public int type
		{
			get { return this._type; }
			set { this._type = value; }
		}
		private string _url = "";
		[ProtoMember(13, IsRequired=false, Name=@"url", DataFormat=DataFormat.Default)]
		public string url
		{
			get { return this._url; }
			set { this._url = value; }
		}
		private string _urlmd5 = "";
		[ProtoMember(14, IsRequired=false, Name=@"urlmd5", DataFormat=DataFormat.Default)]
		public string urlmd5
		{
			get { return this._urlmd5; }
			set { this._urlmd5 = value; }
		}
		private int _viplevel;
		[ProtoMember(15, IsRequired=false, Name=@"viplevel", DataFormat=DataFormat.TwosComplement)]
		public int viplevel
		{
			get { return this._viplevel; }
			set { this._viplevel = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketChatPrivateRes")]
	public partial class CS_PacketChatPrivateRes : IExtensible
	{
		/// <summary>
		/// Shares the chat layout. The only serial it carries is sourcesn on tag 11; it declares no
		/// target serial of its own.
		/// </summary>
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
		private int _bgcode;
		[ProtoMember(4, IsRequired=false, Name=@"bgcode", DataFormat=DataFormat.TwosComplement)]
		public int bgcode
		{
			get { return this._bgcode; }
			set { this._bgcode = value; }
		}
		private string _content = "";
		[ProtoMember(5, IsRequired=false, Name=@"content", DataFormat=DataFormat.Default)]
		public string content
		{
			get { return this._content; }
			set { this._content = value; }
		}
		private GENDER _gender;
		[ProtoMember(6, IsRequired=false, Name=@"gender", DataFormat=DataFormat.TwosComplement)]
		public GENDER gender
		{
			get { return this._gender; }
			set { this._gender = value; }
		}
		private int _icon;
		[ProtoMember(7, IsRequired=false, Name=@"icon", DataFormat=DataFormat.TwosComplement)]
		public int icon
		{
			get { return this._icon; }
			set { this._icon = value; }
		}
		private int _level;
		[ProtoMember(8, IsRequired=false, Name=@"level", DataFormat=DataFormat.TwosComplement)]
		public int level
		{
			get { return this._level; }
			set { this._level = value; }
		}
		private int _pencode;
		[ProtoMember(9, IsRequired=false, Name=@"pencode", DataFormat=DataFormat.TwosComplement)]
		public int pencode
		{
			get { return this._pencode; }
			set { this._pencode = value; }
		}
		private string _sourcenick = "";
		[ProtoMember(10, IsRequired=false, Name=@"sourcenick", DataFormat=DataFormat.Default)]
		public string sourcenick
		{
			get { return this._sourcenick; }
			set { this._sourcenick = value; }
		}
		/// <summary>
		/// sourcesn on tag 11 uses key 88. A serial of 100000 then needs three value bytes: 160,
		/// 141, 6.
		/// </summary>
		private int _sourcesn;
		[ProtoMember(11, IsRequired=false, Name=@"sourcesn", DataFormat=DataFormat.TwosComplement)]
		public int sourcesn
		{
			get { return this._sourcesn; }
			set { this._sourcesn = value; }
		}
		private int _type;
		[ProtoMember(12, IsRequired=false, Name=@"type", DataFormat=DataFormat.TwosComplement)]
		public int type
		{
			get { return this._type; }
			set { this._type = value; }
		}
		private string _url = "";
		[ProtoMember(13, IsRequired=false, Name=@"url", DataFormat=DataFormat.Default)]
		public string url
		{
			get { return this._url; }
			set { this._url = value; }
		}
		private string _urlmd5 = "";
		[ProtoMember(14, IsRequired=false, Name=@"urlmd5", DataFormat=DataFormat.Default)]
		public string urlmd5
		{
			get { return this._urlmd5; }
			set { this._urlmd5 = value; }
		}
		private int _viplevel;
		[ProtoMember(15, IsRequired=false, Name=@"viplevel", DataFormat=DataFormat.TwosComplement)]
		public int viplevel
		{
			get { return this._viplevel; }
			set { this._viplevel = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketChatRoomRes")]
	public partial class CS_PacketChatRoomRes : IExtensible
	{
		/// <summary>
		/// Shares the chat layout. As with the others, an instance with nothing set still encodes
		/// the two required ids and nothing else.
		/// </summary>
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
		private int _bgcode;
		[ProtoMember(4, IsRequired=false, Name=@"bgcode", DataFormat=DataFormat.TwosComplement)]
		public int bgcode
		{
			get { return this._bgcode; }
			set { this._bgcode = value; }
		}
		private string _content = "";
		[ProtoMember(5, IsRequired=false, Name=@"content", DataFormat=DataFormat.Default)]
		public string content
		{
			get { return this._content; }
			set { this._content = value; }
		}
		private GENDER _gender;
		[ProtoMember(6, IsRequired=false, Name=@"gender", DataFormat=DataFormat.TwosComplement)]
		public GENDER gender
		{
			get { return this._gender; }
			set { this._gender = value; }
		}
		private int _icon;
		[ProtoMember(7, IsRequired=false, Name=@"icon", DataFormat=DataFormat.TwosComplement)]
		public int icon
		{
			get { return this._icon; }
			set { this._icon = value; }
		}
		private int _level;
		[ProtoMember(8, IsRequired=false, Name=@"level", DataFormat=DataFormat.TwosComplement)]
		public int level
		{
			get { return this._level; }
			set { this._level = value; }
		}
		private int _pencode;
		[ProtoMember(9, IsRequired=false, Name=@"pencode", DataFormat=DataFormat.TwosComplement)]
		public int pencode
		{
			get { return this._pencode; }
			set { this._pencode = value; }
		}
		private string _sourcenick = "";
		[ProtoMember(10, IsRequired=false, Name=@"sourcenick", DataFormat=DataFormat.Default)]
		public string sourcenick
		{
			get { return this._sourcenick; }
			set { this._sourcenick = value; }
		}
		private int _sourcesn;
		[ProtoMember(11, IsRequired=false, Name=@"sourcesn", DataFormat=DataFormat.TwosComplement)]
		public int sourcesn
		{
			get { return this._sourcesn; }
			set { this._sourcesn = value; }
		}
		/// <summary>
		/// type is a plain int on tag 12. This contract gives no validation to whatever value a
		/// caller chooses.
		/// </summary>
		private int _type;
		[ProtoMember(12, IsRequired=false, Name=@"type", DataFormat=DataFormat.TwosComplement)]
		public int type
		{
			get { return this._type; }
			set { this._type = value; }
		}
		private string _url = "";
		[ProtoMember(13, IsRequired=false, Name=@"url", DataFormat=DataFormat.Default)]
		public string url
		{
			get { return this._url; }
			set { this._url = value; }
		}
		private string _urlmd5 = "";
		[ProtoMember(14, IsRequired=false, Name=@"urlmd5", DataFormat=DataFormat.Default)]
		public string urlmd5
		{
			get { return this._urlmd5; }
			set { this._urlmd5 = value; }
		}
		/// <summary>
		/// viplevel on tag 15 is the last declared field and the last one written. Its key 120
		/// still fits in one byte.
		/// </summary>
		private int _viplevel;
		[ProtoMember(15, IsRequired=false, Name=@"viplevel", DataFormat=DataFormat.TwosComplement)]
		public int viplevel
		{
			get { return this._viplevel; }
			set { this._viplevel = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketChatXiaolabaRes")]
	public partial class CS_PacketChatXiaolabaRes : IExtensible
	{
		/// <summary>
		/// Another copy of the chat layout. Its tags and types match CS_PacketChatRoomRes exactly,
		/// so copying between the two is a one-to-one property assignment.
		/// </summary>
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
		private int _bgcode;
		[ProtoMember(4, IsRequired=false, Name=@"bgcode", DataFormat=DataFormat.TwosComplement)]
		public int bgcode
		{
			get { return this._bgcode; }
			set { this._bgcode = value; }
		}
		private string _content = "";
		[ProtoMember(5, IsRequired=false, Name=@"content", DataFormat=DataFormat.Default)]
		public string content
		{
			get { return this._content; }
			set { this._content = value; }
		}
		private GENDER _gender;
		[ProtoMember(6, IsRequired=false, Name=@"gender", DataFormat=DataFormat.TwosComplement)]
		public GENDER gender
		{
			get { return this._gender; }
			set { this._gender = value; }
		}
		private int _icon;
		[ProtoMember(7, IsRequired=false, Name=@"icon", DataFormat=DataFormat.TwosComplement)]
		public int icon
		{
			get { return this._icon; }
			set { this._icon = value; }
		}
		private int _level;
		[ProtoMember(8, IsRequired=false, Name=@"level", DataFormat=DataFormat.TwosComplement)]
		public int level
		{
			get { return this._level; }
			set { this._level = value; }
		}
		private int _pencode;
		[ProtoMember(9, IsRequired=false, Name=@"pencode", DataFormat=DataFormat.TwosComplement)]
		public int pencode
		{
			get { return this._pencode; }
			set { this._pencode = value; }
		}
		private string _sourcenick = "";
		[ProtoMember(10, IsRequired=false, Name=@"sourcenick", DataFormat=DataFormat.Default)]
		public string sourcenick
		{
			get { return this._sourcenick; }
			set { this._sourcenick = value; }
		}
		private int _sourcesn;
		[ProtoMember(11, IsRequired=false, Name=@"sourcesn", DataFormat=DataFormat.TwosComplement)]
		public int sourcesn
		{
			get { return this._sourcesn; }
			set { this._sourcesn = value; }
		}
		private int _type;
		[ProtoMember(12, IsRequired=false, Name=@"type", DataFormat=DataFormat.TwosComplement)]
		public int type
		{
			get { return this._type; }
			set { this._type = value; }
		}
		private string _url = "";
		[ProtoMember(13, IsRequired=false, Name=@"url", DataFormat=DataFormat.Default)]
		public string url
		{
			get { return this._url; }
			set { this._url = value; }
		}
		private string _urlmd5 = "";
		[ProtoMember(14, IsRequired=false, Name=@"urlmd5", DataFormat=DataFormat.Default)]
		public string urlmd5
		{
			get { return this._urlmd5; }
			set { this._urlmd5 = value; }
		}
		/// <summary>
		/// viplevel is an int with no bound, and 0 is omitted.
		/// </summary>
		private int _viplevel;
		[ProtoMember(15, IsRequired=false, Name=@"viplevel", DataFormat=DataFormat.TwosComplement)]
		public int viplevel
		{
			get { return this._viplevel; }
			set { this._viplevel = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketClawToyInfoReq")]
	public partial class CS_PacketClawToyInfoReq : IExtensible
	{
		/// <summary>
		/// Message made of the two required ids alone. When both id numbers are below 128, it
		/// encodes in four bytes.
		/// </summary>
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
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketClawToyInfoRes")]
	public partial class CS_PacketClawToyInfoRes : IExtensible
	{
		/// <summary>
		/// Message with buys on tag 3, an unpacked itemId list on tag 4, refreshtime on tag 5 and
		/// tokens on tag 6. refreshtime is a plain int; any time base or unit lies outside this
		/// contract.
		/// </summary>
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
		private int _buys;
		[ProtoMember(3, IsRequired=false, Name=@"buys", DataFormat=DataFormat.TwosComplement)]
		public int buys
		{
			get { return this._buys; }
			set { this._buys = value; }
		}
		/// <summary>
		/// itemId keeps the order it was written in, and duplicates are allowed, since it is a List
		/// rather than a set.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _itemId = new global::System.Collections.Generic.List<int>();
		[ProtoMember(4, Name=@"itemId", DataFormat=DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> itemId
		{
			get { return this._itemId; }
		}
		/// <summary>
		/// refreshtime and tokens are separate ints. A zero in either is omitted, and a reader then
		/// keeps 0.
		/// </summary>
		private int _refreshtime;
		[ProtoMember(5, IsRequired=false, Name=@"refreshtime", DataFormat=DataFormat.TwosComplement)]
		public int refreshtime
		{
			get { return this._refreshtime; }
			set { this._refreshtime = value; }
		}
		private int _tokens;
		[ProtoMember(6, IsRequired=false, Name=@"tokens", DataFormat=DataFormat.TwosComplement)]
		public int tokens
		{
			get { return this._tokens; }
			set { this._tokens = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketClawToyTokenBuyReq")]
	public partial class CS_PacketClawToyTokenBuyReq : IExtensible
	{
		/// <summary>
		/// Message made only of the two required ids. Its size depends only on those two numbers.
		/// </summary>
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
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketClawToyTokenBuyRes")]
	public partial class CS_PacketClawToyTokenBuyRes : IExtensible
	{
		/// <summary>
		/// Message with res on tag 3 and tokens on tag 4. tokens sits on a different tag here than
		/// in CS_PacketClawToyInfoRes (tag 6), so the two classes' bytes are not interchangeable.
		/// </summary>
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
		/// <summary>
		/// A tokens value of 0 is not written, and a reader then sees 0, the same as if the field
		/// had been set to zero.
		/// </summary>
		private int _tokens;
		[ProtoMember(4, IsRequired=false, Name=@"tokens", DataFormat=DataFormat.TwosComplement)]
		public int tokens
		{
			get { return this._tokens; }
			set { this._tokens = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketCoupleBuyRingReq")]
	public partial class CS_PacketCoupleBuyRingReq : IExtensible
	{
		/// <summary>
		/// Message with an itemcode on tag 3. An itemcode of 0 is omitted.
		/// </summary>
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
		private int _itemcode;
		[ProtoMember(3, IsRequired=false, Name=@"itemcode", DataFormat=DataFormat.TwosComplement)]
		public int itemcode
		{
			get { return this._itemcode; }
			set { this._itemcode = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketCoupleBuyRingRes")]
	public partial class CS_PacketCoupleBuyRingRes : IExtensible
	{
		/// <summary>
		/// Message with only res on tag 3 after the ids. It does not echo the itemcode from
		/// CS_PacketCoupleBuyRingReq.
		/// </summary>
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
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketCoupleConfessListReq")]
	public partial class CS_PacketCoupleConfessListReq : IExtensible
	{
		/// <summary>
		/// Message made of the two required ids alone. CS_PacketCoupleConfessListRes, by contrast,
		/// declares its ids with IsRequired=false.
		/// </summary>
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
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketCoupleConfessionRes")]
	public partial class CS_PacketCoupleConfessionRes : IExtensible
	{
		/// <summary>
		/// Message with res, content, sourcenick, sourcesn and type on tags 3 to 7. It shares
		/// member names with ConfessInfo but uses different tag numbers (ConfessInfo puts sourcesn
		/// at 1), so the two encodings do not map onto each other.
		/// </summary>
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
		private string _content = "";
		[ProtoMember(4, IsRequired=false, Name=@"content", DataFormat=DataFormat.Default)]
		public string content
		{
			get { return this._content; }
			set { this._content = value; }
		}
		private string _sourcenick = "";
		[ProtoMember(5, IsRequired=false, Name=@"sourcenick", DataFormat=DataFormat.Default)]
		public string sourcenick
		{
			get { return this._sourcenick; }
			set { this._sourcenick = value; }
		}
		private int _sourcesn;
		[ProtoMember(6, IsRequired=false, Name=@"sourcesn", DataFormat=DataFormat.TwosComplement)]
		public int sourcesn
		{
			get { return this._sourcesn; }
			set { this._sourcesn = value; }
		}
		/// <summary>
		/// type is an int, and nothing here limits it to a set of values.
		/// </summary>
		private int _type;
		[ProtoMember(7, IsRequired=false, Name=@"type", DataFormat=DataFormat.TwosComplement)]
		public int type
		{
			get { return this._type; }
			set { this._type = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketCoupleHongBaoRes")]
	public partial class CS_PacketCoupleHongBaoRes : IExtensible
	{
		/// <summary>
		/// Message with res, allpeople, an unpacked mcash list, sourcesn and an unpacked usersn
		/// list on tags 3 to 7.
		/// </summary>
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
		/// <summary>
		/// allpeople is a bool sent only when true, as 32 and 1.
		/// </summary>
		private bool _allpeople;
		[ProtoMember(4, IsRequired=false, Name=@"allpeople", DataFormat=DataFormat.TwosComplement)]
		public bool allpeople
		{
			get { return this._allpeople; }
			set { this._allpeople = value; }
		}
		/// <summary>
		/// mcash is a list of ints, written one element per key 40. Nothing here ties its count or
		/// order to usersn, so pairing the i-th amount with the i-th serial is a convention the
		/// contract does not enforce.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _mcash = new global::System.Collections.Generic.List<int>();
		[ProtoMember(5, Name=@"mcash", DataFormat=DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> mcash
		{
			get { return this._mcash; }
		}
		private int _sourcesn;
		[ProtoMember(6, IsRequired=false, Name=@"sourcesn", DataFormat=DataFormat.TwosComplement)]
		public int sourcesn
		{
			get { return this._sourcesn; }
			set { this._sourcesn = value; }
		}
		/// <summary>
		/// usersn on tag 7 is a list here, unlike the single usersn ints elsewhere in this
		/// namespace. Two elements, 5 and 9, cost four bytes: 56, 5, 56, 9.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _usersn = new global::System.Collections.Generic.List<int>();
		[ProtoMember(7, Name=@"usersn", DataFormat=DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> usersn
		{
			get { return this._usersn; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketCoupleInfoReq")]
	public partial class CS_PacketCoupleInfoReq : IExtensible
	{
		/// <summary>
		/// Message with a coupleid on tag 3. A coupleid of 0 is omitted.
		/// </summary>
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
		private int _coupleid;
		[ProtoMember(3, IsRequired=false, Name=@"coupleid", DataFormat=DataFormat.TwosComplement)]
		public int coupleid
		{
			get { return this._coupleid; }
			set { this._coupleid = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketCoupleStartWeddingReq")]
	public partial class CS_PacketCoupleStartWeddingReq : IExtensible
	{
		/// <summary>
		/// Message with no body beyond the two required ids.
		/// </summary>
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
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketCoupleStartWeddingRes")]
	public partial class CS_PacketCoupleStartWeddingRes : IExtensible
	{
		/// <summary>
		/// Message with only res on tag 3 after the ids.
		/// </summary>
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
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketFriendQuestGetReq")]
	public partial class CS_PacketFriendQuestGetReq : IExtensible
	{
		/// <summary>
		/// Message with an id on tag 3, separate from id1 and id2.
		/// </summary>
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
		private int _id;
		[ProtoMember(3, IsRequired=false, Name=@"id", DataFormat=DataFormat.TwosComplement)]
		public int id
		{
			get { return this._id; }
			set { this._id = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketFriendQuestGetRes")]
	public partial class CS_PacketFriendQuestGetRes : IExtensible
	{
		/// <summary>
		/// Message with id on tag 3 and res on tag 4. id keeps the same tag as in
		/// CS_PacketFriendQuestGetReq, so that class's bytes decode into this type with res left at
		/// its zero value.
		/// </summary>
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
		private int _id;
		[ProtoMember(3, IsRequired=false, Name=@"id", DataFormat=DataFormat.TwosComplement)]
		public int id
		{
			get { return this._id; }
			set { this._id = value; }
		}
		private ret_error_code _res;
		[ProtoMember(4, IsRequired=false, Name=@"res", DataFormat=DataFormat.TwosComplement)]
		public ret_error_code res
		{
			get { return this._res; }
			set { this._res = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketFriendQuestInfoReq")]
	public partial class CS_PacketFriendQuestInfoReq : IExtensible
	{
		/// <summary>
		/// Message made of the required ids only.
		/// </summary>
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
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketFriendQuestInfoRes")]
	public partial class CS_PacketFriendQuestInfoRes : IExtensible
	{
		/// <summary>
		/// Message with a list of nested FriendPointInfo records (tag 3), an unpacked gotrewardid
		/// list (tag 4), a single mypoint (tag 5), and two int lists, process (tag 6) and questid
		/// (tag 7).
		/// </summary>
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
		/// friendinfo elements are each written as key 26, a length and the record. An empty list
		/// writes nothing and reads back as an empty list.
		/// </summary>
		private readonly global::System.Collections.Generic.List<FriendPointInfo> _friendinfo = new global::System.Collections.Generic.List<FriendPointInfo>();
		[ProtoMember(3, Name=@"friendinfo", DataFormat=DataFormat.Default)]
		public global::System.Collections.Generic.List<FriendPointInfo> friendinfo
		{
			get { return this._friendinfo; }
		}
		/// <summary>
		/// gotrewardid may hold repeated values; the list keeps whatever was added, in that order.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _gotrewardid = new global::System.Collections.Generic.List<int>();
		[ProtoMember(4, Name=@"gotrewardid", DataFormat=DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> gotrewardid
		{
			get { return this._gotrewardid; }
		}
		private int _mypoint;
		[ProtoMember(5, IsRequired=false, Name=@"mypoint", DataFormat=DataFormat.TwosComplement)]
		public int mypoint
		{
			get { return this._mypoint; }
			set { this._mypoint = value; }
		}
		/// <summary>
		/// process and questid are separate lists with no length check here. Code that reads
		/// process[i] for questid[i] must first confirm that both have at least i + 1 elements.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _process = new global::System.Collections.Generic.List<int>();
		[ProtoMember(6, Name=@"process", DataFormat=DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> process
		{
			get { return this._process; }
		}
		private readonly global::System.Collections.Generic.List<int> _questid = new global::System.Collections.Generic.List<int>();
		[ProtoMember(7, Name=@"questid", DataFormat=DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> questid
		{
			get { return this._questid; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketGameEndReq")]
	public partial class CS_PacketGameEndReq : IExtensible
	{
		/// <summary>
		/// Message with a score int on tag 3. A score of 0 is omitted, and values above 2147483647
		/// cannot be held.
		/// </summary>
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
		private int _score;
		[ProtoMember(3, IsRequired=false, Name=@"score", DataFormat=DataFormat.TwosComplement)]
		public int score
		{
			get { return this._score; }
			set { this._score = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketGameInGameReq")]
	public partial class CS_PacketGameInGameReq : IExtensible
	{
		/// <summary>
		/// Message wrapping a PacketInGameEcho on tag 3. When echo is null the tag is left out, and
		/// the message is just the ids.
		/// </summary>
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
		/// echo starts null, so a reader must check for null before using its members.
		/// </summary>
		private PacketInGameEcho _echo;
		[ProtoMember(3, IsRequired=false, Name=@"echo", DataFormat=DataFormat.Default)]
		public PacketInGameEcho echo
		{
			get { return this._echo; }
			set { this._echo = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketGameInGameRes")]
	public partial class CS_PacketGameInGameRes : IExtensible
	{
		/// <summary>
		/// Carries the same echo on tag 3 plus a slot int on tag 4. CS_PacketGameInGameReq's bytes
		/// therefore decode into this type with slot left at 0.
		/// </summary>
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
		private PacketInGameEcho _echo;
		[ProtoMember(3, IsRequired=false, Name=@"echo", DataFormat=DataFormat.Default)]
		public PacketInGameEcho echo
		{
			get { return this._echo; }
			set { this._echo = value; }
		}
		/// <summary>
		/// slot is an int with no bounds checked here.
		/// </summary>
		private int _slot;
		[ProtoMember(4, IsRequired=false, Name=@"slot", DataFormat=DataFormat.TwosComplement)]
		public int slot
		{
			get { return this._slot; }
			set { this._slot = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketGameStartRes")]
	public partial class CS_PacketGameStartRes : IExtensible
	{
		/// <summary>
		/// Message with res, gamemode, randnotes and randseed on tags 3 to 6. The class only
		/// carries randseed; no random generator is set up here. A seed of 0 is omitted and reads
		/// back as 0.
		/// </summary>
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
		/// <summary>
		/// gamemode is a GAMEMODE enum sent as a varint of its number. Its zero value is not
		/// written.
		/// </summary>
		private GAMEMODE _gamemode;
		[ProtoMember(4, IsRequired=false, Name=@"gamemode", DataFormat=DataFormat.TwosComplement)]
		public GAMEMODE gamemode
		{
			get { return this._gamemode; }
			set { this._gamemode = value; }
		}
		/// <summary>
		/// randnotes is an int on tag 5. randseed on tag 6 may be negative, in which case it takes
		/// ten bytes.
		/// </summary>
		private int _randnotes;
		[ProtoMember(5, IsRequired=false, Name=@"randnotes", DataFormat=DataFormat.TwosComplement)]
		public int randnotes
		{
			get { return this._randnotes; }
			set { this._randnotes = value; }
		}
		private int _randseed;
		[ProtoMember(6, IsRequired=false, Name=@"randseed", DataFormat=DataFormat.TwosComplement)]
		public int randseed
		{
			get { return this._randseed; }
			set { this._randseed = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketGameSyncReq")]
	public partial class CS_PacketGameSyncReq : IExtensible
	{
		/// <summary>
		/// Message made of the two required ids alone.
		/// </summary>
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
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketGuildAcpReq")]
	public partial class CS_PacketGuildAcpReq : IExtensible
	{
		/// <summary>
		/// Message with a bool acp on tag 3 and targetsn on tag 4.
		/// </summary>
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
		/// acp false is not sent. A message with acp false and one with no acp field at all
		/// therefore encode identically: the ids plus targetsn.
		/// </summary>
		private bool _acp;
		[ProtoMember(3, IsRequired=false, Name=@"acp", DataFormat=DataFormat.TwosComplement)]
		public bool acp
		{
			get { return this._acp; }
			set { this._acp = value; }
		}
		private int _targetsn;
		[ProtoMember(4, IsRequired=false, Name=@"targetsn", DataFormat=DataFormat.TwosComplement)]
		public int targetsn
		{
			get { return this._targetsn; }
			set { this._targetsn = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketGuildAppReq")]
	public partial class CS_PacketGuildAppReq : IExtensible
	{
		/// <summary>
		/// Message with guildid on tag 3 and invited on tag 4.
		/// </summary>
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
		private int _guildid;
		[ProtoMember(3, IsRequired=false, Name=@"guildid", DataFormat=DataFormat.TwosComplement)]
		public int guildid
		{
			get { return this._guildid; }
			set { this._guildid = value; }
		}
		/// <summary>
		/// invited is sent only when true, as 32 and 1.
		/// </summary>
		private bool _invited;
		[ProtoMember(4, IsRequired=false, Name=@"invited", DataFormat=DataFormat.TwosComplement)]
		public bool invited
		{
			get { return this._invited; }
			set { this._invited = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketHideAppRes")]
	public partial class CS_PacketHideAppRes : IExtensible
	{
		/// <summary>
		/// Message with only res after the ids.
		/// </summary>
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
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketHideKickReq")]
	public partial class CS_PacketHideKickReq : IExtensible
	{
		/// <summary>
		/// Message with a usersn on tag 3.
		/// </summary>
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
		private int _usersn;
		[ProtoMember(3, IsRequired=false, Name=@"usersn", DataFormat=DataFormat.TwosComplement)]
		public int usersn
		{
			get { return this._usersn; }
			set { this._usersn = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketHideKickRes")]
	public partial class CS_PacketHideKickRes : IExtensible
	{
		/// <summary>
		/// Message with res, drivernick, driversn and walkersn on tags 3 to 6.
		/// </summary>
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
		/// <summary>
		/// drivernick and driversn are independent: nothing here checks that the nick matches the
		/// serial. walkersn is a third, separate int.
		/// </summary>
		private string _drivernick = "";
		[ProtoMember(4, IsRequired=false, Name=@"drivernick", DataFormat=DataFormat.Default)]
		public string drivernick
		{
			get { return this._drivernick; }
			set { this._drivernick = value; }
		}
		private int _driversn;
		[ProtoMember(5, IsRequired=false, Name=@"driversn", DataFormat=DataFormat.TwosComplement)]
		public int driversn
		{
			get { return this._driversn; }
			set { this._driversn = value; }
		}
		private int _walkersn;
		[ProtoMember(6, IsRequired=false, Name=@"walkersn", DataFormat=DataFormat.TwosComplement)]
		public int walkersn
		{
			get { return this._walkersn; }
			set { this._walkersn = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketHideOffReq")]
	public partial class CS_PacketHideOffReq : IExtensible
	{
		/// <summary>
		/// Message with no body beyond the ids.
		/// </summary>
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
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketHolidayRewardGetReq")]
	public partial class CS_PacketHolidayRewardGetReq : IExtensible
	{
		/// <summary>
		/// Message made of the ids alone.
		/// </summary>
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
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketHolidayRewardGetRes")]
	public partial class CS_PacketHolidayRewardGetRes : IExtensible
	{
		/// <summary>
		/// Message with res on tag 3 and a nested ShopUnzippedInfo on tag 4. That is one tag lower
		/// than in CS_PacketBabyTaskGetRes, which puts babyexp at 4 and unzippedinfo at 5.
		/// </summary>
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
		/// <summary>
		/// unzippedinfo is null unless it was set or read from the stream, so callers must check
		/// for null.
		/// </summary>
		private ShopUnzippedInfo _unzippedinfo;
		[ProtoMember(4, IsRequired=false, Name=@"unzippedinfo", DataFormat=DataFormat.Default)]
		public ShopUnzippedInfo unzippedinfo
		{
			get { return this._unzippedinfo; }
			set { this._unzippedinfo = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketHolidayRewardInfoReq")]
	public partial class CS_PacketHolidayRewardInfoReq : IExtensible
	{
		/// <summary>
		/// Message made of the required ids only.
		/// </summary>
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
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketHolidayRewardInfoRes")]
	public partial class CS_PacketHolidayRewardInfoRes : IExtensible
	{
		/// <summary>
		/// Message with a single sec int on tag 3.
		/// </summary>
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
		/// sec is an int count; nothing converts it to a time value here.
		/// </summary>
		private int _sec;
		[ProtoMember(3, IsRequired=false, Name=@"sec", DataFormat=DataFormat.TwosComplement)]
		public int sec
		{
			get { return this._sec; }
			set { this._sec = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketItemExchangeReq")]
	public partial class CS_PacketItemExchangeReq : IExtensible
	{
		/// <summary>
		/// Message with an exchangeshopid on tag 3. A value of 0 is omitted.
		/// </summary>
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
		private int _exchangeshopid;
		[ProtoMember(3, IsRequired=false, Name=@"exchangeshopid", DataFormat=DataFormat.TwosComplement)]
		public int exchangeshopid
		{
			get { return this._exchangeshopid; }
			set { this._exchangeshopid = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketItemPresentLogRes")]
	public partial class CS_PacketItemPresentLogRes : IExtensible
	{
		/// <summary>
		/// Message with two unpacked int lists, itemcnt on tag 3 and itemcode on tag 4. They are
		/// written as two runs, all counts first and then all codes, whatever order a caller filled
		/// them in.
		/// </summary>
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
		/// Nothing keeps itemcnt and itemcode the same length, so a consumer pairing them by index
		/// must check both counts.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _itemcnt = new global::System.Collections.Generic.List<int>();
		[ProtoMember(3, Name=@"itemcnt", DataFormat=DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> itemcnt
		{
			get { return this._itemcnt; }
		}
		private readonly global::System.Collections.Generic.List<int> _itemcode = new global::System.Collections.Generic.List<int>();
		[ProtoMember(4, Name=@"itemcode", DataFormat=DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> itemcode
		{
			get { return this._itemcode; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketItemShopTakeReq")]
	public partial class CS_PacketItemShopTakeReq : IExtensible
	{
		/// <summary>
		/// Message with content (tag 3), a nested ShopBatch (tag 4), targetsn (tag 5) and title
		/// (tag 6).
		/// </summary>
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
		private string _content = "";
		[ProtoMember(3, IsRequired=false, Name=@"content", DataFormat=DataFormat.Default)]
		public string content
		{
			get { return this._content; }
			set { this._content = value; }
		}
		/// <summary>
		/// shopbatch is null until assigned, and a null value omits tag 4.
		/// </summary>
		private ShopBatch _shopbatch;
		[ProtoMember(4, IsRequired=false, Name=@"shopbatch", DataFormat=DataFormat.Default)]
		public ShopBatch shopbatch
		{
			get { return this._shopbatch; }
			set { this._shopbatch = value; }
		}
		private int _targetsn;
		[ProtoMember(5, IsRequired=false, Name=@"targetsn", DataFormat=DataFormat.TwosComplement)]
		public int targetsn
		{
			get { return this._targetsn; }
			set { this._targetsn = value; }
		}
		private string _title = "";
		[ProtoMember(6, IsRequired=false, Name=@"title", DataFormat=DataFormat.Default)]
		public string title
		{
			get { return this._title; }
			set { this._title = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketItemWishDelReq")]
	public partial class CS_PacketItemWishDelReq : IExtensible
	{
		/// <summary>
		/// Message with an id on tag 3, separate from id1 and id2.
		/// </summary>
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
		private int _id;
		[ProtoMember(3, IsRequired=false, Name=@"id", DataFormat=DataFormat.TwosComplement)]
		public int id
		{
			get { return this._id; }
			set { this._id = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketItemWishInfoReq")]
	public partial class CS_PacketItemWishInfoReq : IExtensible
	{
		/// <summary>
		/// Message made of the required ids only.
		/// </summary>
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
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketItemWishInfoRes")]
	public partial class CS_PacketItemWishInfoRes : IExtensible
	{
		/// <summary>
		/// Message with three lists of nested WishInfo records: wishfriendinfo on tag 3, wishinfo
		/// on tag 4 and wishmyinfo on tag 5.
		/// </summary>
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
		/// Each list is independent. The same WishInfo object can be added to more than one list
		/// and is then written once for each list it appears in.
		/// </summary>
		private readonly global::System.Collections.Generic.List<WishInfo> _wishfriendinfo = new global::System.Collections.Generic.List<WishInfo>();
		[ProtoMember(3, Name=@"wishfriendinfo", DataFormat=DataFormat.Default)]
		public global::System.Collections.Generic.List<WishInfo> wishfriendinfo
		{
			get { return this._wishfriendinfo; }
		}
		private readonly global::System.Collections.Generic.List<WishInfo> _wishinfo = new global::System.Collections.Generic.List<WishInfo>();
		[ProtoMember(4, Name=@"wishinfo", DataFormat=DataFormat.Default)]
		public global::System.Collections.Generic.List<WishInfo> wishinfo
		{
			get { return this._wishinfo; }
		}
		private readonly global::System.Collections.Generic.List<WishInfo> _wishmyinfo = new global::System.Collections.Generic.List<WishInfo>();
		[ProtoMember(5, Name=@"wishmyinfo", DataFormat=DataFormat.Default)]
		public global::System.Collections.Generic.List<WishInfo> wishmyinfo
		{
			get { return this._wishmyinfo; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketItemWishRes")]
	public partial class CS_PacketItemWishRes : IExtensible
	{
		/// <summary>
		/// Message with only res after the ids.
		/// </summary>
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
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketLadderInfoRes")]
	public partial class CS_PacketLadderInfoRes : IExtensible
	{
		/// <summary>
		/// Message with no body beyond the required ids.
		/// </summary>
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
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketLoginKeyReq")]
	public partial class CS_PacketLoginKeyReq : IExtensible
	{
		/// <summary>
		/// Message made only of the two required ids.
		/// </summary>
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
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketLoginPingReq")]
	public partial class CS_PacketLoginPingReq : IExtensible
	{
		/// <summary>
		/// Message made only of the two required ids, so its encoded size depends on the id numbers
		/// alone.
		/// </summary>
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
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketLotteryReq")]
	public partial class CS_PacketLotteryReq : IExtensible
	{
		/// <summary>
		/// Message with a single bool batch on tag 3.
		/// </summary>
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
		/// batch false is not sent; only true adds the two bytes 24 and 1.
		/// </summary>
		private bool _batch;
		[ProtoMember(3, IsRequired=false, Name=@"batch", DataFormat=DataFormat.TwosComplement)]
		public bool batch
		{
			get { return this._batch; }
			set { this._batch = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketLotteryRes")]
	public partial class CS_PacketLotteryRes : IExtensible
	{
		/// <summary>
		/// Message with res on tag 3, freelottery on tag 4 and an unpacked lotteryid list on tag 5.
		/// </summary>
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
		/// <summary>
		/// freelottery is an int. When it is zero it is omitted.
		/// </summary>
		private int _freelottery;
		[ProtoMember(4, IsRequired=false, Name=@"freelottery", DataFormat=DataFormat.TwosComplement)]
		public int freelottery
		{
			get { return this._freelottery; }
			set { this._freelottery = value; }
		}
		/// <summary>
		/// lotteryid keeps ids in the order they were added. Five ids under 128 cost ten bytes: key
		/// 40 and one value byte each.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _lotteryid = new global::System.Collections.Generic.List<int>();
		[ProtoMember(5, Name=@"lotteryid", DataFormat=DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> lotteryid
		{
			get { return this._lotteryid; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketLotteryShopReq")]
	public partial class CS_PacketLotteryShopReq : IExtensible
	{
		/// <summary>
		/// Message with a shopid on tag 3.
		/// </summary>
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
		private int _shopid;
		[ProtoMember(3, IsRequired=false, Name=@"shopid", DataFormat=DataFormat.TwosComplement)]
		public int shopid
		{
			get { return this._shopid; }
			set { this._shopid = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketMediaRecordReq")]
	public partial class CS_PacketMediaRecordReq : IExtensible
	{
		/// <summary>
		/// Message with media_id (long, tag 3), pageno (int, tag 4) and type (MEDIA_RECORD_TYPE,
		/// tag 5).
		/// </summary>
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
		/// media_id is a 64-bit integer, and a varint long takes up to ten bytes. An id of
		/// 5000000000 needs five value bytes.
		/// </summary>
		private long _media_id;
		[ProtoMember(3, IsRequired=false, Name=@"media_id", DataFormat=DataFormat.TwosComplement)]
		public long media_id
		{
			get { return this._media_id; }
			set { this._media_id = value; }
		}
		/// <summary>
		/// pageno is an int. The contract does not fix whether paging starts at 0 or 1, and a
		/// pageno of 0 is omitted.
		/// </summary>
		private int _pageno;
		[ProtoMember(4, IsRequired=false, Name=@"pageno", DataFormat=DataFormat.TwosComplement)]
		public int pageno
		{
			get { return this._pageno; }
			set { this._pageno = value; }
		}
		private MEDIA_RECORD_TYPE _type;
		[ProtoMember(5, IsRequired=false, Name=@"type", DataFormat=DataFormat.TwosComplement)]
		public MEDIA_RECORD_TYPE type
		{
			get { return this._type; }
			set { this._type = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketMediaRecordRes")]
	public partial class CS_PacketMediaRecordRes : IExtensible
	{
		/// <summary>
		/// Message with res, a list of nested MediaComment records, pageno and type on tags 3 to 6.
		/// Because info takes tag 4, pageno and type each sit one tag higher than in
		/// CS_PacketMediaRecordReq.
		/// </summary>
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
		/// <summary>
		/// info is written one element at a time under key 34, each with its own length. An empty
		/// page writes no tag 4.
		/// </summary>
		private readonly global::System.Collections.Generic.List<MediaComment> _info = new global::System.Collections.Generic.List<MediaComment>();
		[ProtoMember(4, Name=@"info", DataFormat=DataFormat.Default)]
		public global::System.Collections.Generic.List<MediaComment> info
		{
			get { return this._info; }
		}
		private int _pageno;
		[ProtoMember(5, IsRequired=false, Name=@"pageno", DataFormat=DataFormat.TwosComplement)]
		public int pageno
		{
			get { return this._pageno; }
			set { this._pageno = value; }
		}
		private MEDIA_RECORD_TYPE _type;
		[ProtoMember(6, IsRequired=false, Name=@"type", DataFormat=DataFormat.TwosComplement)]
		public MEDIA_RECORD_TYPE type
		{
			get { return this._type; }
			set { this._type = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketRoomAddExpRes")]
	public partial class CS_PacketRoomAddExpRes : IExtensible
	{
		/// <summary>
		/// Message with babyactivity, coupleexp, exp and newlevel on tags 3 to 6. It declares no
		/// res field.
		/// </summary>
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
		private int _babyactivity;
		[ProtoMember(3, IsRequired=false, Name=@"babyactivity", DataFormat=DataFormat.TwosComplement)]
		public int babyactivity
		{
			get { return this._babyactivity; }
			set { this._babyactivity = value; }
		}
		private int _coupleexp;
		[ProtoMember(4, IsRequired=false, Name=@"coupleexp", DataFormat=DataFormat.TwosComplement)]
		public int coupleexp
		{
			get { return this._coupleexp; }
			set { this._coupleexp = value; }
		}
		private int _exp;
		[ProtoMember(5, IsRequired=false, Name=@"exp", DataFormat=DataFormat.TwosComplement)]
		public int exp
		{
			get { return this._exp; }
			set { this._exp = value; }
		}
		private int _newlevel;
		[ProtoMember(6, IsRequired=false, Name=@"newlevel", DataFormat=DataFormat.TwosComplement)]
		public int newlevel
		{
			get { return this._newlevel; }
			set { this._newlevel = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketRoomAnchorMucicReq")]
	public partial class CS_PacketRoomAnchorMucicReq : IExtensible
	{
		/// <summary>
		/// Message with anchor_sn on tag 3.
		/// </summary>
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
		private int _anchor_sn;
		[ProtoMember(3, IsRequired=false, Name=@"anchor_sn", DataFormat=DataFormat.TwosComplement)]
		public int anchor_sn
		{
			get { return this._anchor_sn; }
			set { this._anchor_sn = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketRoomAnchorMucicRes")]
	public partial class CS_PacketRoomAnchorMucicRes : IExtensible
	{
		/// <summary>
		/// Message with anchor_sn (tag 3), a nested AnchorInfo (tag 4), and four lists: cnt and
		/// musicid as ints (tags 5 and 6), and photo_md5 and photo_url as strings (tags 7 and 8).
		/// </summary>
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
		private int _anchor_sn;
		[ProtoMember(3, IsRequired=false, Name=@"anchor_sn", DataFormat=DataFormat.TwosComplement)]
		public int anchor_sn
		{
			get { return this._anchor_sn; }
			set { this._anchor_sn = value; }
		}
		/// <summary>
		/// anchorinfo may be null after decoding. anchor_sn on tag 3 is a separate int, and nothing
		/// here checks it against anchorinfo.usersn.
		/// </summary>
		private AnchorInfo _anchorinfo;
		[ProtoMember(4, IsRequired=false, Name=@"anchorinfo", DataFormat=DataFormat.Default)]
		public AnchorInfo anchorinfo
		{
			get { return this._anchorinfo; }
			set { this._anchorinfo = value; }
		}
		/// <summary>
		/// cnt and musicid are independent unpacked lists, and the contract keeps no length
		/// relation between them.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _cnt = new global::System.Collections.Generic.List<int>();
		[ProtoMember(5, Name=@"cnt", DataFormat=DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> cnt
		{
			get { return this._cnt; }
		}
		private readonly global::System.Collections.Generic.List<int> _musicid = new global::System.Collections.Generic.List<int>();
		[ProtoMember(6, Name=@"musicid", DataFormat=DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> musicid
		{
			get { return this._musicid; }
		}
		/// <summary>
		/// photo_md5 and photo_url are independent string lists. An element in one need not have a
		/// counterpart at the same index in the other.
		/// </summary>
		private readonly global::System.Collections.Generic.List<string> _photo_md5 = new global::System.Collections.Generic.List<string>();
		[ProtoMember(7, Name=@"photo_md5", DataFormat=DataFormat.Default)]
		public global::System.Collections.Generic.List<string> photo_md5
		{
			get { return this._photo_md5; }
		}
		private readonly global::System.Collections.Generic.List<string> _photo_url = new global::System.Collections.Generic.List<string>();
		[ProtoMember(8, Name=@"photo_url", DataFormat=DataFormat.Default)]
		public global::System.Collections.Generic.List<string> photo_url
		{
			get { return this._photo_url; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketRoomCreateReq")]
	public partial class CS_PacketRoomCreateReq : IExtensible
	{
		/// <summary>
		/// Message with twelve optional fields after the ids, on tags 3 to 14: the bools bigktv,
		/// randmusic and randstage; the enums gamemode and roomkind; the ints musicdiff, musicid,
		/// stage, teammode and wutai; and the strings passwd and roomname.
		/// </summary>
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
		/// bigktv, randmusic and randstage are independent flags, and each false one is omitted. A
		/// message with all three false carries none of tags 3, 8 and 9.
		/// </summary>
		private bool _bigktv;
		[ProtoMember(3, IsRequired=false, Name=@"bigktv", DataFormat=DataFormat.TwosComplement)]
		public bool bigktv
		{
			get { return this._bigktv; }
			set { this._bigktv = value; }
		}
		private GAMEMODE _gamemode;
		[ProtoMember(4, IsRequired=false, Name=@"gamemode", DataFormat=DataFormat.TwosComplement)]
		public GAMEMODE gamemode
		{
			get { return this._gamemode; }
			set { this._gamemode = value; }
		}
		private int _musicdiff;
		[ProtoMember(5, IsRequired=false, Name=@"musicdiff", DataFormat=DataFormat.TwosComplement)]
		public int musicdiff
		{
			get { return this._musicdiff; }
			set { this._musicdiff = value; }
		}
		private int _musicid;
		[ProtoMember(6, IsRequired=false, Name=@"musicid", DataFormat=DataFormat.TwosComplement)]
		public int musicid
		{
			get { return this._musicid; }
			set { this._musicid = value; }
		}
		private string _passwd = "";
		[ProtoMember(7, IsRequired=false, Name=@"passwd", DataFormat=DataFormat.Default)]
		public string passwd
		{
			get { return this._passwd; }
			set { this._passwd = value; }
		}
		private bool _randmusic;
		[ProtoMember(8, IsRequired=false, Name=@"randmusic", DataFormat=DataFormat.TwosComplement)]
		public bool randmusic
		{
			get { return this._randmusic; }
			set { this._randmusic = value; }
		}
		private bool _randstage;
		[ProtoMember(9, IsRequired=false, Name=@"randstage", DataFormat=DataFormat.TwosComplement)]
		public bool randstage
		{
			get { return this._randstage; }
			set { this._randstage = value; }
		}
		/// <summary>
		/// roomkind is a ROOMKIND enum on tag 10 (key 80). Its zero value is not written.
		/// </summary>
		private ROOMKIND _roomkind;
		[ProtoMember(10, IsRequired=false, Name=@"roomkind", DataFormat=DataFormat.TwosComplement)]
		public ROOMKIND roomkind
		{
			get { return this._roomkind; }
			set { this._roomkind = value; }
		}
		private string _roomname = "";
		[ProtoMember(11, IsRequired=false, Name=@"roomname", DataFormat=DataFormat.Default)]
		public string roomname
		{
			get { return this._roomname; }
			set { this._roomname = value; }
		}
		private int _stage;
		[ProtoMember(12, IsRequired=false, Name=@"stage", DataFormat=DataFormat.TwosComplement)]
		public int stage
		{
			get { return this._stage; }
			set { this._stage = value; }
		}
		private int _teammode;
		[ProtoMember(13, IsRequired=false, Name=@"teammode", DataFormat=DataFormat.TwosComplement)]
		public int teammode
		{
			get { return this._teammode; }
			set { this._teammode = value; }
		}
		private int _wutai;
		[ProtoMember(14, IsRequired=false, Name=@"wutai", DataFormat=DataFormat.TwosComplement)]
		public int wutai
		{
			get { return this._wutai; }
			set { this._wutai = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketRoomCreateRes")]
	public partial class CS_PacketRoomCreateRes : IExtensible
	{
		/// <summary>
		/// Message with no body beyond the required ids.
		/// </summary>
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
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketRoomEnterPosReq")]
	public partial class CS_PacketRoomEnterPosReq : IExtensible
	{
		/// <summary>
		/// Message with a direction (tags 3 to 5), point (tag 6), a SOCIAL_ROOM_POS pos (tag 7) and
		/// a position (tags 8 to 10).
		/// </summary>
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
		private float _dirx;
		[ProtoMember(3, IsRequired=false, Name=@"dirx", DataFormat=DataFormat.Default)]
		public float dirx
		{
			get { return this._dirx; }
			set { this._dirx = value; }
		}
		private float _diry;
		[ProtoMember(4, IsRequired=false, Name=@"diry", DataFormat=DataFormat.Default)]
		public float diry
		{
			get { return this._diry; }
			set { this._diry = value; }
		}
		private float _dirz;
		[ProtoMember(5, IsRequired=false, Name=@"dirz", DataFormat=DataFormat.Default)]
		public float dirz
		{
			get { return this._dirz; }
			set { this._dirz = value; }
		}
		private int _point;
		[ProtoMember(6, IsRequired=false, Name=@"point", DataFormat=DataFormat.TwosComplement)]
		public int point
		{
			get { return this._point; }
			set { this._point = value; }
		}
		/// <summary>
		/// pos uses DataFormat.Default, so protobuf-net chooses the encoding from what
		/// SOCIAL_ROOM_POS is. It is not marked TwosComplement like the enum members elsewhere.
		/// </summary>
		private SOCIAL_ROOM_POS _pos;
		[ProtoMember(7, IsRequired=false, Name=@"pos", DataFormat=DataFormat.Default)]
		public SOCIAL_ROOM_POS pos
		{
			get { return this._pos; }
			set { this._pos = value; }
		}
		private float _posx;
		[ProtoMember(8, IsRequired=false, Name=@"posx", DataFormat=DataFormat.Default)]
		public float posx
		{
			get { return this._posx; }
			set { this._posx = value; }
		}
		private float _posy;
		[ProtoMember(9, IsRequired=false, Name=@"posy", DataFormat=DataFormat.Default)]
		public float posy
		{
			get { return this._posy; }
			set { this._posy = value; }
		}
		private float _posz;
		[ProtoMember(10, IsRequired=false, Name=@"posz", DataFormat=DataFormat.Default)]
		public float posz
		{
			get { return this._posz; }
			set { this._posz = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketRoomEnterPosRes")]
	public partial class CS_PacketRoomEnterPosRes : IExtensible
	{
		/// <summary>
		/// Puts res at tag 3 and moves dirx, diry, dirz, point, pos, posx, posy and posz each one
		/// tag higher than in CS_PacketRoomEnterPosReq, then adds usersn on tag 12. That class's
		/// bytes therefore cannot be read as this type.
		/// </summary>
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
		/// res is omitted when zero, and a reader then sees the enum's zero value.
		/// </summary>
		private ret_error_code _res;
		[ProtoMember(3, IsRequired=false, Name=@"res", DataFormat=DataFormat.TwosComplement)]
		public ret_error_code res
		{
			get { return this._res; }
			set { this._res = value; }
		}
		private float _dirx;
		[ProtoMember(4, IsRequired=false, Name=@"dirx", DataFormat=DataFormat.Default)]
		public float dirx
		{
			get { return this._dirx; }
			set { this._dirx = value; }
		}
		private float _diry;
		[ProtoMember(5, IsRequired=false, Name=@"diry", DataFormat=DataFormat.Default)]
		public float diry
		{
			get { return this._diry; }
			set { this._diry = value; }
		}
		private float _dirz;
		[ProtoMember(6, IsRequired=false, Name=@"dirz", DataFormat=DataFormat.Default)]
		public float dirz
		{
			get { return this._dirz; }
			set { this._dirz = value; }
		}
		private int _point;
		[ProtoMember(7, IsRequired=false, Name=@"point", DataFormat=DataFormat.TwosComplement)]
		public int point
		{
			get { return this._point; }
			set { this._point = value; }
		}
		private SOCIAL_ROOM_POS _pos;
		[ProtoMember(8, IsRequired=false, Name=@"pos", DataFormat=DataFormat.Default)]
		public SOCIAL_ROOM_POS pos
		{
			get { return this._pos; }
			set { this._pos = value; }
		}
		private float _posx;
		[ProtoMember(9, IsRequired=false, Name=@"posx", DataFormat=DataFormat.Default)]
		public float posx
		{
			get { return this._posx; }
			set { this._posx = value; }
		}
		private float _posy;
		[ProtoMember(10, IsRequired=false, Name=@"posy", DataFormat=DataFormat.Default)]
		public float posy
		{
			get { return this._posy; }
			set { this._posy = value; }
		}
		private float _posz;
		[ProtoMember(11, IsRequired=false, Name=@"posz", DataFormat=DataFormat.Default)]
		public float posz
		{
			get { return this._posz; }
			set { this._posz = value; }
		}
		private int _usersn;
		[ProtoMember(12, IsRequired=false, Name=@"usersn", DataFormat=DataFormat.TwosComplement)]
		public int usersn
		{
			get { return this._usersn; }
			set { this._usersn = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketRoomEtnerReq")]
	public partial class CS_PacketRoomEtnerReq : IExtensible
	{
		/// <summary>
		/// Message with passwd (string, tag 3) and roomno (int, tag 4).
		/// </summary>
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
		private string _passwd = "";
		[ProtoMember(3, IsRequired=false, Name=@"passwd", DataFormat=DataFormat.Default)]
		public string passwd
		{
			get { return this._passwd; }
			set { this._passwd = value; }
		}
		private int _roomno;
		[ProtoMember(4, IsRequired=false, Name=@"roomno", DataFormat=DataFormat.TwosComplement)]
		public int roomno
		{
			get { return this._roomno; }
			set { this._roomno = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketRoomFlyStateReq")]
	public partial class CS_PacketRoomFlyStateReq : IExtensible
	{
		/// <summary>
		/// Message with a FLY_STATE state on tag 3.
		/// </summary>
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
		/// A state of number 0 is never sent, so a message carrying that state is just the ids.
		/// </summary>
		private FLY_STATE _state;
		[ProtoMember(3, IsRequired=false, Name=@"state", DataFormat=DataFormat.TwosComplement)]
		public FLY_STATE state
		{
			get { return this._state; }
			set { this._state = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketRoomFlyStateRes")]
	public partial class CS_PacketRoomFlyStateRes : IExtensible
	{
		/// <summary>
		/// Message with res (tag 3), state (tag 4) and usersn (tag 5). state sits one tag higher
		/// than in CS_PacketRoomFlyStateReq.
		/// </summary>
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
		private FLY_STATE _state;
		[ProtoMember(4, IsRequired=false, Name=@"state", DataFormat=DataFormat.TwosComplement)]
		public FLY_STATE state
		{
			get { return this._state; }
			set { this._state = value; }
		}
		private int _usersn;
		[ProtoMember(5, IsRequired=false, Name=@"usersn", DataFormat=DataFormat.TwosComplement)]
		public int usersn
		{
			get { return this._usersn; }
			set { this._usersn = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketRoomLeaveNoticeRes")]
	public partial class CS_PacketRoomLeaveNoticeRes : IExtensible
	{
		/// <summary>
		/// Message with nick (tag 3) and slot (tag 4). It declares no res.
		/// </summary>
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
		private string _nick = "";
		[ProtoMember(3, IsRequired=false, Name=@"nick", DataFormat=DataFormat.Default)]
		public string nick
		{
			get { return this._nick; }
			set { this._nick = value; }
		}
		private int _slot;
		[ProtoMember(4, IsRequired=false, Name=@"slot", DataFormat=DataFormat.TwosComplement)]
		public int slot
		{
			get { return this._slot; }
			set { this._slot = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketRoomLeaveReq")]
	public partial class CS_PacketRoomLeaveReq : IExtensible
	{
		/// <summary>
		/// Message made of the required ids only.
		/// </summary>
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
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketRoomLeaveRes")]
	public partial class CS_PacketRoomLeaveRes : IExtensible
	{
		/// <summary>
		/// Message with only res after the ids.
		/// </summary>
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
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketRoomModifyReq")]
	public partial class CS_PacketRoomModifyReq : IExtensible
	{
		/// <summary>
		/// Message with name (tag 3) and passwd (tag 4). CS_PacketRoomModifyRes uses the same tags
		/// and types, so either class's bytes decode into the other.
		/// </summary>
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
		private string _name = "";
		[ProtoMember(3, IsRequired=false, Name=@"name", DataFormat=DataFormat.Default)]
		public string name
		{
			get { return this._name; }
			set { this._name = value; }
		}
		private string _passwd = "";
		[ProtoMember(4, IsRequired=false, Name=@"passwd", DataFormat=DataFormat.Default)]
		public string passwd
		{
			get { return this._passwd; }
			set { this._passwd = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketRoomModifyRes")]
	public partial class CS_PacketRoomModifyRes : IExtensible
	{
		/// <summary>
		/// Same name and passwd layout as CS_PacketRoomModifyReq, with no res field.
		/// </summary>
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
		private string _name = "";
		[ProtoMember(3, IsRequired=false, Name=@"name", DataFormat=DataFormat.Default)]
		public string name
		{
			get { return this._name; }
			set { this._name = value; }
		}
		private string _passwd = "";
		[ProtoMember(4, IsRequired=false, Name=@"passwd", DataFormat=DataFormat.Default)]
		public string passwd
		{
			get { return this._passwd; }
			set { this._passwd = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketRoomReadyReq")]
	public partial class CS_PacketRoomReadyReq : IExtensible
	{
		/// <summary>
		/// Message with a ready bool on tag 3; false is not sent.
		/// </summary>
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
		private bool _ready;
		[ProtoMember(3, IsRequired=false, Name=@"ready", DataFormat=DataFormat.TwosComplement)]
		public bool ready
		{
			get { return this._ready; }
			set { this._ready = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketRoomReadyRes")]
	public partial class CS_PacketRoomReadyRes : IExtensible
	{
		/// <summary>
		/// Message with res (tag 3), ready (tag 4) and slot (tag 5). ready sits one tag higher than
		/// in CS_PacketRoomReadyReq.
		/// </summary>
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
		private bool _ready;
		[ProtoMember(4, IsRequired=false, Name=@"ready", DataFormat=DataFormat.TwosComplement)]
		public bool ready
		{
			get { return this._ready; }
			set { this._ready = value; }
		}
		private int _slot;
		[ProtoMember(5, IsRequired=false, Name=@"slot", DataFormat=DataFormat.TwosComplement)]
		public int slot
		{
			get { return this._slot; }
			set { this._slot = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketRoomSlotlistReq")]
	public partial class CS_PacketRoomSlotlistReq : IExtensible
	{
		/// <summary>
		/// Message made of the ids alone.
		/// </summary>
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
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketRoomSnsActionReq")]
	public partial class CS_PacketRoomSnsActionReq : IExtensible
	{
		/// <summary>
		/// Message with an action int on tag 3.
		/// </summary>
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
		private int _action;
		[ProtoMember(3, IsRequired=false, Name=@"action", DataFormat=DataFormat.TwosComplement)]
		public int action
		{
			get { return this._action; }
			set { this._action = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketRoomSnsActionRes")]
	public partial class CS_PacketRoomSnsActionRes : IExtensible
	{
		/// <summary>
		/// Keeps action on tag 3, as in CS_PacketRoomSnsActionReq, and adds usersn on tag 4. That
		/// class's bytes therefore decode into this type with usersn 0.
		/// </summary>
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
		private int _action;
		[ProtoMember(3, IsRequired=false, Name=@"action", DataFormat=DataFormat.TwosComplement)]
		public int action
		{
			get { return this._action; }
			set { this._action = value; }
		}
		private int _usersn;
		[ProtoMember(4, IsRequired=false, Name=@"usersn", DataFormat=DataFormat.TwosComplement)]
		public int usersn
		{
			get { return this._usersn; }
			set { this._usersn = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketRoomWalkReq")]
	public partial class CS_PacketRoomWalkReq : IExtensible
	{
		/// <summary>
		/// Same tags and types as CS_PacketBabyWalkReq, so either class's bytes decode into the
		/// other.
		/// </summary>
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
		/// The dir and pos lists are separate from the single dirx to posz floats. A sender may
		/// fill either form or both, and this contract does not choose between them.
		/// </summary>
		private readonly global::System.Collections.Generic.List<PositionInfo> _dir = new global::System.Collections.Generic.List<PositionInfo>();
		[ProtoMember(3, Name=@"dir", DataFormat=DataFormat.Default)]
		public global::System.Collections.Generic.List<PositionInfo> dir
		{
			get { return this._dir; }
		}
		private float _dirx;
		[ProtoMember(4, IsRequired=false, Name=@"dirx", DataFormat=DataFormat.Default)]
		public float dirx
		{
			get { return this._dirx; }
			set { this._dirx = value; }
		}
		private float _diry;
		[ProtoMember(5, IsRequired=false, Name=@"diry", DataFormat=DataFormat.Default)]
		public float diry
		{
			get { return this._diry; }
			set { this._diry = value; }
		}
		private float _dirz;
		[ProtoMember(6, IsRequired=false, Name=@"dirz", DataFormat=DataFormat.Default)]
		public float dirz
		{
			get { return this._dirz; }
			set { this._dirz = value; }
		}
		private bool _finalstep;
		[ProtoMember(7, IsRequired=false, Name=@"finalstep", DataFormat=DataFormat.TwosComplement)]
		public bool finalstep
		{
			get { return this._finalstep; }
			set { this._finalstep = value; }
		}
		private readonly global::System.Collections.Generic.List<PositionInfo> _pos = new global::System.Collections.Generic.List<PositionInfo>();
		[ProtoMember(8, Name=@"pos", DataFormat=DataFormat.Default)]
		public global::System.Collections.Generic.List<PositionInfo> pos
		{
			get { return this._pos; }
		}
		private float _posx;
		[ProtoMember(9, IsRequired=false, Name=@"posx", DataFormat=DataFormat.Default)]
		public float posx
		{
			get { return this._posx; }
			set { this._posx = value; }
		}
		private float _posy;
		[ProtoMember(10, IsRequired=false, Name=@"posy", DataFormat=DataFormat.Default)]
		public float posy
		{
			get { return this._posy; }
			set { this._posy = value; }
		}
		private float _posz;
		[ProtoMember(11, IsRequired=false, Name=@"posz", DataFormat=DataFormat.Default)]
		public float posz
		{
			get { return this._posz; }
			set { this._posz = value; }
		}
		private int _tick;
		[ProtoMember(12, IsRequired=false, Name=@"tick", DataFormat=DataFormat.TwosComplement)]
		public int tick
		{
			get { return this._tick; }
			set { this._tick = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketRoomWalkRes")]
	public partial class CS_PacketRoomWalkRes : IExtensible
	{
		/// <summary>
		/// Same layout as CS_PacketBabyWalkRes, ending in usersn on tag 12.
		/// </summary>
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
		private readonly global::System.Collections.Generic.List<PositionInfo> _dir = new global::System.Collections.Generic.List<PositionInfo>();
		[ProtoMember(3, Name=@"dir", DataFormat=DataFormat.Default)]
		public global::System.Collections.Generic.List<PositionInfo> dir
		{
			get { return this._dir; }
		}
		private float _dirx;
		[ProtoMember(4, IsRequired=false, Name=@"dirx", DataFormat=DataFormat.Default)]
		public float dirx
		{
			get { return this._dirx; }
			set { this._dirx = value; }
		}
		private float _diry;
		[ProtoMember(5, IsRequired=false, Name=@"diry", DataFormat=DataFormat.Default)]
		public float diry
		{
			get { return this._diry; }
			set { this._diry = value; }
		}
		private float _dirz;
		[ProtoMember(6, IsRequired=false, Name=@"dirz", DataFormat=DataFormat.Default)]
		public float dirz
		{
			get { return this._dirz; }
			set { this._dirz = value; }
		}
		private bool _finalstep;
		[ProtoMember(7, IsRequired=false, Name=@"finalstep", DataFormat=DataFormat.TwosComplement)]
		public bool finalstep
		{
			get { return this._finalstep; }
			set { this._finalstep = value; }
		}
		private readonly global::System.Collections.Generic.List<PositionInfo> _pos = new global::System.Collections.Generic.List<PositionInfo>();
		[ProtoMember(8, Name=@"pos", DataFormat=DataFormat.Default)]
		public global::System.Collections.Generic.List<PositionInfo> pos
		{
			get { return this._pos; }
		}
		private float _posx;
		[ProtoMember(9, IsRequired=false, Name=@"posx", DataFormat=DataFormat.Default)]
		public float posx
		{
			get { return this._posx; }
			set { this._posx = value; }
		}
		private float _posy;
		[ProtoMember(10, IsRequired=false, Name=@"posy", DataFormat=DataFormat.Default)]
		public float posy
		{
			get { return this._posy; }
			set { this._posy = value; }
		}
		private float _posz;
		[ProtoMember(11, IsRequired=false, Name=@"posz", DataFormat=DataFormat.Default)]
		public float posz
		{
			get { return this._posz; }
			set { this._posz = value; }
		}
		/// <summary>
		/// usersn here is a single int; a reader gets 0 when it is absent.
		/// </summary>
		private int _usersn;
		[ProtoMember(12, IsRequired=false, Name=@"usersn", DataFormat=DataFormat.TwosComplement)]
		public int usersn
		{
			get { return this._usersn; }
			set { this._usersn = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketRoomWeddingStaffRes")]
	public partial class CS_PacketRoomWeddingStaffRes : IExtensible
	{
		/// <summary>
		/// Message with res (tag 3), a WEDDING_STAFF staff (tag 4) and usersn (tag 5).
		/// </summary>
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
		/// <summary>
		/// A staff value of number 0 is not written, and a reader gets that zero value back.
		/// </summary>
		private WEDDING_STAFF _staff;
		[ProtoMember(4, IsRequired=false, Name=@"staff", DataFormat=DataFormat.TwosComplement)]
		public WEDDING_STAFF staff
		{
			get { return this._staff; }
			set { this._staff = value; }
		}
		private int _usersn;
		[ProtoMember(5, IsRequired=false, Name=@"usersn", DataFormat=DataFormat.TwosComplement)]
		public int usersn
		{
			get { return this._usersn; }
			set { this._usersn = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketRoomWeddingStaffRewardReq")]
	public partial class CS_PacketRoomWeddingStaffRewardReq : IExtensible
	{
		/// <summary>
		/// Message made of the ids alone.
		/// </summary>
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
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketSendFaceReq")]
	public partial class CS_PacketSendFaceReq : IExtensible
	{
		/// <summary>
		/// Message with a faceid on tag 3.
		/// </summary>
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
		private int _faceid;
		[ProtoMember(3, IsRequired=false, Name=@"faceid", DataFormat=DataFormat.TwosComplement)]
		public int faceid
		{
			get { return this._faceid; }
			set { this._faceid = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketSendFaceRes")]
	public partial class CS_PacketSendFaceRes : IExtensible
	{
		/// <summary>
		/// Message with faceid on tag 3 and usersn on tag 4. faceid keeps the tag it has in
		/// CS_PacketSendFaceReq, so that class's bytes decode here with usersn 0.
		/// </summary>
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
		private int _faceid;
		[ProtoMember(3, IsRequired=false, Name=@"faceid", DataFormat=DataFormat.TwosComplement)]
		public int faceid
		{
			get { return this._faceid; }
			set { this._faceid = value; }
		}
		private int _usersn;
		[ProtoMember(4, IsRequired=false, Name=@"usersn", DataFormat=DataFormat.TwosComplement)]
		public int usersn
		{
			get { return this._usersn; }
			set { this._usersn = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketSendShowtimeRes")]
	public partial class CS_PacketSendShowtimeRes : IExtensible
	{
		/// <summary>
		/// Message with isfinal (tag 3), isok (tag 4), order (tag 5) and usersn (tag 6). It
		/// declares no res.
		/// </summary>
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
		/// isfinal and isok are independent bools, and each is on the wire only when true.
		/// </summary>
		private bool _isfinal;
		[ProtoMember(3, IsRequired=false, Name=@"isfinal", DataFormat=DataFormat.TwosComplement)]
		public bool isfinal
		{
			get { return this._isfinal; }
			set { this._isfinal = value; }
		}
		private bool _isok;
		[ProtoMember(4, IsRequired=false, Name=@"isok", DataFormat=DataFormat.TwosComplement)]
		public bool isok
		{
			get { return this._isok; }
			set { this._isok = value; }
		}
		private int _order;
		[ProtoMember(5, IsRequired=false, Name=@"order", DataFormat=DataFormat.TwosComplement)]
		public int order
		{
			get { return this._order; }
			set { this._order = value; }
		}
		private int _usersn;
		[ProtoMember(6, IsRequired=false, Name=@"usersn", DataFormat=DataFormat.TwosComplement)]
		public int usersn
		{
			get { return this._usersn; }
			set { this._usersn = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketSetPosReq")]
	public partial class CS_PacketSetPosReq : IExtensible
	{
		/// <summary>
		/// Message with two floats, pos_x on tag 3 and pos_y on tag 4. Unlike PositionInfo it has
		/// no z, and its names use underscores.
		/// </summary>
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
		/// Each float is a fixed 32-bit value. The point (1.5, 0) encodes as the ids, then key 29
		/// and four bytes, with the zero pos_y skipped.
		/// </summary>
		private float _pos_x;
		[ProtoMember(3, IsRequired=false, Name=@"pos_x", DataFormat=DataFormat.Default)]
		public float pos_x
		{
			get { return this._pos_x; }
			set { this._pos_x = value; }
		}
		private float _pos_y;
		[ProtoMember(4, IsRequired=false, Name=@"pos_y", DataFormat=DataFormat.Default)]
		public float pos_y
		{
			get { return this._pos_y; }
			set { this._pos_y = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketSevenDayGetReq")]
	public partial class CS_PacketSevenDayGetReq : IExtensible
	{
		/// <summary>
		/// Message with a taskid on tag 3.
		/// </summary>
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
		private int _taskid;
		[ProtoMember(3, IsRequired=false, Name=@"taskid", DataFormat=DataFormat.TwosComplement)]
		public int taskid
		{
			get { return this._taskid; }
			set { this._taskid = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketSevenDayGetRes")]
	public partial class CS_PacketSevenDayGetRes : IExtensible
	{
		/// <summary>
		/// Message with res on tag 3 and taskid on tag 4, one tag higher than in
		/// CS_PacketSevenDayGetReq.
		/// </summary>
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
		private int _taskid;
		[ProtoMember(4, IsRequired=false, Name=@"taskid", DataFormat=DataFormat.TwosComplement)]
		public int taskid
		{
			get { return this._taskid; }
			set { this._taskid = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketSevenDayInfoReq")]
	public partial class CS_PacketSevenDayInfoReq : IExtensible
	{
		/// <summary>
		/// Message made of the required ids only.
		/// </summary>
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
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketSevenDayInfoRes")]
	public partial class CS_PacketSevenDayInfoRes : IExtensible
	{
		/// <summary>
		/// Message with createday (tag 3) and three lists: got as bools (tag 4), and process and
		/// taskid as ints (tags 5 and 6).
		/// </summary>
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
		private int _createday;
		[ProtoMember(3, IsRequired=false, Name=@"createday", DataFormat=DataFormat.TwosComplement)]
		public int createday
		{
			get { return this._createday; }
			set { this._createday = value; }
		}
		/// <summary>
		/// got, process and taskid are separate lists with no length check. Every element is
		/// written, including false and 0, so a three-entry got list always costs six bytes.
		/// </summary>
		private readonly global::System.Collections.Generic.List<bool> _got = new global::System.Collections.Generic.List<bool>();
		[ProtoMember(4, Name=@"got", DataFormat=DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<bool> got
		{
			get { return this._got; }
		}
		private readonly global::System.Collections.Generic.List<int> _process = new global::System.Collections.Generic.List<int>();
		[ProtoMember(5, Name=@"process", DataFormat=DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> process
		{
			get { return this._process; }
		}
		private readonly global::System.Collections.Generic.List<int> _taskid = new global::System.Collections.Generic.List<int>();
		[ProtoMember(6, Name=@"taskid", DataFormat=DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> taskid
		{
			get { return this._taskid; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketSystemNoticeRes")]
	public partial class CS_PacketSystemNoticeRes : IExtensible
	{
		/// <summary>
		/// Message with a single notice string on tag 3.
		/// </summary>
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
		private string _notice = "";
		[ProtoMember(3, IsRequired=false, Name=@"notice", DataFormat=DataFormat.Default)]
		public string notice
		{
			get { return this._notice; }
			set { this._notice = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketWawaRewardGetReq")]
	public partial class CS_PacketWawaRewardGetReq : IExtensible
	{
		/// <summary>
		/// Message with getid on tag 3.
		/// </summary>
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
		private int _getid;
		[ProtoMember(3, IsRequired=false, Name=@"getid", DataFormat=DataFormat.TwosComplement)]
		public int getid
		{
			get { return this._getid; }
			set { this._getid = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketWawaRewardInfoReq")]
	public partial class CS_PacketWawaRewardInfoReq : IExtensible
	{
		/// <summary>
		/// Message made of the required ids only.
		/// </summary>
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
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketWawaRewardInfoRes")]
	public partial class CS_PacketWawaRewardInfoRes : IExtensible
	{
		/// <summary>
		/// Message with dcashconsumed on tag 3 and an unpacked getid list on tag 4.
		/// </summary>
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
		private int _dcashconsumed;
		[ProtoMember(3, IsRequired=false, Name=@"dcashconsumed", DataFormat=DataFormat.TwosComplement)]
		public int dcashconsumed
		{
			get { return this._dcashconsumed; }
			set { this._dcashconsumed = value; }
		}
		/// <summary>
		/// getid here is a list, while CS_PacketWawaRewardGetReq.getid is a single int on tag 3.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _getid = new global::System.Collections.Generic.List<int>();
		[ProtoMember(4, Name=@"getid", DataFormat=DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> getid
		{
			get { return this._getid; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"ChallengeBuff")]
	public partial class ChallengeBuff : IExtensible
	{
		/// <summary>
		/// Declares no ProtoMember properties, so every field read into it lands in this extension
		/// holder. Re-encoding the instance writes those fields back out.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"ChatSettingInfo")]
	public partial class ChatSettingInfo : IExtensible
	{
		/// <summary>
		/// Record of ten optional fields on tags 1 to 10: id, color, day, def, icon, moneytype,
		/// name, price, type and vip. icon is a string here, unlike the int icon of other records.
		/// </summary>
		private int _id;
		[ProtoMember(1, IsRequired=false, Name=@"id", DataFormat=DataFormat.TwosComplement)]
		public int id
		{
			get { return this._id; }
			set { this._id = value; }
		}
		private string _color = "";
		[ProtoMember(2, IsRequired=false, Name=@"color", DataFormat=DataFormat.Default)]
		public string color
		{
			get { return this._color; }
			set { this._color = value; }
		}
		private int _day;
		[ProtoMember(3, IsRequired=false, Name=@"day", DataFormat=DataFormat.TwosComplement)]
		public int day
		{
			get { return this._day; }
			set { this._day = value; }
		}
		/// <summary>
		/// def is a bool sent only when true.
		/// </summary>
		private bool _def;
		[ProtoMember(4, IsRequired=false, Name=@"def", DataFormat=DataFormat.TwosComplement)]
		public bool def
		{
			get { return this._def; }
			set { this._def = value; }
		}
		private string _icon = "";
		[ProtoMember(5, IsRequired=false, Name=@"icon", DataFormat=DataFormat.Default)]
		public string icon
		{
			get { return this._icon; }
			set { this._icon = value; }
		}
		/// <summary>
		/// moneytype is a MONEYTYPE enum. ShopDetail holds its moneytype as a plain int, so
		/// assigning between the two needs a cast.
		/// </summary>
		private MONEYTYPE _moneytype;
		[ProtoMember(6, IsRequired=false, Name=@"moneytype", DataFormat=DataFormat.TwosComplement)]
		public MONEYTYPE moneytype
		{
			get { return this._moneytype; }
			set { this._moneytype = value; }
		}
		private string _name = "";
		[ProtoMember(7, IsRequired=false, Name=@"name", DataFormat=DataFormat.Default)]
		public string name
		{
			get { return this._name; }
			set { this._name = value; }
		}
		private int _price;
		[ProtoMember(8, IsRequired=false, Name=@"price", DataFormat=DataFormat.TwosComplement)]
		public int price
		{
			get { return this._price; }
			set { this._price = value; }
		}
		private int _type;
		[ProtoMember(9, IsRequired=false, Name=@"type", DataFormat=DataFormat.TwosComplement)]
		public int type
		{
			get { return this._type; }
			set { this._type = value; }
		}
		private int _vip;
		[ProtoMember(10, IsRequired=false, Name=@"vip", DataFormat=DataFormat.TwosComplement)]
		public int vip
		{
			get { return this._vip; }
			set { this._vip = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"ClawBuyCoin")]
	public partial class ClawBuyCoin : IExtensible
	{
		/// <summary>
		/// Record with coin (tag 1), price (tag 2) and moneytype (tag 3). A price of 0 is omitted,
		/// so a reader cannot tell a zero price from an unset one.
		/// </summary>
		private int _coin;
		[ProtoMember(1, IsRequired=false, Name=@"coin", DataFormat=DataFormat.TwosComplement)]
		public int coin
		{
			get { return this._coin; }
			set { this._coin = value; }
		}
		private int _price;
		[ProtoMember(2, IsRequired=false, Name=@"price", DataFormat=DataFormat.TwosComplement)]
		public int price
		{
			get { return this._price; }
			set { this._price = value; }
		}
		private MONEYTYPE _moneytype;
		[ProtoMember(3, IsRequired=false, Name=@"moneytype", DataFormat=DataFormat.TwosComplement)]
		public MONEYTYPE moneytype
		{
			get { return this._moneytype; }
			set { this._moneytype = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"ClawInfo")]
	public partial class ClawInfo : IExtensible
	{
		/// <summary>
		/// Record with item_id (tag 1) and show (tag 2); a show value of false is omitted.
		/// </summary>
		private int _item_id;
		[ProtoMember(1, IsRequired=false, Name=@"item_id", DataFormat=DataFormat.TwosComplement)]
		public int item_id
		{
			get { return this._item_id; }
			set { this._item_id = value; }
		}
		private bool _show;
		[ProtoMember(2, IsRequired=false, Name=@"show", DataFormat=DataFormat.TwosComplement)]
		public bool show
		{
			get { return this._show; }
			set { this._show = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketCoupleConfessionReq")]
	public partial class CS_PacketCoupleConfessionReq : IExtensible
	{
		/// <summary>
		/// Marks id1 and id2 IsRequired=false, unlike most packets here. protobuf-net therefore
		/// leaves either id off the wire when its number is 0, and a reader that finds no id keeps
		/// that zero value. targetsn, type and content follow on tags 3 to 5.
		/// </summary>
		private PacketID _id1;
		[ProtoMember(1, IsRequired=false, Name=@"id1", DataFormat=DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return this._id1; }
			set { this._id1 = value; }
		}
		private PacketID2 _id2;
		[ProtoMember(2, IsRequired=false, Name=@"id2", DataFormat=DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return this._id2; }
			set { this._id2 = value; }
		}
		private int _targetsn;
		[ProtoMember(3, IsRequired=false, Name=@"targetsn", DataFormat=DataFormat.TwosComplement)]
		public int targetsn
		{
			get { return this._targetsn; }
			set { this._targetsn = value; }
		}
		/// <summary>
		/// type is an int, and nothing here limits it to a set of values.
		/// </summary>
		private int _type;
		[ProtoMember(4, IsRequired=false, Name=@"type", DataFormat=DataFormat.TwosComplement)]
		public int type
		{
			get { return this._type; }
			set { this._type = value; }
		}
		private string _content = "";
		[ProtoMember(5, IsRequired=false, Name=@"content", DataFormat=DataFormat.Default)]
		public string content
		{
			get { return this._content; }
			set { this._content = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"CS_PacketCoupleConfessListRes")]
	public partial class CS_PacketCoupleConfessListRes : IExtensible
	{
		/// <summary>
		/// Like CS_PacketCoupleConfessionReq, this class has optional ids. They are followed by res
		/// and a list of nested ConfessInfo records on tag 4.
		/// </summary>
		private PacketID _id1;
		[ProtoMember(1, IsRequired=false, Name=@"id1", DataFormat=DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return this._id1; }
			set { this._id1 = value; }
		}
		private PacketID2 _id2;
		[ProtoMember(2, IsRequired=false, Name=@"id2", DataFormat=DataFormat.TwosComplement)]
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
		/// <summary>
		/// Each ConfessInfo element goes out as key 34, its length and its fields, and the list
		/// keeps insertion order.
		/// </summary>
		private readonly global::System.Collections.Generic.List<ConfessInfo> _confessinfo = new global::System.Collections.Generic.List<ConfessInfo>();
		[ProtoMember(4, Name=@"confessinfo", DataFormat=DataFormat.Default)]
		public global::System.Collections.Generic.List<ConfessInfo> confessinfo
		{
			get { return this._confessinfo; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"ConfessInfo")]
	public partial class ConfessInfo : IExtensible
	{
		/// <summary>
		/// Record with sourcesn (tag 1), sourcenick (tag 2), content (tag 3) and type (tag 4).
		/// </summary>
		private int _sourcesn;
		[ProtoMember(1, IsRequired=false, Name=@"sourcesn", DataFormat=DataFormat.TwosComplement)]
		public int sourcesn
		{
			get { return this._sourcesn; }
			set { this._sourcesn = value; }
		}
		private string _sourcenick = "";
		[ProtoMember(2, IsRequired=false, Name=@"sourcenick", DataFormat=DataFormat.Default)]
		public string sourcenick
		{
			get { return this._sourcenick; }
			set { this._sourcenick = value; }
		}
		private string _content = "";
		[ProtoMember(3, IsRequired=false, Name=@"content", DataFormat=DataFormat.Default)]
		public string content
		{
			get { return this._content; }
			set { this._content = value; }
		}
		private int _type;
		[ProtoMember(4, IsRequired=false, Name=@"type", DataFormat=DataFormat.TwosComplement)]
		public int type
		{
			get { return this._type; }
			set { this._type = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"ContributeReturn")]
	public partial class ContributeReturn : IExtensible
	{
		/// <summary>
		/// Declares no ProtoMember properties, so its extension holder keeps every field read into
		/// it.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"DanceChallengeInfo")]
	public partial class DanceChallengeInfo : IExtensible
	{
		/// <summary>
		/// Declares no ProtoMember properties. Decoding stores all incoming fields in its extension
		/// holder, and encoding writes them back out.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"DanceSongInfo")]
	public partial class DanceSongInfo : IExtensible
	{
		/// <summary>
		/// Record of twenty-five optional fields on tags 1 to 25, mixing ints, a float bpm, the
		/// strings desc, model and name, and a bool isopen. The twelve level ints ending in
		/// _e_level, _h_level and _n_level are plain values; nothing here relates them to each
		/// other or to meter.
		/// </summary>
		private int _id;
		[ProtoMember(1, IsRequired=false, Name=@"id", DataFormat=DataFormat.TwosComplement)]
		public int id
		{
			get { return this._id; }
			set { this._id = value; }
		}
		/// <summary>
		/// bpm is a fixed 32-bit float on tag 2 (key 21). It costs five bytes whenever it is
		/// non-zero, whether the value is 60 or 180.5.
		/// </summary>
		private float _bpm;
		[ProtoMember(2, IsRequired=false, Name=@"bpm", DataFormat=DataFormat.Default)]
		public float bpm
		{
			get { return this._bpm; }
			set { this._bpm = value; }
		}
		private int _bq;
		[ProtoMember(3, IsRequired=false, Name=@"bq", DataFormat=DataFormat.TwosComplement)]
		public int bq
		{
			get { return this._bq; }
			set { this._bq = value; }
		}
		private string _desc = "";
		[ProtoMember(4, IsRequired=false, Name=@"desc", DataFormat=DataFormat.Default)]
		public string desc
		{
			get { return this._desc; }
			set { this._desc = value; }
		}
		private int _duration;
		[ProtoMember(5, IsRequired=false, Name=@"duration", DataFormat=DataFormat.TwosComplement)]
		public int duration
		{
			get { return this._duration; }
			set { this._duration = value; }
		}
		private int _end;
		[ProtoMember(6, IsRequired=false, Name=@"end", DataFormat=DataFormat.TwosComplement)]
		public int end
		{
			get { return this._end; }
			set { this._end = value; }
		}
		private bool _isopen;
		[ProtoMember(7, IsRequired=false, Name=@"isopen", DataFormat=DataFormat.TwosComplement)]
		public bool isopen
		{
			get { return this._isopen; }
			set { this._isopen = value; }
		}
		/// <summary>
		/// The jingdian, jinyue, paopao and taigu level fields each carry three ints. A level of 0
		/// is omitted and reads back as 0.
		/// </summary>
		private int _jingdian_e_level;
		[ProtoMember(8, IsRequired=false, Name=@"jingdian_e_level", DataFormat=DataFormat.TwosComplement)]
		public int jingdian_e_level
		{
			get { return this._jingdian_e_level; }
			set { this._jingdian_e_level = value; }
		}
		private int _jingdian_h_level;
		[ProtoMember(9, IsRequired=false, Name=@"jingdian_h_level", DataFormat=DataFormat.TwosComplement)]
		public int jingdian_h_level
		{
			get { return this._jingdian_h_level; }
			set { this._jingdian_h_level = value; }
		}
		private int _jingdian_n_level;
		[ProtoMember(10, IsRequired=false, Name=@"jingdian_n_level", DataFormat=DataFormat.TwosComplement)]
		public int jingdian_n_level
		{
			get { return this._jingdian_n_level; }
			set { this._jingdian_n_level = value; }
		}
		private int _jinyue_e_level;
		[ProtoMember(11, IsRequired=false, Name=@"jinyue_e_level", DataFormat=DataFormat.TwosComplement)]
		public int jinyue_e_level
		{
			get { return this._jinyue_e_level; }
			set { this._jinyue_e_level = value; }
		}
		private int _jinyue_h_level;
		[ProtoMember(12, IsRequired=false, Name=@"jinyue_h_level", DataFormat=DataFormat.TwosComplement)]
		public int jinyue_h_level
		{
			get { return this._jinyue_h_level; }
			set { this._jinyue_h_level = value; }
		}
		private int _jinyue_n_level;
		[ProtoMember(13, IsRequired=false, Name=@"jinyue_n_level", DataFormat=DataFormat.TwosComplement)]
		public int jinyue_n_level
		{
			get { return this._jinyue_n_level; }
			set { this._jinyue_n_level = value; }
		}
		private int _meter;
		[ProtoMember(14, IsRequired=false, Name=@"meter", DataFormat=DataFormat.TwosComplement)]
		public int meter
		{
			get { return this._meter; }
			set { this._meter = value; }
		}
		private string _model = "";
		[ProtoMember(15, IsRequired=false, Name=@"model", DataFormat=DataFormat.Default)]
		public string model
		{
			get { return this._model; }
			set { this._model = value; }
		}
		private string _name = "";
		[ProtoMember(16, IsRequired=false, Name=@"name", DataFormat=DataFormat.Default)]
		public string name
		{
			get { return this._name; }
			set { this._name = value; }
		}
		private int _order;
		[ProtoMember(17, IsRequired=false, Name=@"order", DataFormat=DataFormat.TwosComplement)]
		public int order
		{
			get { return this._order; }
			set { this._order = value; }
		}
		private int _paopao_e_level;
		[ProtoMember(18, IsRequired=false, Name=@"paopao_e_level", DataFormat=DataFormat.TwosComplement)]
		public int paopao_e_level
		{
			get { return this._paopao_e_level; }
			set { this._paopao_e_level = value; }
		}
		private int _paopao_h_level;
		[ProtoMember(19, IsRequired=false, Name=@"paopao_h_level", DataFormat=DataFormat.TwosComplement)]
		public int paopao_h_level
		{
			get { return this._paopao_h_level; }
			set { this._paopao_h_level = value; }
		}
		private int _paopao_n_level;
		[ProtoMember(20, IsRequired=false, Name=@"paopao_n_level", DataFormat=DataFormat.TwosComplement)]
		public int paopao_n_level
		{
			get { return this._paopao_n_level; }
			set { this._paopao_n_level = value; }
		}
		private int _start;
		[ProtoMember(21, IsRequired=false, Name=@"start", DataFormat=DataFormat.TwosComplement)]
		public int start
		{
			get { return this._start; }
			set { this._start = value; }
		}
		private int _taigu_e_level;
		[ProtoMember(22, IsRequired=false, Name=@"taigu_e_level", DataFormat=DataFormat.TwosComplement)]
		public int taigu_e_level
		{
			get { return this._taigu_e_level; }
			set { this._taigu_e_level = value; }
		}
		private int _taigu_h_level;
		[ProtoMember(23, IsRequired=false, Name=@"taigu_h_level", DataFormat=DataFormat.TwosComplement)]
		public int taigu_h_level
		{
			get { return this._taigu_h_level; }
			set { this._taigu_h_level = value; }
		}
		private int _taigu_n_level;
		[ProtoMember(24, IsRequired=false, Name=@"taigu_n_level", DataFormat=DataFormat.TwosComplement)]
		public int taigu_n_level
		{
			get { return this._taigu_n_level; }
			set { this._taigu_n_level = value; }
		}
		/// <summary>
		/// bgm is tag 25 and declared last. Its key 200 needs two bytes, so a bgm value under 128
		/// costs three bytes.
		/// </summary>
		private int _bgm;
		[ProtoMember(25, IsRequired=false, Name=@"bgm", DataFormat=DataFormat.TwosComplement)]
		public int bgm
		{
			get { return this._bgm; }
			set { this._bgm = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"EffectMosicInfo")]
	public partial class EffectMosicInfo : IExtensible
	{
		/// <summary>
		/// Declares no ProtoMember properties, so every field read into it is kept in its extension
		/// holder.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"ExchangeShopInfo")]
	public partial class ExchangeShopInfo : IExtensible
	{
		/// <summary>
		/// Record with cid, fragcnt, fragid and shopid on tags 1 to 4, all optional ints.
		/// </summary>
		private int _cid;
		[ProtoMember(1, IsRequired=false, Name=@"cid", DataFormat=DataFormat.TwosComplement)]
		public int cid
		{
			get { return this._cid; }
			set { this._cid = value; }
		}
		private int _fragcnt;
		[ProtoMember(2, IsRequired=false, Name=@"fragcnt", DataFormat=DataFormat.TwosComplement)]
		public int fragcnt
		{
			get { return this._fragcnt; }
			set { this._fragcnt = value; }
		}
		private int _fragid;
		[ProtoMember(3, IsRequired=false, Name=@"fragid", DataFormat=DataFormat.TwosComplement)]
		public int fragid
		{
			get { return this._fragid; }
			set { this._fragid = value; }
		}
		private int _shopid;
		[ProtoMember(4, IsRequired=false, Name=@"shopid", DataFormat=DataFormat.TwosComplement)]
		public int shopid
		{
			get { return this._shopid; }
			set { this._shopid = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"FragInfo")]
	public partial class FragInfo : IExtensible
	{
		/// <summary>
		/// Record with name (tag 1), number (tag 2), targetid (tag 3), tips (tag 4) and itemcode
		/// (tag 5).
		/// </summary>
		private string _name = "";
		[ProtoMember(1, IsRequired=false, Name=@"name", DataFormat=DataFormat.Default)]
		public string name
		{
			get { return this._name; }
			set { this._name = value; }
		}
		private int _number;
		[ProtoMember(2, IsRequired=false, Name=@"number", DataFormat=DataFormat.TwosComplement)]
		public int number
		{
			get { return this._number; }
			set { this._number = value; }
		}
		private int _targetid;
		[ProtoMember(3, IsRequired=false, Name=@"targetid", DataFormat=DataFormat.TwosComplement)]
		public int targetid
		{
			get { return this._targetid; }
			set { this._targetid = value; }
		}
		private string _tips = "";
		[ProtoMember(4, IsRequired=false, Name=@"tips", DataFormat=DataFormat.Default)]
		public string tips
		{
			get { return this._tips; }
			set { this._tips = value; }
		}
		private int _itemcode;
		[ProtoMember(5, IsRequired=false, Name=@"itemcode", DataFormat=DataFormat.TwosComplement)]
		public int itemcode
		{
			get { return this._itemcode; }
			set { this._itemcode = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"FriendGift")]
	public partial class FriendGift : IExtensible
	{
		/// <summary>
		/// Record with id, femalerewardid, friendpoint and malerewardid on tags 1 to 4. The female
		/// and male reward ids are separate fields, and choosing between them is left to the
		/// reader.
		/// </summary>
		private int _id;
		[ProtoMember(1, IsRequired=false, Name=@"id", DataFormat=DataFormat.TwosComplement)]
		public int id
		{
			get { return this._id; }
			set { this._id = value; }
		}
		private int _femalerewardid;
		[ProtoMember(2, IsRequired=false, Name=@"femalerewardid", DataFormat=DataFormat.TwosComplement)]
		public int femalerewardid
		{
			get { return this._femalerewardid; }
			set { this._femalerewardid = value; }
		}
		private int _friendpoint;
		[ProtoMember(3, IsRequired=false, Name=@"friendpoint", DataFormat=DataFormat.TwosComplement)]
		public int friendpoint
		{
			get { return this._friendpoint; }
			set { this._friendpoint = value; }
		}
		private int _malerewardid;
		[ProtoMember(4, IsRequired=false, Name=@"malerewardid", DataFormat=DataFormat.TwosComplement)]
		public int malerewardid
		{
			get { return this._malerewardid; }
			set { this._malerewardid = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"FriendPointInfo")]
	public partial class FriendPointInfo : IExtensible
	{
		/// <summary>
		/// Record with gender, head_md5, head_url, icon, level, nick, point, usersn and viplevel on
		/// tags 1 to 9. It is nested by CS_PacketFriendQuestInfoRes.friendinfo.
		/// </summary>
		private GENDER _gender;
		[ProtoMember(1, IsRequired=false, Name=@"gender", DataFormat=DataFormat.TwosComplement)]
		public GENDER gender
		{
			get { return this._gender; }
			set { this._gender = value; }
		}
		private string _head_md5 = "";
		[ProtoMember(2, IsRequired=false, Name=@"head_md5", DataFormat=DataFormat.Default)]
		public string head_md5
		{
			get { return this._head_md5; }
			set { this._head_md5 = value; }
		}
		private string _head_url = "";
		[ProtoMember(3, IsRequired=false, Name=@"head_url", DataFormat=DataFormat.Default)]
		public string head_url
		{
			get { return this._head_url; }
			set { this._head_url = value; }
		}
		private int _icon;
		[ProtoMember(4, IsRequired=false, Name=@"icon", DataFormat=DataFormat.TwosComplement)]
		public int icon
		{
			get { return this._icon; }
			set { this._icon = value; }
		}
		private int _level;
		[ProtoMember(5, IsRequired=false, Name=@"level", DataFormat=DataFormat.TwosComplement)]
		public int level
		{
			get { return this._level; }
			set { this._level = value; }
		}
		private string _nick = "";
		[ProtoMember(6, IsRequired=false, Name=@"nick", DataFormat=DataFormat.Default)]
		public string nick
		{
			get { return this._nick; }
			set { this._nick = value; }
		}
		private int _point;
		[ProtoMember(7, IsRequired=false, Name=@"point", DataFormat=DataFormat.TwosComplement)]
		public int point
		{
			get { return this._point; }
			set { this._point = value; }
		}
		private int _usersn;
		[ProtoMember(8, IsRequired=false, Name=@"usersn", DataFormat=DataFormat.TwosComplement)]
		public int usersn
		{
			get { return this._usersn; }
			set { this._usersn = value; }
		}
		private int _viplevel;
		[ProtoMember(9, IsRequired=false, Name=@"viplevel", DataFormat=DataFormat.TwosComplement)]
		public int viplevel
		{
			get { return this._viplevel; }
			set { this._viplevel = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"FriendTask")]
	public partial class FriendTask : IExtensible
	{
		/// <summary>
		/// Record with id, condition1, content and friendpoint on tags 1 to 4.
		/// </summary>
		private int _id;
		[ProtoMember(1, IsRequired=false, Name=@"id", DataFormat=DataFormat.TwosComplement)]
		public int id
		{
			get { return this._id; }
			set { this._id = value; }
		}
		private int _condition1;
		[ProtoMember(2, IsRequired=false, Name=@"condition1", DataFormat=DataFormat.TwosComplement)]
		public int condition1
		{
			get { return this._condition1; }
			set { this._condition1 = value; }
		}
		private string _content = "";
		[ProtoMember(3, IsRequired=false, Name=@"content", DataFormat=DataFormat.Default)]
		public string content
		{
			get { return this._content; }
			set { this._content = value; }
		}
		private int _friendpoint;
		[ProtoMember(4, IsRequired=false, Name=@"friendpoint", DataFormat=DataFormat.TwosComplement)]
		public int friendpoint
		{
			get { return this._friendpoint; }
			set { this._friendpoint = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"GlobalConfigInfo")]
	public partial class GlobalConfigInfo : IExtensible
	{
		/// <summary>
		/// Declares no ProtoMember properties, so every field read into it stays in its extension
		/// holder.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"GrowTaskInfo")]
	public partial class GrowTaskInfo : IExtensible
	{
		/// <summary>
		/// Record of sixteen optional fields. preid is tag 16 and needs a two-byte key (128, 1),
		/// because 16 times 8 is 128.
		/// </summary>
		private int _id;
		[ProtoMember(1, IsRequired=false, Name=@"id", DataFormat=DataFormat.TwosComplement)]
		public int id
		{
			get { return this._id; }
			set { this._id = value; }
		}
		private string _content = "";
		[ProtoMember(2, IsRequired=false, Name=@"content", DataFormat=DataFormat.Default)]
		public string content
		{
			get { return this._content; }
			set { this._content = value; }
		}
		private int _femaleid;
		[ProtoMember(3, IsRequired=false, Name=@"femaleid", DataFormat=DataFormat.TwosComplement)]
		public int femaleid
		{
			get { return this._femaleid; }
			set { this._femaleid = value; }
		}
		private int _femaleid2;
		[ProtoMember(4, IsRequired=false, Name=@"femaleid2", DataFormat=DataFormat.TwosComplement)]
		public int femaleid2
		{
			get { return this._femaleid2; }
			set { this._femaleid2 = value; }
		}
		private int _goal;
		[ProtoMember(5, IsRequired=false, Name=@"goal", DataFormat=DataFormat.TwosComplement)]
		public int goal
		{
			get { return this._goal; }
			set { this._goal = value; }
		}
		private int _itemcnt;
		[ProtoMember(6, IsRequired=false, Name=@"itemcnt", DataFormat=DataFormat.TwosComplement)]
		public int itemcnt
		{
			get { return this._itemcnt; }
			set { this._itemcnt = value; }
		}
		private int _itemcnt2;
		[ProtoMember(7, IsRequired=false, Name=@"itemcnt2", DataFormat=DataFormat.TwosComplement)]
		public int itemcnt2
		{
			get { return this._itemcnt2; }
			set { this._itemcnt2 = value; }
		}
		private int _maleid;
		[ProtoMember(8, IsRequired=false, Name=@"maleid", DataFormat=DataFormat.TwosComplement)]
		public int maleid
		{
			get { return this._maleid; }
			set { this._maleid = value; }
		}
		private int _maleid2;
		[ProtoMember(9, IsRequired=false, Name=@"maleid2", DataFormat=DataFormat.TwosComplement)]
		public int maleid2
		{
			get { return this._maleid2; }
			set { this._maleid2 = value; }
		}
		private int _songdiff;
		[ProtoMember(10, IsRequired=false, Name=@"songdiff", DataFormat=DataFormat.TwosComplement)]
		public int songdiff
		{
			get { return this._songdiff; }
			set { this._songdiff = value; }
		}
		private int _songid;
		[ProtoMember(11, IsRequired=false, Name=@"songid", DataFormat=DataFormat.TwosComplement)]
		public int songid
		{
			get { return this._songid; }
			set { this._songid = value; }
		}
		private int _songmode;
		[ProtoMember(12, IsRequired=false, Name=@"songmode", DataFormat=DataFormat.TwosComplement)]
		public int songmode
		{
			get { return this._songmode; }
			set { this._songmode = value; }
		}
		private int _tasktype;
		[ProtoMember(13, IsRequired=false, Name=@"tasktype", DataFormat=DataFormat.TwosComplement)]
		public int tasktype
		{
			get { return this._tasktype; }
			set { this._tasktype = value; }
		}
		private string _title = "";
		[ProtoMember(14, IsRequired=false, Name=@"title", DataFormat=DataFormat.Default)]
		public string title
		{
			get { return this._title; }
			set { this._title = value; }
		}
		private int _traceid;
		[ProtoMember(15, IsRequired=false, Name=@"traceid", DataFormat=DataFormat.TwosComplement)]
		public int traceid
		{
			get { return this._traceid; }
			set { this._traceid = value; }
		}
		/// <summary>
		/// preid and traceid are ints, and no relation between them, or between either and id, is
		/// checked here.
		/// </summary>
		private int _preid;
		[ProtoMember(16, IsRequired=false, Name=@"preid", DataFormat=DataFormat.TwosComplement)]
		public int preid
		{
			get { return this._preid; }
			set { this._preid = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"GuildBadge")]
	public partial class GuildBadge : IExtensible
	{
		/// <summary>
		/// Record with id, condition, cost, info, model, name and uieffect on tags 1 to 7.
		/// </summary>
		private int _id;
		[ProtoMember(1, IsRequired=false, Name=@"id", DataFormat=DataFormat.TwosComplement)]
		public int id
		{
			get { return this._id; }
			set { this._id = value; }
		}
		private int _condition;
		[ProtoMember(2, IsRequired=false, Name=@"condition", DataFormat=DataFormat.TwosComplement)]
		public int condition
		{
			get { return this._condition; }
			set { this._condition = value; }
		}
		private int _cost;
		[ProtoMember(3, IsRequired=false, Name=@"cost", DataFormat=DataFormat.TwosComplement)]
		public int cost
		{
			get { return this._cost; }
			set { this._cost = value; }
		}
		private string _info = "";
		[ProtoMember(4, IsRequired=false, Name=@"info", DataFormat=DataFormat.Default)]
		public string info
		{
			get { return this._info; }
			set { this._info = value; }
		}
		private string _model = "";
		[ProtoMember(5, IsRequired=false, Name=@"model", DataFormat=DataFormat.Default)]
		public string model
		{
			get { return this._model; }
			set { this._model = value; }
		}
		private string _name = "";
		[ProtoMember(6, IsRequired=false, Name=@"name", DataFormat=DataFormat.Default)]
		public string name
		{
			get { return this._name; }
			set { this._name = value; }
		}
		private int _uieffect;
		[ProtoMember(7, IsRequired=false, Name=@"uieffect", DataFormat=DataFormat.TwosComplement)]
		public int uieffect
		{
			get { return this._uieffect; }
			set { this._uieffect = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"GuildBattleSignedGuild")]
	public partial class GuildBattleSignedGuild : IExtensible
	{
		/// <summary>
		/// Record with curmember, guildid, icon, level, maxmember, name and point on tags 1 to 7.
		/// curmember is not checked against maxmember.
		/// </summary>
		private int _curmember;
		[ProtoMember(1, IsRequired=false, Name=@"curmember", DataFormat=DataFormat.TwosComplement)]
		public int curmember
		{
			get { return this._curmember; }
			set { this._curmember = value; }
		}
		private int _guildid;
		[ProtoMember(2, IsRequired=false, Name=@"guildid", DataFormat=DataFormat.TwosComplement)]
		public int guildid
		{
			get { return this._guildid; }
			set { this._guildid = value; }
		}
		private int _icon;
		[ProtoMember(3, IsRequired=false, Name=@"icon", DataFormat=DataFormat.TwosComplement)]
		public int icon
		{
			get { return this._icon; }
			set { this._icon = value; }
		}
		private int _level;
		[ProtoMember(4, IsRequired=false, Name=@"level", DataFormat=DataFormat.TwosComplement)]
		public int level
		{
			get { return this._level; }
			set { this._level = value; }
		}
		private int _maxmember;
		[ProtoMember(5, IsRequired=false, Name=@"maxmember", DataFormat=DataFormat.TwosComplement)]
		public int maxmember
		{
			get { return this._maxmember; }
			set { this._maxmember = value; }
		}
		private string _name = "";
		[ProtoMember(6, IsRequired=false, Name=@"name", DataFormat=DataFormat.Default)]
		public string name
		{
			get { return this._name; }
			set { this._name = value; }
		}
		private int _point;
		[ProtoMember(7, IsRequired=false, Name=@"point", DataFormat=DataFormat.TwosComplement)]
		public int point
		{
			get { return this._point; }
			set { this._point = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"GuildBattleSignedUser")]
	public partial class GuildBattleSignedUser : IExtensible
	{
		/// <summary>
		/// Record of eight optional fields; issigned is written only when true.
		/// </summary>
		private string _head_md5 = "";
		[ProtoMember(1, IsRequired=false, Name=@"head_md5", DataFormat=DataFormat.Default)]
		public string head_md5
		{
			get { return this._head_md5; }
			set { this._head_md5 = value; }
		}
		private string _head_url = "";
		[ProtoMember(2, IsRequired=false, Name=@"head_url", DataFormat=DataFormat.Default)]
		public string head_url
		{
			get { return this._head_url; }
			set { this._head_url = value; }
		}
		private int _icon;
		[ProtoMember(3, IsRequired=false, Name=@"icon", DataFormat=DataFormat.TwosComplement)]
		public int icon
		{
			get { return this._icon; }
			set { this._icon = value; }
		}
		private bool _issigned;
		[ProtoMember(4, IsRequired=false, Name=@"issigned", DataFormat=DataFormat.TwosComplement)]
		public bool issigned
		{
			get { return this._issigned; }
			set { this._issigned = value; }
		}
		private int _level;
		[ProtoMember(5, IsRequired=false, Name=@"level", DataFormat=DataFormat.TwosComplement)]
		public int level
		{
			get { return this._level; }
			set { this._level = value; }
		}
		private string _nick = "";
		[ProtoMember(6, IsRequired=false, Name=@"nick", DataFormat=DataFormat.Default)]
		public string nick
		{
			get { return this._nick; }
			set { this._nick = value; }
		}
		private int _score;
		[ProtoMember(7, IsRequired=false, Name=@"score", DataFormat=DataFormat.TwosComplement)]
		public int score
		{
			get { return this._score; }
			set { this._score = value; }
		}
		private int _usersn;
		[ProtoMember(8, IsRequired=false, Name=@"usersn", DataFormat=DataFormat.TwosComplement)]
		public int usersn
		{
			get { return this._usersn; }
			set { this._usersn = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"GuildBattleSongInfo")]
	public partial class GuildBattleSongInfo : IExtensible
	{
		/// <summary>
		/// Record with id, diff, gamemode and musicid on tags 1 to 4.
		/// </summary>
		private int _id;
		[ProtoMember(1, IsRequired=false, Name=@"id", DataFormat=DataFormat.TwosComplement)]
		public int id
		{
			get { return this._id; }
			set { this._id = value; }
		}
		private int _diff;
		[ProtoMember(2, IsRequired=false, Name=@"diff", DataFormat=DataFormat.TwosComplement)]
		public int diff
		{
			get { return this._diff; }
			set { this._diff = value; }
		}
		/// <summary>
		/// gamemode here is a plain int, while StarInfo, StarEvaluate and the game packets hold a
		/// GAMEMODE enum. The wire form is the same varint, so the number carries across, but code
		/// needs a cast.
		/// </summary>
		private int _gamemode;
		[ProtoMember(3, IsRequired=false, Name=@"gamemode", DataFormat=DataFormat.TwosComplement)]
		public int gamemode
		{
			get { return this._gamemode; }
			set { this._gamemode = value; }
		}
		private int _musicid;
		[ProtoMember(4, IsRequired=false, Name=@"musicid", DataFormat=DataFormat.TwosComplement)]
		public int musicid
		{
			get { return this._musicid; }
			set { this._musicid = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"GuildBattleUserSongInfo")]
	public partial class GuildBattleUserSongInfo : IExtensible
	{
		/// <summary>
		/// Record of twelve optional fields. iscomplete is a bool sent only when true, and sec is a
		/// plain int.
		/// </summary>
		private int _id;
		[ProtoMember(1, IsRequired=false, Name=@"id", DataFormat=DataFormat.TwosComplement)]
		public int id
		{
			get { return this._id; }
			set { this._id = value; }
		}
		private int _guildid;
		[ProtoMember(2, IsRequired=false, Name=@"guildid", DataFormat=DataFormat.TwosComplement)]
		public int guildid
		{
			get { return this._guildid; }
			set { this._guildid = value; }
		}
		private string _head_md5 = "";
		[ProtoMember(3, IsRequired=false, Name=@"head_md5", DataFormat=DataFormat.Default)]
		public string head_md5
		{
			get { return this._head_md5; }
			set { this._head_md5 = value; }
		}
		private string _head_url = "";
		[ProtoMember(4, IsRequired=false, Name=@"head_url", DataFormat=DataFormat.Default)]
		public string head_url
		{
			get { return this._head_url; }
			set { this._head_url = value; }
		}
		private int _icon;
		[ProtoMember(5, IsRequired=false, Name=@"icon", DataFormat=DataFormat.TwosComplement)]
		public int icon
		{
			get { return this._icon; }
			set { this._icon = value; }
		}
		private bool _iscomplete;
		[ProtoMember(6, IsRequired=false, Name=@"iscomplete", DataFormat=DataFormat.TwosComplement)]
		public bool iscomplete
		{
			get { return this._iscomplete; }
			set { this._iscomplete = value; }
		}
		private int _level;
		[ProtoMember(7, IsRequired=false, Name=@"level", DataFormat=DataFormat.TwosComplement)]
		public int level
		{
			get { return this._level; }
			set { this._level = value; }
		}
		private string _nick = "";
		[ProtoMember(8, IsRequired=false, Name=@"nick", DataFormat=DataFormat.Default)]
		public string nick
		{
			get { return this._nick; }
			set { this._nick = value; }
		}
		private int _score;
		[ProtoMember(9, IsRequired=false, Name=@"score", DataFormat=DataFormat.TwosComplement)]
		public int score
		{
			get { return this._score; }
			set { this._score = value; }
		}
		private int _sec;
		[ProtoMember(10, IsRequired=false, Name=@"sec", DataFormat=DataFormat.TwosComplement)]
		public int sec
		{
			get { return this._sec; }
			set { this._sec = value; }
		}
		private int _usersn;
		[ProtoMember(11, IsRequired=false, Name=@"usersn", DataFormat=DataFormat.TwosComplement)]
		public int usersn
		{
			get { return this._usersn; }
			set { this._usersn = value; }
		}
		private int _viplevel;
		[ProtoMember(12, IsRequired=false, Name=@"viplevel", DataFormat=DataFormat.TwosComplement)]
		public int viplevel
		{
			get { return this._viplevel; }
			set { this._viplevel = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"GuildGift")]
	public partial class GuildGift : IExtensible
	{
		/// <summary>
		/// Record with an unpacked dataid list (tag 1), an icon string (tag 2), an unpacked max_
		/// list (tag 3) and id (tag 4).
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _dataid = new global::System.Collections.Generic.List<int>();
		[ProtoMember(1, Name=@"dataid", DataFormat=DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> dataid
		{
			get { return this._dataid; }
		}
		private string _icon = "";
		[ProtoMember(2, IsRequired=false, Name=@"icon", DataFormat=DataFormat.Default)]
		public string icon
		{
			get { return this._icon; }
			set { this._icon = value; }
		}
		/// <summary>
		/// max_ keeps its trailing underscore in both the property and the schema name. Its
		/// elements are independent of dataid, and there is no length rule between the two lists.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _max_ = new global::System.Collections.Generic.List<int>();
		[ProtoMember(3, Name=@"max_", DataFormat=DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> max_
		{
			get { return this._max_; }
		}
		// The gift level: the client looks the gift up by it (DataManager keys guildgift by "id").
		private int _id;
		[ProtoMember(4, IsRequired=false, Name=@"id", DataFormat=DataFormat.TwosComplement)]
		public int id
		{
			get { return this._id; }
			set { this._id = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"GuildGiftOpen")]
	public partial class GuildGiftOpen : IExtensible
	{
		/// <summary>
		/// Record with gift_level, guild_level and player_contributellevel on tags 1 to 3, all
		/// ints.
		/// </summary>
		private int _gift_level;
		[ProtoMember(1, IsRequired=false, Name=@"gift_level", DataFormat=DataFormat.TwosComplement)]
		public int gift_level
		{
			get { return this._gift_level; }
			set { this._gift_level = value; }
		}
		private int _guild_level;
		[ProtoMember(2, IsRequired=false, Name=@"guild_level", DataFormat=DataFormat.TwosComplement)]
		public int guild_level
		{
			get { return this._guild_level; }
			set { this._guild_level = value; }
		}
		private int _player_contributellevel;
		[ProtoMember(3, IsRequired=false, Name=@"player_contributellevel", DataFormat=DataFormat.TwosComplement)]
		public int player_contributellevel
		{
			get { return this._player_contributellevel; }
			set { this._player_contributellevel = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"GuildLevellist")]
	public partial class GuildLevellist : IExtensible
	{
		/// <summary>
		/// Record with maxuser (tag 1) and exp (tag 2).
		/// </summary>
		private int _maxuser;
		[ProtoMember(1, IsRequired=false, Name=@"maxuser", DataFormat=DataFormat.TwosComplement)]
		public int maxuser
		{
			get { return this._maxuser; }
			set { this._maxuser = value; }
		}
		private int _exp;
		[ProtoMember(2, IsRequired=false, Name=@"exp", DataFormat=DataFormat.TwosComplement)]
		public int exp
		{
			get { return this._exp; }
			set { this._exp = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"GuildOperLog")]
	public partial class GuildOperLog : IExtensible
	{
		/// <summary>
		/// Record with a GUILD_OPER oper (tag 1), nick (tag 2), target (tag 3) and sec (tag 4).
		/// target is a string, not a serial.
		/// </summary>
		private GUILD_OPER _oper;
		[ProtoMember(1, IsRequired=false, Name=@"oper", DataFormat=DataFormat.TwosComplement)]
		public GUILD_OPER oper
		{
			get { return this._oper; }
			set { this._oper = value; }
		}
		private string _nick = "";
		[ProtoMember(2, IsRequired=false, Name=@"nick", DataFormat=DataFormat.Default)]
		public string nick
		{
			get { return this._nick; }
			set { this._nick = value; }
		}
		private string _target = "";
		[ProtoMember(3, IsRequired=false, Name=@"target", DataFormat=DataFormat.Default)]
		public string target
		{
			get { return this._target; }
			set { this._target = value; }
		}
		private int _sec;
		[ProtoMember(4, IsRequired=false, Name=@"sec", DataFormat=DataFormat.TwosComplement)]
		public int sec
		{
			get { return this._sec; }
			set { this._sec = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"GuildRight")]
	public partial class GuildRight : IExtensible
	{
		/// <summary>
		/// Record of twelve bools, a name and a duty int. Every false bool is omitted, so a
		/// GuildRight with only Expel and notice true encodes them as 16, 1, 88, 1: four bytes,
		/// plus name and duty when those are set.
		/// </summary>
		private bool _Demotion;
		[ProtoMember(1, IsRequired=false, Name=@"Demotion", DataFormat=DataFormat.TwosComplement)]
		public bool Demotion
		{
			get { return this._Demotion; }
			set { this._Demotion = value; }
		}
		private bool _Expel;
		[ProtoMember(2, IsRequired=false, Name=@"Expel", DataFormat=DataFormat.TwosComplement)]
		public bool Expel
		{
			get { return this._Expel; }
			set { this._Expel = value; }
		}
		private bool _FamSetting;
		[ProtoMember(3, IsRequired=false, Name=@"FamSetting", DataFormat=DataFormat.TwosComplement)]
		public bool FamSetting
		{
			get { return this._FamSetting; }
			set { this._FamSetting = value; }
		}
		private bool _Invite;
		[ProtoMember(4, IsRequired=false, Name=@"Invite", DataFormat=DataFormat.TwosComplement)]
		public bool Invite
		{
			get { return this._Invite; }
			set { this._Invite = value; }
		}
		private bool _JoinPermission;
		[ProtoMember(5, IsRequired=false, Name=@"JoinPermission", DataFormat=DataFormat.TwosComplement)]
		public bool JoinPermission
		{
			get { return this._JoinPermission; }
			set { this._JoinPermission = value; }
		}
		private bool _MakeFriends;
		[ProtoMember(6, IsRequired=false, Name=@"MakeFriends", DataFormat=DataFormat.TwosComplement)]
		public bool MakeFriends
		{
			get { return this._MakeFriends; }
			set { this._MakeFriends = value; }
		}
		private bool _PrivateChat;
		[ProtoMember(7, IsRequired=false, Name=@"PrivateChat", DataFormat=DataFormat.TwosComplement)]
		public bool PrivateChat
		{
			get { return this._PrivateChat; }
			set { this._PrivateChat = value; }
		}
		private bool _Promotion;
		[ProtoMember(8, IsRequired=false, Name=@"Promotion", DataFormat=DataFormat.TwosComplement)]
		public bool Promotion
		{
			get { return this._Promotion; }
			set { this._Promotion = value; }
		}
		private string _name = "";
		[ProtoMember(9, IsRequired=false, Name=@"name", DataFormat=DataFormat.Default)]
		public string name
		{
			get { return this._name; }
			set { this._name = value; }
		}
		private bool _nochecked;
		[ProtoMember(10, IsRequired=false, Name=@"nochecked", DataFormat=DataFormat.TwosComplement)]
		public bool nochecked
		{
			get { return this._nochecked; }
			set { this._nochecked = value; }
		}
		private bool _notice;
		[ProtoMember(11, IsRequired=false, Name=@"notice", DataFormat=DataFormat.TwosComplement)]
		public bool notice
		{
			get { return this._notice; }
			set { this._notice = value; }
		}
		private bool _rename;
		[ProtoMember(12, IsRequired=false, Name=@"rename", DataFormat=DataFormat.TwosComplement)]
		public bool rename
		{
			get { return this._rename; }
			set { this._rename = value; }
		}
		/// <summary>
		/// duty on tag 13 is a plain int. Nothing here derives the bool rights from it or checks
		/// them against it.
		/// </summary>
		private int _duty;
		[ProtoMember(13, IsRequired=false, Name=@"duty", DataFormat=DataFormat.TwosComplement)]
		public int duty
		{
			get { return this._duty; }
			set { this._duty = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"HeartGift")]
	public partial class HeartGift : IExtensible
	{
		/// <summary>
		/// Declares no ProtoMember properties, so every incoming field lands in its extension
		/// holder.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"HongbaoInfo")]
	public partial class HongbaoInfo : IExtensible
	{
		/// <summary>
		/// Record with id, sourcesn, mcash and cnt on tags 1 to 4. Its accessors drop the this.
		/// qualifier used elsewhere, with no change in behaviour.
		/// </summary>
		private int _id;
		[ProtoMember(1, IsRequired=false, Name=@"id", DataFormat=DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		private int _sourcesn;
		[ProtoMember(2, IsRequired=false, Name=@"sourcesn", DataFormat=DataFormat.TwosComplement)]
		public int sourcesn
		{
			get { return _sourcesn; }
			set { _sourcesn = value; }
		}
		private int _mcash;
		[ProtoMember(3, IsRequired=false, Name=@"mcash", DataFormat=DataFormat.TwosComplement)]
		public int mcash
		{
			get { return _mcash; }
			set { _mcash = value; }
		}
		private int _cnt;
		[ProtoMember(4, IsRequired=false, Name=@"cnt", DataFormat=DataFormat.TwosComplement)]
		public int cnt
		{
			get { return _cnt; }
			set { _cnt = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"HongbaoRecv")]
	public partial class HongbaoRecv : IExtensible
	{
		/// <summary>
		/// Declares no ProtoMember properties, so decoded fields are kept only in its extension
		/// holder.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"ItemPresent")]
	public partial class ItemPresent : IExtensible
	{
		/// <summary>
		/// Declares no ProtoMember properties, so decoded fields are kept only in its extension
		/// holder.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"KSongInfo")]
	public partial class KSongInfo : IExtensible
	{
		/// <summary>
		/// Record of twelve optional fields, including a float bpm on tag 2 and a GENDER on tag 6.
		/// </summary>
		private int _id;
		[ProtoMember(1, IsRequired=false, Name=@"id", DataFormat=DataFormat.TwosComplement)]
		public int id
		{
			get { return this._id; }
			set { this._id = value; }
		}
		private float _bpm;
		[ProtoMember(2, IsRequired=false, Name=@"bpm", DataFormat=DataFormat.Default)]
		public float bpm
		{
			get { return this._bpm; }
			set { this._bpm = value; }
		}
		private string _desc = "";
		[ProtoMember(3, IsRequired=false, Name=@"desc", DataFormat=DataFormat.Default)]
		public string desc
		{
			get { return this._desc; }
			set { this._desc = value; }
		}
		private int _duration;
		[ProtoMember(4, IsRequired=false, Name=@"duration", DataFormat=DataFormat.TwosComplement)]
		public int duration
		{
			get { return this._duration; }
			set { this._duration = value; }
		}
		private int _end;
		[ProtoMember(5, IsRequired=false, Name=@"end", DataFormat=DataFormat.TwosComplement)]
		public int end
		{
			get { return this._end; }
			set { this._end = value; }
		}
		private GENDER _gender;
		[ProtoMember(6, IsRequired=false, Name=@"gender", DataFormat=DataFormat.TwosComplement)]
		public GENDER gender
		{
			get { return this._gender; }
			set { this._gender = value; }
		}
		private bool _isopen;
		[ProtoMember(7, IsRequired=false, Name=@"isopen", DataFormat=DataFormat.TwosComplement)]
		public bool isopen
		{
			get { return this._isopen; }
			set { this._isopen = value; }
		}
		private string _name = "";
		[ProtoMember(8, IsRequired=false, Name=@"name", DataFormat=DataFormat.Default)]
		public string name
		{
			get { return this._name; }
			set { this._name = value; }
		}
		private int _new;
		[ProtoMember(9, IsRequired=false, Name=@"new", DataFormat=DataFormat.TwosComplement)]
		public int @new
		{
			get { return this._new; }
			set { this._new = value; }
		}
		private int _order;
		[ProtoMember(10, IsRequired=false, Name=@"order", DataFormat=DataFormat.TwosComplement)]
		public int order
		{
			get { return this._order; }
			set { this._order = value; }
		}
		private int _start;
		[ProtoMember(11, IsRequired=false, Name=@"start", DataFormat=DataFormat.TwosComplement)]
		public int start
		{
			get { return this._start; }
			set { this._start = value; }
		}
		private int _type;
		[ProtoMember(12, IsRequired=false, Name=@"type", DataFormat=DataFormat.TwosComplement)]
		public int type
		{
			get { return this._type; }
			set { this._type = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"LadderInfo")]
	public partial class LadderInfo : IExtensible
	{
		/// <summary>
		/// Record with head_md5, head_url, icon, level, nick, point, usersn and viplevel on tags 1
		/// to 8.
		/// </summary>
		private string _head_md5 = "";
		[ProtoMember(1, IsRequired=false, Name=@"head_md5", DataFormat=DataFormat.Default)]
		public string head_md5
		{
			get { return this._head_md5; }
			set { this._head_md5 = value; }
		}
		private string _head_url = "";
		[ProtoMember(2, IsRequired=false, Name=@"head_url", DataFormat=DataFormat.Default)]
		public string head_url
		{
			get { return this._head_url; }
			set { this._head_url = value; }
		}
		private int _icon;
		[ProtoMember(3, IsRequired=false, Name=@"icon", DataFormat=DataFormat.TwosComplement)]
		public int icon
		{
			get { return this._icon; }
			set { this._icon = value; }
		}
		private int _level;
		[ProtoMember(4, IsRequired=false, Name=@"level", DataFormat=DataFormat.TwosComplement)]
		public int level
		{
			get { return this._level; }
			set { this._level = value; }
		}
		private string _nick = "";
		[ProtoMember(5, IsRequired=false, Name=@"nick", DataFormat=DataFormat.Default)]
		public string nick
		{
			get { return this._nick; }
			set { this._nick = value; }
		}
		private int _point;
		[ProtoMember(6, IsRequired=false, Name=@"point", DataFormat=DataFormat.TwosComplement)]
		public int point
		{
			get { return this._point; }
			set { this._point = value; }
		}
		private int _usersn;
		[ProtoMember(7, IsRequired=false, Name=@"usersn", DataFormat=DataFormat.TwosComplement)]
		public int usersn
		{
			get { return this._usersn; }
			set { this._usersn = value; }
		}
		private int _viplevel;
		[ProtoMember(8, IsRequired=false, Name=@"viplevel", DataFormat=DataFormat.TwosComplement)]
		public int viplevel
		{
			get { return this._viplevel; }
			set { this._viplevel = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"LadderLevellist")]
	public partial class LadderLevellist : IExtensible
	{
		/// <summary>
		/// Record with level, name, star and exp on tags 1 to 4.
		/// </summary>
		private int _level;
		[ProtoMember(1, IsRequired=false, Name=@"level", DataFormat=DataFormat.TwosComplement)]
		public int level
		{
			get { return this._level; }
			set { this._level = value; }
		}
		private string _name = "";
		[ProtoMember(2, IsRequired=false, Name=@"name", DataFormat=DataFormat.Default)]
		public string name
		{
			get { return this._name; }
			set { this._name = value; }
		}
		private int _star;
		[ProtoMember(3, IsRequired=false, Name=@"star", DataFormat=DataFormat.TwosComplement)]
		public int star
		{
			get { return this._star; }
			set { this._star = value; }
		}
		private int _exp;
		[ProtoMember(4, IsRequired=false, Name=@"exp", DataFormat=DataFormat.TwosComplement)]
		public int exp
		{
			get { return this._exp; }
			set { this._exp = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"LadderRes")]
	public partial class LadderRes : IExtensible
	{
		/// <summary>
		/// Record with mypoint (tag 1) and title (tag 2). It carries no ids and no res.
		/// </summary>
		private int _mypoint;
		[ProtoMember(1, IsRequired=false, Name=@"mypoint", DataFormat=DataFormat.TwosComplement)]
		public int mypoint
		{
			get { return this._mypoint; }
			set { this._mypoint = value; }
		}
		private string _title = "";
		[ProtoMember(2, IsRequired=false, Name=@"title", DataFormat=DataFormat.Default)]
		public string title
		{
			get { return this._title; }
			set { this._title = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"LadderRewardlist")]
	public partial class LadderRewardlist : IExtensible
	{
		/// <summary>
		/// Record with desc, femalerewardid, malerewardid, needpoint, rank and star on tags 1 to 6.
		/// </summary>
		private string _desc = "";
		[ProtoMember(1, IsRequired=false, Name=@"desc", DataFormat=DataFormat.Default)]
		public string desc
		{
			get { return this._desc; }
			set { this._desc = value; }
		}
		private int _femalerewardid;
		[ProtoMember(2, IsRequired=false, Name=@"femalerewardid", DataFormat=DataFormat.TwosComplement)]
		public int femalerewardid
		{
			get { return this._femalerewardid; }
			set { this._femalerewardid = value; }
		}
		private int _malerewardid;
		[ProtoMember(3, IsRequired=false, Name=@"malerewardid", DataFormat=DataFormat.TwosComplement)]
		public int malerewardid
		{
			get { return this._malerewardid; }
			set { this._malerewardid = value; }
		}
		private int _needpoint;
		[ProtoMember(4, IsRequired=false, Name=@"needpoint", DataFormat=DataFormat.TwosComplement)]
		public int needpoint
		{
			get { return this._needpoint; }
			set { this._needpoint = value; }
		}
		private int _rank;
		[ProtoMember(5, IsRequired=false, Name=@"rank", DataFormat=DataFormat.TwosComplement)]
		public int rank
		{
			get { return this._rank; }
			set { this._rank = value; }
		}
		private int _star;
		[ProtoMember(6, IsRequired=false, Name=@"star", DataFormat=DataFormat.TwosComplement)]
		public int star
		{
			get { return this._star; }
			set { this._star = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"LotteryInfo")]
	public partial class LotteryInfo : IExtensible
	{
		/// <summary>
		/// Record with id, gender, itemcnt, itemcode, poolid, try_on and viplevel on tags 1 to 7.
		/// </summary>
		private int _id;
		[ProtoMember(1, IsRequired=false, Name=@"id", DataFormat=DataFormat.TwosComplement)]
		public int id
		{
			get { return this._id; }
			set { this._id = value; }
		}
		/// <summary>
		/// gender here is a byte, not the GENDER enum used elsewhere. It holds only 0 to 255 and
		/// needs a conversion to compare with GENDER values.
		/// </summary>
		private byte _gender;
		[ProtoMember(2, IsRequired=false, Name=@"gender", DataFormat=DataFormat.TwosComplement)]
		public byte gender
		{
			get { return this._gender; }
			set { this._gender = value; }
		}
		private int _itemcnt;
		[ProtoMember(3, IsRequired=false, Name=@"itemcnt", DataFormat=DataFormat.TwosComplement)]
		public int itemcnt
		{
			get { return this._itemcnt; }
			set { this._itemcnt = value; }
		}
		private int _itemcode;
		[ProtoMember(4, IsRequired=false, Name=@"itemcode", DataFormat=DataFormat.TwosComplement)]
		public int itemcode
		{
			get { return this._itemcode; }
			set { this._itemcode = value; }
		}
		private int _poolid;
		[ProtoMember(5, IsRequired=false, Name=@"poolid", DataFormat=DataFormat.TwosComplement)]
		public int poolid
		{
			get { return this._poolid; }
			set { this._poolid = value; }
		}
		private bool _try_on;
		[ProtoMember(6, IsRequired=false, Name=@"try_on", DataFormat=DataFormat.TwosComplement)]
		public bool try_on
		{
			get { return this._try_on; }
			set { this._try_on = value; }
		}
		private int _viplevel;
		[ProtoMember(7, IsRequired=false, Name=@"viplevel", DataFormat=DataFormat.TwosComplement)]
		public int viplevel
		{
			get { return this._viplevel; }
			set { this._viplevel = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"LotteryLog")]
	public partial class LotteryLog : IExtensible
	{
		/// <summary>
		/// Record with itemcode, nick and viplevel on tags 1 to 3.
		/// </summary>
		private int _itemcode;
		[ProtoMember(1, IsRequired=false, Name=@"itemcode", DataFormat=DataFormat.TwosComplement)]
		public int itemcode
		{
			get { return this._itemcode; }
			set { this._itemcode = value; }
		}
		private string _nick = "";
		[ProtoMember(2, IsRequired=false, Name=@"nick", DataFormat=DataFormat.Default)]
		public string nick
		{
			get { return this._nick; }
			set { this._nick = value; }
		}
		private int _viplevel;
		[ProtoMember(3, IsRequired=false, Name=@"viplevel", DataFormat=DataFormat.TwosComplement)]
		public int viplevel
		{
			get { return this._viplevel; }
			set { this._viplevel = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"LotteryShopInfo")]
	public partial class LotteryShopInfo : IExtensible
	{
		/// <summary>
		/// Record with cost, itemcnt, itemcode and id on tags 1 to 4. id is declared last and also
		/// has the highest tag.
		/// </summary>
		private int _cost;
		[ProtoMember(1, IsRequired=false, Name=@"cost", DataFormat=DataFormat.TwosComplement)]
		public int cost
		{
			get { return this._cost; }
			set { this._cost = value; }
		}
		private int _itemcnt;
		[ProtoMember(2, IsRequired=false, Name=@"itemcnt", DataFormat=DataFormat.TwosComplement)]
		public int itemcnt
		{
			get { return this._itemcnt; }
			set { this._itemcnt = value; }
		}
		private int _itemcode;
		[ProtoMember(3, IsRequired=false, Name=@"itemcode", DataFormat=DataFormat.TwosComplement)]
		public int itemcode
		{
			get { return this._itemcode; }
			set { this._itemcode = value; }
		}
		private int _id;
		[ProtoMember(4, IsRequired=false, Name=@"id", DataFormat=DataFormat.TwosComplement)]
		public int id
		{
			get { return this._id; }
			set { this._id = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"MediaComment")]
	public partial class MediaComment : IExtensible
	{
		/// <summary>
		/// Record with id, content, date, name, time, type and usersn on tags 1 to 7. It is nested
		/// by CS_PacketMediaRecordRes.info.
		/// </summary>
		private int _id;
		[ProtoMember(1, IsRequired=false, Name=@"id", DataFormat=DataFormat.TwosComplement)]
		public int id
		{
			get { return this._id; }
			set { this._id = value; }
		}
		private string _content = "";
		[ProtoMember(2, IsRequired=false, Name=@"content", DataFormat=DataFormat.Default)]
		public string content
		{
			get { return this._content; }
			set { this._content = value; }
		}
		private int _date;
		[ProtoMember(3, IsRequired=false, Name=@"date", DataFormat=DataFormat.TwosComplement)]
		public int date
		{
			get { return this._date; }
			set { this._date = value; }
		}
		private string _name = "";
		[ProtoMember(4, IsRequired=false, Name=@"name", DataFormat=DataFormat.Default)]
		public string name
		{
			get { return this._name; }
			set { this._name = value; }
		}
		/// <summary>
		/// time is a float written as fixed32, while date is an int varint. The two are unrelated
		/// here, and neither is converted.
		/// </summary>
		private float _time;
		[ProtoMember(5, IsRequired=false, Name=@"time", DataFormat=DataFormat.Default)]
		public float time
		{
			get { return this._time; }
			set { this._time = value; }
		}
		private MEDIA_RECORD_TYPE _type;
		[ProtoMember(6, IsRequired=false, Name=@"type", DataFormat=DataFormat.TwosComplement)]
		public MEDIA_RECORD_TYPE type
		{
			get { return this._type; }
			set { this._type = value; }
		}
		private int _usersn;
		[ProtoMember(7, IsRequired=false, Name=@"usersn", DataFormat=DataFormat.TwosComplement)]
		public int usersn
		{
			get { return this._usersn; }
			set { this._usersn = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"MessageBoxInfo")]
	public partial class MessageBoxInfo : IExtensible
	{
		/// <summary>
		/// Declares no ProtoMember properties, so every field read into it goes to its extension
		/// holder.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"NpcInfo")]
	public partial class NpcInfo : IExtensible
	{
		/// <summary>
		/// Record with unpacked defaultavatar and itemcode lists (tags 1 and 3), plus gender,
		/// level, nick and usersn.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _defaultavatar = new global::System.Collections.Generic.List<int>();
		[ProtoMember(1, Name=@"defaultavatar", DataFormat=DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> defaultavatar
		{
			get { return this._defaultavatar; }
		}
		private GENDER _gender;
		[ProtoMember(2, IsRequired=false, Name=@"gender", DataFormat=DataFormat.TwosComplement)]
		public GENDER gender
		{
			get { return this._gender; }
			set { this._gender = value; }
		}
		private readonly global::System.Collections.Generic.List<int> _itemcode = new global::System.Collections.Generic.List<int>();
		[ProtoMember(3, Name=@"itemcode", DataFormat=DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> itemcode
		{
			get { return this._itemcode; }
		}
		private int _level;
		[ProtoMember(4, IsRequired=false, Name=@"level", DataFormat=DataFormat.TwosComplement)]
		public int level
		{
			get { return this._level; }
			set { this._level = value; }
		}
		private string _nick = "";
		[ProtoMember(5, IsRequired=false, Name=@"nick", DataFormat=DataFormat.Default)]
		public string nick
		{
			get { return this._nick; }
			set { this._nick = value; }
		}
		private int _usersn;
		[ProtoMember(6, IsRequired=false, Name=@"usersn", DataFormat=DataFormat.TwosComplement)]
		public int usersn
		{
			get { return this._usersn; }
			set { this._usersn = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"PacketWeddingRoomInfo")]
	public partial class PacketWeddingRoomInfo : IExtensible
	{
		/// <summary>
		/// Record of nineteen optional fields. coupleid is declared third but carries tag 19.
		/// protobuf-net writes by tag, so it goes out last, and its key 152 takes two bytes.
		/// </summary>
		private int _channelno;
		[ProtoMember(1, IsRequired=false, Name=@"channelno", DataFormat=DataFormat.TwosComplement)]
		public int channelno
		{
			get { return this._channelno; }
			set { this._channelno = value; }
		}
		private int _coupleicon;
		[ProtoMember(2, IsRequired=false, Name=@"coupleicon", DataFormat=DataFormat.TwosComplement)]
		public int coupleicon
		{
			get { return this._coupleicon; }
			set { this._coupleicon = value; }
		}
		/// <summary>
		/// Moving this declaration would not change the encoding; changing its tag number would.
		/// </summary>
		private int _coupleid;
		[ProtoMember(19, IsRequired=false, Name=@"coupleid", DataFormat=DataFormat.TwosComplement)]
		public int coupleid
		{
			get { return this._coupleid; }
			set { this._coupleid = value; }
		}
		private int _couplelevel;
		[ProtoMember(3, IsRequired=false, Name=@"couplelevel", DataFormat=DataFormat.TwosComplement)]
		public int couplelevel
		{
			get { return this._couplelevel; }
			set { this._couplelevel = value; }
		}
		private string _couplemd5 = "";
		[ProtoMember(4, IsRequired=false, Name=@"couplemd5", DataFormat=DataFormat.Default)]
		public string couplemd5
		{
			get { return this._couplemd5; }
			set { this._couplemd5 = value; }
		}
		private string _couplenick = "";
		[ProtoMember(5, IsRequired=false, Name=@"couplenick", DataFormat=DataFormat.Default)]
		public string couplenick
		{
			get { return this._couplenick; }
			set { this._couplenick = value; }
		}
		private int _couplesn;
		[ProtoMember(6, IsRequired=false, Name=@"couplesn", DataFormat=DataFormat.TwosComplement)]
		public int couplesn
		{
			get { return this._couplesn; }
			set { this._couplesn = value; }
		}
		private string _coupleurl = "";
		[ProtoMember(7, IsRequired=false, Name=@"coupleurl", DataFormat=DataFormat.Default)]
		public string coupleurl
		{
			get { return this._coupleurl; }
			set { this._coupleurl = value; }
		}
		private int _createricon;
		[ProtoMember(8, IsRequired=false, Name=@"createricon", DataFormat=DataFormat.TwosComplement)]
		public int createricon
		{
			get { return this._createricon; }
			set { this._createricon = value; }
		}
		private int _createrlevel;
		[ProtoMember(9, IsRequired=false, Name=@"createrlevel", DataFormat=DataFormat.TwosComplement)]
		public int createrlevel
		{
			get { return this._createrlevel; }
			set { this._createrlevel = value; }
		}
		private string _creatermd5 = "";
		[ProtoMember(10, IsRequired=false, Name=@"creatermd5", DataFormat=DataFormat.Default)]
		public string creatermd5
		{
			get { return this._creatermd5; }
			set { this._creatermd5 = value; }
		}
		private string _creaternick = "";
		[ProtoMember(11, IsRequired=false, Name=@"creaternick", DataFormat=DataFormat.Default)]
		public string creaternick
		{
			get { return this._creaternick; }
			set { this._creaternick = value; }
		}
		private int _creatersn;
		[ProtoMember(12, IsRequired=false, Name=@"creatersn", DataFormat=DataFormat.TwosComplement)]
		public int creatersn
		{
			get { return this._creatersn; }
			set { this._creatersn = value; }
		}
		private string _createrurl = "";
		[ProtoMember(13, IsRequired=false, Name=@"createrurl", DataFormat=DataFormat.Default)]
		public string createrurl
		{
			get { return this._createrurl; }
			set { this._createrurl = value; }
		}
		private int _maxaudience;
		[ProtoMember(14, IsRequired=false, Name=@"maxaudience", DataFormat=DataFormat.TwosComplement)]
		public int maxaudience
		{
			get { return this._maxaudience; }
			set { this._maxaudience = value; }
		}
		private int _nowaudience;
		[ProtoMember(15, IsRequired=false, Name=@"nowaudience", DataFormat=DataFormat.TwosComplement)]
		public int nowaudience
		{
			get { return this._nowaudience; }
			set { this._nowaudience = value; }
		}
		/// <summary>
		/// passwd here is a bool, not the string passwd of the room messages.
		/// </summary>
		private bool _passwd;
		[ProtoMember(16, IsRequired=false, Name=@"passwd", DataFormat=DataFormat.TwosComplement)]
		public bool passwd
		{
			get { return this._passwd; }
			set { this._passwd = value; }
		}
		private int _roomno;
		[ProtoMember(17, IsRequired=false, Name=@"roomno", DataFormat=DataFormat.TwosComplement)]
		public int roomno
		{
			get { return this._roomno; }
			set { this._roomno = value; }
		}
		/// <summary>
		/// startsec is an int on tag 18 (key 144, two bytes). Nothing converts it to a time here.
		/// </summary>
		private int _startsec;
		[ProtoMember(18, IsRequired=false, Name=@"startsec", DataFormat=DataFormat.TwosComplement)]
		public int startsec
		{
			get { return this._startsec; }
			set { this._startsec = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"PetDetail")]
	public partial class PetDetail : IExtensible
	{
		/// <summary>
		/// Record with maxlevel, model, name, skill, skillbasic, skillinfo, skilllvup, type and
		/// itemcode on tags 1 to 9.
		/// </summary>
		private int _maxlevel;
		[ProtoMember(1, IsRequired=false, Name=@"maxlevel", DataFormat=DataFormat.TwosComplement)]
		public int maxlevel
		{
			get { return this._maxlevel; }
			set { this._maxlevel = value; }
		}
		private string _model = "";
		[ProtoMember(2, IsRequired=false, Name=@"model", DataFormat=DataFormat.Default)]
		public string model
		{
			get { return this._model; }
			set { this._model = value; }
		}
		private string _name = "";
		[ProtoMember(3, IsRequired=false, Name=@"name", DataFormat=DataFormat.Default)]
		public string name
		{
			get { return this._name; }
			set { this._name = value; }
		}
		private int _skill;
		[ProtoMember(4, IsRequired=false, Name=@"skill", DataFormat=DataFormat.TwosComplement)]
		public int skill
		{
			get { return this._skill; }
			set { this._skill = value; }
		}
		private int _skillbasic;
		[ProtoMember(5, IsRequired=false, Name=@"skillbasic", DataFormat=DataFormat.TwosComplement)]
		public int skillbasic
		{
			get { return this._skillbasic; }
			set { this._skillbasic = value; }
		}
		private string _skillinfo = "";
		[ProtoMember(6, IsRequired=false, Name=@"skillinfo", DataFormat=DataFormat.Default)]
		public string skillinfo
		{
			get { return this._skillinfo; }
			set { this._skillinfo = value; }
		}
		private int _skilllvup;
		[ProtoMember(7, IsRequired=false, Name=@"skilllvup", DataFormat=DataFormat.TwosComplement)]
		public int skilllvup
		{
			get { return this._skilllvup; }
			set { this._skilllvup = value; }
		}
		private int _type;
		[ProtoMember(8, IsRequired=false, Name=@"type", DataFormat=DataFormat.TwosComplement)]
		public int type
		{
			get { return this._type; }
			set { this._type = value; }
		}
		private int _itemcode;
		[ProtoMember(9, IsRequired=false, Name=@"itemcode", DataFormat=DataFormat.TwosComplement)]
		public int itemcode
		{
			get { return this._itemcode; }
			set { this._itemcode = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"PetInfo")]
	public partial class PetInfo : IExtensible
	{
		/// <summary>
		/// Record whose id is a uint, so it holds 0 to 4294967295 and is never negative. An id of
		/// 4294967295 encodes in five varint bytes.
		/// </summary>
		private uint _id;
		[ProtoMember(1, IsRequired=false, Name=@"id", DataFormat=DataFormat.TwosComplement)]
		public uint id
		{
			get { return this._id; }
			set { this._id = value; }
		}
		private int _curevol;
		[ProtoMember(2, IsRequired=false, Name=@"curevol", DataFormat=DataFormat.TwosComplement)]
		public int curevol
		{
			get { return this._curevol; }
			set { this._curevol = value; }
		}
		private bool _equiped;
		[ProtoMember(3, IsRequired=false, Name=@"equiped", DataFormat=DataFormat.TwosComplement)]
		public bool equiped
		{
			get { return this._equiped; }
			set { this._equiped = value; }
		}
		private int _exp;
		[ProtoMember(4, IsRequired=false, Name=@"exp", DataFormat=DataFormat.TwosComplement)]
		public int exp
		{
			get { return this._exp; }
			set { this._exp = value; }
		}
		private int _feed;
		[ProtoMember(5, IsRequired=false, Name=@"feed", DataFormat=DataFormat.TwosComplement)]
		public int feed
		{
			get { return this._feed; }
			set { this._feed = value; }
		}
		private int _itemcode;
		[ProtoMember(6, IsRequired=false, Name=@"itemcode", DataFormat=DataFormat.TwosComplement)]
		public int itemcode
		{
			get { return this._itemcode; }
			set { this._itemcode = value; }
		}
		private int _level;
		[ProtoMember(7, IsRequired=false, Name=@"level", DataFormat=DataFormat.TwosComplement)]
		public int level
		{
			get { return this._level; }
			set { this._level = value; }
		}
		private int _maxevol;
		[ProtoMember(8, IsRequired=false, Name=@"maxevol", DataFormat=DataFormat.TwosComplement)]
		public int maxevol
		{
			get { return this._maxevol; }
			set { this._maxevol = value; }
		}
		private string _name = "";
		[ProtoMember(9, IsRequired=false, Name=@"name", DataFormat=DataFormat.Default)]
		public string name
		{
			get { return this._name; }
			set { this._name = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"PetStarUp")]
	public partial class PetStarUp : IExtensible
	{
		/// <summary>
		/// Record with gcash, itemcnt1, itemcnt2, itemcode1, itemcode2, mcash and evol on tags 1 to
		/// 7.
		/// </summary>
		private int _gcash;
		[ProtoMember(1, IsRequired=false, Name=@"gcash", DataFormat=DataFormat.TwosComplement)]
		public int gcash
		{
			get { return this._gcash; }
			set { this._gcash = value; }
		}
		private int _itemcnt1;
		[ProtoMember(2, IsRequired=false, Name=@"itemcnt1", DataFormat=DataFormat.TwosComplement)]
		public int itemcnt1
		{
			get { return this._itemcnt1; }
			set { this._itemcnt1 = value; }
		}
		private int _itemcnt2;
		[ProtoMember(3, IsRequired=false, Name=@"itemcnt2", DataFormat=DataFormat.TwosComplement)]
		public int itemcnt2
		{
			get { return this._itemcnt2; }
			set { this._itemcnt2 = value; }
		}
		private int _itemcode1;
		[ProtoMember(4, IsRequired=false, Name=@"itemcode1", DataFormat=DataFormat.TwosComplement)]
		public int itemcode1
		{
			get { return this._itemcode1; }
			set { this._itemcode1 = value; }
		}
		private int _itemcode2;
		[ProtoMember(5, IsRequired=false, Name=@"itemcode2", DataFormat=DataFormat.TwosComplement)]
		public int itemcode2
		{
			get { return this._itemcode2; }
			set { this._itemcode2 = value; }
		}
		private int _mcash;
		[ProtoMember(6, IsRequired=false, Name=@"mcash", DataFormat=DataFormat.TwosComplement)]
		public int mcash
		{
			get { return this._mcash; }
			set { this._mcash = value; }
		}
		private int _evol;
		[ProtoMember(7, IsRequired=false, Name=@"evol", DataFormat=DataFormat.TwosComplement)]
		public int evol
		{
			get { return this._evol; }
			set { this._evol = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"PlayerLevelInfo")]
	public partial class PlayerLevelInfo : IExtensible
	{
		/// <summary>
		/// Record with exp, gcash, heart, itemcnt and itemcode on tags 1 to 5.
		/// </summary>
		private int _exp;
		[ProtoMember(1, IsRequired=false, Name=@"exp", DataFormat=DataFormat.TwosComplement)]
		public int exp
		{
			get { return this._exp; }
			set { this._exp = value; }
		}
		private int _gcash;
		[ProtoMember(2, IsRequired=false, Name=@"gcash", DataFormat=DataFormat.TwosComplement)]
		public int gcash
		{
			get { return this._gcash; }
			set { this._gcash = value; }
		}
		private int _heart;
		[ProtoMember(3, IsRequired=false, Name=@"heart", DataFormat=DataFormat.TwosComplement)]
		public int heart
		{
			get { return this._heart; }
			set { this._heart = value; }
		}
		private int _itemcnt;
		[ProtoMember(4, IsRequired=false, Name=@"itemcnt", DataFormat=DataFormat.TwosComplement)]
		public int itemcnt
		{
			get { return this._itemcnt; }
			set { this._itemcnt = value; }
		}
		private int _itemcode;
		[ProtoMember(5, IsRequired=false, Name=@"itemcode", DataFormat=DataFormat.TwosComplement)]
		public int itemcode
		{
			get { return this._itemcode; }
			set { this._itemcode = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"PositionInfo")]
	public partial class PositionInfo : IExtensible
	{
		/// <summary>
		/// Record of three floats, x, y and z, on tags 1 to 3, each fixed32 with keys 13, 21 and
		/// 29. A point with all three non-zero is 15 bytes. (0, 0, 0) encodes to nothing, so as a
		/// list element it is just the parent's key and a length of 0.
		/// </summary>
		private float _x;
		[ProtoMember(1, IsRequired=false, Name=@"x", DataFormat=DataFormat.Default)]
		public float x
		{
			get { return this._x; }
			set { this._x = value; }
		}
		private float _y;
		[ProtoMember(2, IsRequired=false, Name=@"y", DataFormat=DataFormat.Default)]
		public float y
		{
			get { return this._y; }
			set { this._y = value; }
		}
		private float _z;
		[ProtoMember(3, IsRequired=false, Name=@"z", DataFormat=DataFormat.Default)]
		public float z
		{
			get { return this._z; }
			set { this._z = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"QuestInfo")]
	public partial class QuestInfo : IExtensible
	{
		/// <summary>
		/// Record of twelve optional fields. isdaily is an int here, not a bool, so any value
		/// passes through.
		/// </summary>
		private int _id;
		[ProtoMember(1, IsRequired=false, Name=@"id", DataFormat=DataFormat.TwosComplement)]
		public int id
		{
			get { return this._id; }
			set { this._id = value; }
		}
		private int _badgeid;
		[ProtoMember(2, IsRequired=false, Name=@"badgeid", DataFormat=DataFormat.TwosComplement)]
		public int badgeid
		{
			get { return this._badgeid; }
			set { this._badgeid = value; }
		}
		private string _content = "";
		[ProtoMember(3, IsRequired=false, Name=@"content", DataFormat=DataFormat.Default)]
		public string content
		{
			get { return this._content; }
			set { this._content = value; }
		}
		private int _femalecode;
		[ProtoMember(4, IsRequired=false, Name=@"femalecode", DataFormat=DataFormat.TwosComplement)]
		public int femalecode
		{
			get { return this._femalecode; }
			set { this._femalecode = value; }
		}
		private int _isdaily;
		[ProtoMember(5, IsRequired=false, Name=@"isdaily", DataFormat=DataFormat.TwosComplement)]
		public int isdaily
		{
			get { return this._isdaily; }
			set { this._isdaily = value; }
		}
		private int _itemcnt;
		[ProtoMember(6, IsRequired=false, Name=@"itemcnt", DataFormat=DataFormat.TwosComplement)]
		public int itemcnt
		{
			get { return this._itemcnt; }
			set { this._itemcnt = value; }
		}
		private int _malecode;
		[ProtoMember(7, IsRequired=false, Name=@"malecode", DataFormat=DataFormat.TwosComplement)]
		public int malecode
		{
			get { return this._malecode; }
			set { this._malecode = value; }
		}
		private int _pointreward;
		[ProtoMember(8, IsRequired=false, Name=@"pointreward", DataFormat=DataFormat.TwosComplement)]
		public int pointreward
		{
			get { return this._pointreward; }
			set { this._pointreward = value; }
		}
		private string _title = "";
		[ProtoMember(9, IsRequired=false, Name=@"title", DataFormat=DataFormat.Default)]
		public string title
		{
			get { return this._title; }
			set { this._title = value; }
		}
		private int _traceid;
		[ProtoMember(10, IsRequired=false, Name=@"traceid", DataFormat=DataFormat.TwosComplement)]
		public int traceid
		{
			get { return this._traceid; }
			set { this._traceid = value; }
		}
		private int _val1;
		[ProtoMember(11, IsRequired=false, Name=@"val1", DataFormat=DataFormat.TwosComplement)]
		public int val1
		{
			get { return this._val1; }
			set { this._val1 = value; }
		}
		private int _type;
		[ProtoMember(12, IsRequired=false, Name=@"type", DataFormat=DataFormat.TwosComplement)]
		public int type
		{
			get { return this._type; }
			set { this._type = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"RankInfo")]
	public partial class RankInfo : IExtensible
	{
		/// <summary>
		/// Record with rank1 and rank2 on tags 1 and 2.
		/// </summary>
		private int _rank1;
		[ProtoMember(1, IsRequired=false, Name=@"rank1", DataFormat=DataFormat.TwosComplement)]
		public int rank1
		{
			get { return this._rank1; }
			set { this._rank1 = value; }
		}
		private int _rank2;
		[ProtoMember(2, IsRequired=false, Name=@"rank2", DataFormat=DataFormat.TwosComplement)]
		public int rank2
		{
			get { return this._rank2; }
			set { this._rank2 = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"RechargeInfo")]
	public partial class RechargeInfo : IExtensible
	{
		/// <summary>
		/// Record of ten fields: the strings desc, desc2, name, pic and pid, and the ints mcash,
		/// order, plantform, ratio and rmb. Nothing here multiplies rmb by ratio or checks mcash
		/// against the result.
		/// </summary>
		private string _desc = "";
		[ProtoMember(1, IsRequired=false, Name=@"desc", DataFormat=DataFormat.Default)]
		public string desc
		{
			get { return this._desc; }
			set { this._desc = value; }
		}
		private string _desc2 = "";
		[ProtoMember(2, IsRequired=false, Name=@"desc2", DataFormat=DataFormat.Default)]
		public string desc2
		{
			get { return this._desc2; }
			set { this._desc2 = value; }
		}
		private int _mcash;
		[ProtoMember(3, IsRequired=false, Name=@"mcash", DataFormat=DataFormat.TwosComplement)]
		public int mcash
		{
			get { return this._mcash; }
			set { this._mcash = value; }
		}
		private string _name = "";
		[ProtoMember(4, IsRequired=false, Name=@"name", DataFormat=DataFormat.Default)]
		public string name
		{
			get { return this._name; }
			set { this._name = value; }
		}
		private int _order;
		[ProtoMember(5, IsRequired=false, Name=@"order", DataFormat=DataFormat.TwosComplement)]
		public int order
		{
			get { return this._order; }
			set { this._order = value; }
		}
		private string _pic = "";
		[ProtoMember(6, IsRequired=false, Name=@"pic", DataFormat=DataFormat.Default)]
		public string pic
		{
			get { return this._pic; }
			set { this._pic = value; }
		}
		private string _pid = "";
		[ProtoMember(7, IsRequired=false, Name=@"pid", DataFormat=DataFormat.Default)]
		public string pid
		{
			get { return this._pid; }
			set { this._pid = value; }
		}
		private int _plantform;
		[ProtoMember(8, IsRequired=false, Name=@"plantform", DataFormat=DataFormat.TwosComplement)]
		public int plantform
		{
			get { return this._plantform; }
			set { this._plantform = value; }
		}
		private int _ratio;
		[ProtoMember(9, IsRequired=false, Name=@"ratio", DataFormat=DataFormat.TwosComplement)]
		public int ratio
		{
			get { return this._ratio; }
			set { this._ratio = value; }
		}
		private int _rmb;
		[ProtoMember(10, IsRequired=false, Name=@"rmb", DataFormat=DataFormat.TwosComplement)]
		public int rmb
		{
			get { return this._rmb; }
			set { this._rmb = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"RewardDetail")]
	public partial class RewardDetail : IExtensible
	{
		/// <summary>
		/// Record of eleven fields, including the unpacked itemcnt and itemcode lists on tags 6 and
		/// 7 and a NUMTYPE numtype on tag 9.
		/// </summary>
		private int _id;
		[ProtoMember(1, IsRequired=false, Name=@"id", DataFormat=DataFormat.TwosComplement)]
		public int id
		{
			get { return this._id; }
			set { this._id = value; }
		}
		private bool _active_open;
		[ProtoMember(2, IsRequired=false, Name=@"active_open", DataFormat=DataFormat.TwosComplement)]
		public bool active_open
		{
			get { return this._active_open; }
			set { this._active_open = value; }
		}
		private bool _delete;
		[ProtoMember(3, IsRequired=false, Name=@"delete", DataFormat=DataFormat.TwosComplement)]
		public bool delete
		{
			get { return this._delete; }
			set { this._delete = value; }
		}
		private GENDER _gender;
		[ProtoMember(4, IsRequired=false, Name=@"gender", DataFormat=DataFormat.TwosComplement)]
		public GENDER gender
		{
			get { return this._gender; }
			set { this._gender = value; }
		}
		private string _icon = "";
		[ProtoMember(5, IsRequired=false, Name=@"icon", DataFormat=DataFormat.Default)]
		public string icon
		{
			get { return this._icon; }
			set { this._icon = value; }
		}
		/// <summary>
		/// itemcnt and itemcode have no enforced length relation, so pair them by index only after
		/// checking both counts.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _itemcnt = new global::System.Collections.Generic.List<int>();
		[ProtoMember(6, Name=@"itemcnt", DataFormat=DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> itemcnt
		{
			get { return this._itemcnt; }
		}
		private readonly global::System.Collections.Generic.List<int> _itemcode = new global::System.Collections.Generic.List<int>();
		[ProtoMember(7, Name=@"itemcode", DataFormat=DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> itemcode
		{
			get { return this._itemcode; }
		}
		private string _name = "";
		[ProtoMember(8, IsRequired=false, Name=@"name", DataFormat=DataFormat.Default)]
		public string name
		{
			get { return this._name; }
			set { this._name = value; }
		}
		private NUMTYPE _numtype;
		[ProtoMember(9, IsRequired=false, Name=@"numtype", DataFormat=DataFormat.TwosComplement)]
		public NUMTYPE numtype
		{
			get { return this._numtype; }
			set { this._numtype = value; }
		}
		private string _tips = "";
		[ProtoMember(10, IsRequired=false, Name=@"tips", DataFormat=DataFormat.Default)]
		public string tips
		{
			get { return this._tips; }
			set { this._tips = value; }
		}
		private int _type;
		[ProtoMember(11, IsRequired=false, Name=@"type", DataFormat=DataFormat.TwosComplement)]
		public int type
		{
			get { return this._type; }
			set { this._type = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"SceneInfo")]
	public partial class SceneInfo : IExtensible
	{
		/// <summary>
		/// Record with id, jurisdiction, model, name and thumbnail on tags 1 to 5.
		/// </summary>
		private int _id;
		[ProtoMember(1, IsRequired=false, Name=@"id", DataFormat=DataFormat.TwosComplement)]
		public int id
		{
			get { return this._id; }
			set { this._id = value; }
		}
		private int _jurisdiction;
		[ProtoMember(2, IsRequired=false, Name=@"jurisdiction", DataFormat=DataFormat.TwosComplement)]
		public int jurisdiction
		{
			get { return this._jurisdiction; }
			set { this._jurisdiction = value; }
		}
		private string _model = "";
		[ProtoMember(3, IsRequired=false, Name=@"model", DataFormat=DataFormat.Default)]
		public string model
		{
			get { return this._model; }
			set { this._model = value; }
		}
		private string _name = "";
		[ProtoMember(4, IsRequired=false, Name=@"name", DataFormat=DataFormat.Default)]
		public string name
		{
			get { return this._name; }
			set { this._name = value; }
		}
		private string _thumbnail = "";
		[ProtoMember(5, IsRequired=false, Name=@"thumbnail", DataFormat=DataFormat.Default)]
		public string thumbnail
		{
			get { return this._thumbnail; }
			set { this._thumbnail = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"SevenDays")]
	public partial class SevenDays : IExtensible
	{
		/// <summary>
		/// Record of eighteen fields: four femaleitemcode ints and four maleitemcode ints, but only
		/// one set of itemcnt1 to itemcnt4. Nothing here binds a count to either code.
		/// </summary>
		private string _explain = "";
		[ProtoMember(1, IsRequired=false, Name=@"explain", DataFormat=DataFormat.Default)]
		public string explain
		{
			get { return this._explain; }
			set { this._explain = value; }
		}
		private int _femaleitemcode1;
		[ProtoMember(2, IsRequired=false, Name=@"femaleitemcode1", DataFormat=DataFormat.TwosComplement)]
		public int femaleitemcode1
		{
			get { return this._femaleitemcode1; }
			set { this._femaleitemcode1 = value; }
		}
		private int _femaleitemcode2;
		[ProtoMember(3, IsRequired=false, Name=@"femaleitemcode2", DataFormat=DataFormat.TwosComplement)]
		public int femaleitemcode2
		{
			get { return this._femaleitemcode2; }
			set { this._femaleitemcode2 = value; }
		}
		private int _femaleitemcode3;
		[ProtoMember(4, IsRequired=false, Name=@"femaleitemcode3", DataFormat=DataFormat.TwosComplement)]
		public int femaleitemcode3
		{
			get { return this._femaleitemcode3; }
			set { this._femaleitemcode3 = value; }
		}
		private int _femaleitemcode4;
		[ProtoMember(5, IsRequired=false, Name=@"femaleitemcode4", DataFormat=DataFormat.TwosComplement)]
		public int femaleitemcode4
		{
			get { return this._femaleitemcode4; }
			set { this._femaleitemcode4 = value; }
		}
		private int _goal;
		[ProtoMember(6, IsRequired=false, Name=@"goal", DataFormat=DataFormat.TwosComplement)]
		public int goal
		{
			get { return this._goal; }
			set { this._goal = value; }
		}
		private int _itemcnt1;
		[ProtoMember(7, IsRequired=false, Name=@"itemcnt1", DataFormat=DataFormat.TwosComplement)]
		public int itemcnt1
		{
			get { return this._itemcnt1; }
			set { this._itemcnt1 = value; }
		}
		private int _itemcnt2;
		[ProtoMember(8, IsRequired=false, Name=@"itemcnt2", DataFormat=DataFormat.TwosComplement)]
		public int itemcnt2
		{
			get { return this._itemcnt2; }
			set { this._itemcnt2 = value; }
		}
		private int _itemcnt3;
		[ProtoMember(9, IsRequired=false, Name=@"itemcnt3", DataFormat=DataFormat.TwosComplement)]
		public int itemcnt3
		{
			get { return this._itemcnt3; }
			set { this._itemcnt3 = value; }
		}
		private int _itemcnt4;
		[ProtoMember(10, IsRequired=false, Name=@"itemcnt4", DataFormat=DataFormat.TwosComplement)]
		public int itemcnt4
		{
			get { return this._itemcnt4; }
			set { this._itemcnt4 = value; }
		}
		private int _maleitemcode1;
		[ProtoMember(11, IsRequired=false, Name=@"maleitemcode1", DataFormat=DataFormat.TwosComplement)]
		public int maleitemcode1
		{
			get { return this._maleitemcode1; }
			set { this._maleitemcode1 = value; }
		}
		private int _maleitemcode2;
		[ProtoMember(12, IsRequired=false, Name=@"maleitemcode2", DataFormat=DataFormat.TwosComplement)]
		public int maleitemcode2
		{
			get { return this._maleitemcode2; }
			set { this._maleitemcode2 = value; }
		}
		private int _maleitemcode3;
		[ProtoMember(13, IsRequired=false, Name=@"maleitemcode3", DataFormat=DataFormat.TwosComplement)]
		public int maleitemcode3
		{
			get { return this._maleitemcode3; }
			set { this._maleitemcode3 = value; }
		}
		private int _maleitemcode4;
		[ProtoMember(14, IsRequired=false, Name=@"maleitemcode4", DataFormat=DataFormat.TwosComplement)]
		public int maleitemcode4
		{
			get { return this._maleitemcode4; }
			set { this._maleitemcode4 = value; }
		}
		private int _taskid;
		[ProtoMember(15, IsRequired=false, Name=@"taskid", DataFormat=DataFormat.TwosComplement)]
		public int taskid
		{
			get { return this._taskid; }
			set { this._taskid = value; }
		}
		private string _title = "";
		[ProtoMember(16, IsRequired=false, Name=@"title", DataFormat=DataFormat.Default)]
		public string title
		{
			get { return this._title; }
			set { this._title = value; }
		}
		/// <summary>
		/// day (tag 17) and taskdirectid (tag 18) need two-byte keys, 136 and 144.
		/// </summary>
		private int _day;
		[ProtoMember(17, IsRequired=false, Name=@"day", DataFormat=DataFormat.TwosComplement)]
		public int day
		{
			get { return this._day; }
			set { this._day = value; }
		}
		private int _taskdirectid;
		[ProtoMember(18, IsRequired=false, Name=@"taskdirectid", DataFormat=DataFormat.TwosComplement)]
		public int taskdirectid
		{
			get { return this._taskdirectid; }
			set { this._taskdirectid = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"ShenmiShopDetail")]
	public partial class ShenmiShopDetail : IExtensible
	{
		/// <summary>
		/// Record with itemcnt, itemcode, moneycost, a MONEYTYPE moneytype and pid on tags 1 to 5.
		/// pid is an int here, while RechargeInfo.pid and CS_PacketCPOrderIDReq.pid are strings.
		/// </summary>
		private int _itemcnt;
		[ProtoMember(1, IsRequired=false, Name=@"itemcnt", DataFormat=DataFormat.TwosComplement)]
		public int itemcnt
		{
			get { return this._itemcnt; }
			set { this._itemcnt = value; }
		}
		private int _itemcode;
		[ProtoMember(2, IsRequired=false, Name=@"itemcode", DataFormat=DataFormat.TwosComplement)]
		public int itemcode
		{
			get { return this._itemcode; }
			set { this._itemcode = value; }
		}
		private int _moneycost;
		[ProtoMember(3, IsRequired=false, Name=@"moneycost", DataFormat=DataFormat.TwosComplement)]
		public int moneycost
		{
			get { return this._moneycost; }
			set { this._moneycost = value; }
		}
		private MONEYTYPE _moneytype;
		[ProtoMember(4, IsRequired=false, Name=@"moneytype", DataFormat=DataFormat.TwosComplement)]
		public MONEYTYPE moneytype
		{
			get { return this._moneytype; }
			set { this._moneytype = value; }
		}
		private int _pid;
		[ProtoMember(5, IsRequired=false, Name=@"pid", DataFormat=DataFormat.TwosComplement)]
		public int pid
		{
			get { return this._pid; }
			set { this._pid = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"ShopDetail")]
	public partial class ShopDetail : IExtensible
	{
		/// <summary>
		/// Record of fifteen optional fields on tags 1 to 15, all with one-byte keys.
		/// </summary>
		private int _cid;
		[ProtoMember(1, IsRequired=false, Name=@"cid", DataFormat=DataFormat.TwosComplement)]
		public int cid
		{
			get { return this._cid; }
			set { this._cid = value; }
		}
		private int _shopid;
		[ProtoMember(2, IsRequired=false, Name=@"shopid", DataFormat=DataFormat.TwosComplement)]
		public int shopid
		{
			get { return this._shopid; }
			set { this._shopid = value; }
		}
		private int _shoptype;
		[ProtoMember(3, IsRequired=false, Name=@"shoptype", DataFormat=DataFormat.TwosComplement)]
		public int shoptype
		{
			get { return this._shoptype; }
			set { this._shoptype = value; }
		}
		private int _classification;
		[ProtoMember(4, IsRequired=false, Name=@"classification", DataFormat=DataFormat.TwosComplement)]
		public int classification
		{
			get { return this._classification; }
			set { this._classification = value; }
		}
		private string _name = "";
		[ProtoMember(5, IsRequired=false, Name=@"name", DataFormat=DataFormat.Default)]
		public string name
		{
			get { return this._name; }
			set { this._name = value; }
		}
		private int _price;
		[ProtoMember(6, IsRequired=false, Name=@"price", DataFormat=DataFormat.TwosComplement)]
		public int price
		{
			get { return this._price; }
			set { this._price = value; }
		}
		/// <summary>
		/// moneytype is a plain int here, not the MONEYTYPE enum of ChatSettingInfo and
		/// ShenmiShopDetail. The wire bytes match, but code comparing them needs a cast.
		/// </summary>
		private int _moneytype;
		[ProtoMember(7, IsRequired=false, Name=@"moneytype", DataFormat=DataFormat.TwosComplement)]
		public int moneytype
		{
			get { return this._moneytype; }
			set { this._moneytype = value; }
		}
		private int _discount;
		[ProtoMember(8, IsRequired=false, Name=@"discount", DataFormat=DataFormat.TwosComplement)]
		public int discount
		{
			get { return this._discount; }
			set { this._discount = value; }
		}
		private bool _sale;
		[ProtoMember(9, IsRequired=false, Name=@"sale", DataFormat=DataFormat.TwosComplement)]
		public bool sale
		{
			get { return this._sale; }
			set { this._sale = value; }
		}
		/// <summary>
		/// cnt is a long, so it holds values past the int range. A varint long of 2^40 takes six
		/// bytes.
		/// </summary>
		private long _cnt;
		[ProtoMember(10, IsRequired=false, Name=@"cnt", DataFormat=DataFormat.TwosComplement)]
		public long cnt
		{
			get { return this._cnt; }
			set { this._cnt = value; }
		}
		private int _label;
		[ProtoMember(11, IsRequired=false, Name=@"label", DataFormat=DataFormat.TwosComplement)]
		public int label
		{
			get { return this._label; }
			set { this._label = value; }
		}
		private int _viplevel;
		[ProtoMember(12, IsRequired=false, Name=@"viplevel", DataFormat=DataFormat.TwosComplement)]
		public int viplevel
		{
			get { return this._viplevel; }
			set { this._viplevel = value; }
		}
		private bool _show;
		[ProtoMember(13, IsRequired=false, Name=@"show", DataFormat=DataFormat.TwosComplement)]
		public bool show
		{
			get { return this._show; }
			set { this._show = value; }
		}
		private string _obtain = "";
		[ProtoMember(14, IsRequired=false, Name=@"obtain", DataFormat=DataFormat.Default)]
		public string obtain
		{
			get { return this._obtain; }
			set { this._obtain = value; }
		}
		private int _orderid;
		[ProtoMember(15, IsRequired=false, Name=@"orderid", DataFormat=DataFormat.TwosComplement)]
		public int orderid
		{
			get { return this._orderid; }
			set { this._orderid = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"SignInfo")]
	public partial class SignInfo : IExtensible
	{
		/// <summary>
		/// Record with id, cnt, female_rewardid, male_rewardid and viplevel on tags 1 to 5.
		/// </summary>
		private int _id;
		[ProtoMember(1, IsRequired=false, Name=@"id", DataFormat=DataFormat.TwosComplement)]
		public int id
		{
			get { return this._id; }
			set { this._id = value; }
		}
		private int _cnt;
		[ProtoMember(2, IsRequired=false, Name=@"cnt", DataFormat=DataFormat.TwosComplement)]
		public int cnt
		{
			get { return this._cnt; }
			set { this._cnt = value; }
		}
		private int _female_rewardid;
		[ProtoMember(3, IsRequired=false, Name=@"female_rewardid", DataFormat=DataFormat.TwosComplement)]
		public int female_rewardid
		{
			get { return this._female_rewardid; }
			set { this._female_rewardid = value; }
		}
		private int _male_rewardid;
		[ProtoMember(4, IsRequired=false, Name=@"male_rewardid", DataFormat=DataFormat.TwosComplement)]
		public int male_rewardid
		{
			get { return this._male_rewardid; }
			set { this._male_rewardid = value; }
		}
		private int _viplevel;
		[ProtoMember(5, IsRequired=false, Name=@"viplevel", DataFormat=DataFormat.TwosComplement)]
		public int viplevel
		{
			get { return this._viplevel; }
			set { this._viplevel = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"StarEvaluate")]
	public partial class StarEvaluate : IExtensible
	{
		/// <summary>
		/// Record with id, diff, three explain strings and a GAMEMODE on tags 1 to 6.
		/// </summary>
		private int _id;
		[ProtoMember(1, IsRequired=false, Name=@"id", DataFormat=DataFormat.TwosComplement)]
		public int id
		{
			get { return this._id; }
			set { this._id = value; }
		}
		private int _diff;
		[ProtoMember(2, IsRequired=false, Name=@"diff", DataFormat=DataFormat.TwosComplement)]
		public int diff
		{
			get { return this._diff; }
			set { this._diff = value; }
		}
		private string _explain1 = "";
		[ProtoMember(3, IsRequired=false, Name=@"explain1", DataFormat=DataFormat.Default)]
		public string explain1
		{
			get { return this._explain1; }
			set { this._explain1 = value; }
		}
		private string _explain2 = "";
		[ProtoMember(4, IsRequired=false, Name=@"explain2", DataFormat=DataFormat.Default)]
		public string explain2
		{
			get { return this._explain2; }
			set { this._explain2 = value; }
		}
		private string _explain3 = "";
		[ProtoMember(5, IsRequired=false, Name=@"explain3", DataFormat=DataFormat.Default)]
		public string explain3
		{
			get { return this._explain3; }
			set { this._explain3 = value; }
		}
		private GAMEMODE _gamemode;
		[ProtoMember(6, IsRequired=false, Name=@"gamemode", DataFormat=DataFormat.TwosComplement)]
		public GAMEMODE gamemode
		{
			get { return this._gamemode; }
			set { this._gamemode = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"StarInfo")]
	public partial class StarInfo : IExtensible
	{
		/// <summary>
		/// Record with diff, gamemode, musicid and star on tags 1 to 4.
		/// </summary>
		private int _diff;
		[ProtoMember(1, IsRequired=false, Name=@"diff", DataFormat=DataFormat.TwosComplement)]
		public int diff
		{
			get { return this._diff; }
			set { this._diff = value; }
		}
		private GAMEMODE _gamemode;
		[ProtoMember(2, IsRequired=false, Name=@"gamemode", DataFormat=DataFormat.TwosComplement)]
		public GAMEMODE gamemode
		{
			get { return this._gamemode; }
			set { this._gamemode = value; }
		}
		private int _musicid;
		[ProtoMember(3, IsRequired=false, Name=@"musicid", DataFormat=DataFormat.TwosComplement)]
		public int musicid
		{
			get { return this._musicid; }
			set { this._musicid = value; }
		}
		private int _star;
		[ProtoMember(4, IsRequired=false, Name=@"star", DataFormat=DataFormat.TwosComplement)]
		public int star
		{
			get { return this._star; }
			set { this._star = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"StarReward")]
	public partial class StarReward : IExtensible
	{
		/// <summary>
		/// Record with id, femaleid, gamemode, maleid, num and starnum on tags 1 to 6.
		/// </summary>
		private int _id;
		[ProtoMember(1, IsRequired=false, Name=@"id", DataFormat=DataFormat.TwosComplement)]
		public int id
		{
			get { return this._id; }
			set { this._id = value; }
		}
		private int _femaleid;
		[ProtoMember(2, IsRequired=false, Name=@"femaleid", DataFormat=DataFormat.TwosComplement)]
		public int femaleid
		{
			get { return this._femaleid; }
			set { this._femaleid = value; }
		}
		private GAMEMODE _gamemode;
		[ProtoMember(3, IsRequired=false, Name=@"gamemode", DataFormat=DataFormat.TwosComplement)]
		public GAMEMODE gamemode
		{
			get { return this._gamemode; }
			set { this._gamemode = value; }
		}
		private int _maleid;
		[ProtoMember(4, IsRequired=false, Name=@"maleid", DataFormat=DataFormat.TwosComplement)]
		public int maleid
		{
			get { return this._maleid; }
			set { this._maleid = value; }
		}
		private int _num;
		[ProtoMember(5, IsRequired=false, Name=@"num", DataFormat=DataFormat.TwosComplement)]
		public int num
		{
			get { return this._num; }
			set { this._num = value; }
		}
		private int _starnum;
		[ProtoMember(6, IsRequired=false, Name=@"starnum", DataFormat=DataFormat.TwosComplement)]
		public int starnum
		{
			get { return this._starnum; }
			set { this._starnum = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"VipLevelInfo")]
	public partial class VipLevelInfo : IExtensible
	{
		/// <summary>
		/// Record of fifteen fields: thirteen ints plus the strings content and vippanel.
		/// </summary>
		private int _buymoney;
		[ProtoMember(1, IsRequired=false, Name=@"buymoney", DataFormat=DataFormat.TwosComplement)]
		public int buymoney
		{
			get { return this._buymoney; }
			set { this._buymoney = value; }
		}
		private int _buytili;
		[ProtoMember(2, IsRequired=false, Name=@"buytili", DataFormat=DataFormat.TwosComplement)]
		public int buytili
		{
			get { return this._buytili; }
			set { this._buytili = value; }
		}
		private string _content = "";
		[ProtoMember(3, IsRequired=false, Name=@"content", DataFormat=DataFormat.Default)]
		public string content
		{
			get { return this._content; }
			set { this._content = value; }
		}
		private int _dancevideo;
		[ProtoMember(4, IsRequired=false, Name=@"dancevideo", DataFormat=DataFormat.TwosComplement)]
		public int dancevideo
		{
			get { return this._dancevideo; }
			set { this._dancevideo = value; }
		}
		private int _familyDevoteIncrease;
		[ProtoMember(5, IsRequired=false, Name=@"familyDevoteIncrease", DataFormat=DataFormat.TwosComplement)]
		public int familyDevoteIncrease
		{
			get { return this._familyDevoteIncrease; }
			set { this._familyDevoteIncrease = value; }
		}
		private int _female_once_id;
		[ProtoMember(6, IsRequired=false, Name=@"female_once_id", DataFormat=DataFormat.TwosComplement)]
		public int female_once_id
		{
			get { return this._female_once_id; }
			set { this._female_once_id = value; }
		}
		private int _level;
		[ProtoMember(7, IsRequired=false, Name=@"level", DataFormat=DataFormat.TwosComplement)]
		public int level
		{
			get { return this._level; }
			set { this._level = value; }
		}
		private int _male_once_id;
		[ProtoMember(8, IsRequired=false, Name=@"male_once_id", DataFormat=DataFormat.TwosComplement)]
		public int male_once_id
		{
			get { return this._male_once_id; }
			set { this._male_once_id = value; }
		}
		private int _mcash;
		[ProtoMember(9, IsRequired=false, Name=@"mcash", DataFormat=DataFormat.TwosComplement)]
		public int mcash
		{
			get { return this._mcash; }
			set { this._mcash = value; }
		}
		private int _shopAllreduce;
		[ProtoMember(10, IsRequired=false, Name=@"shopAllreduce", DataFormat=DataFormat.TwosComplement)]
		public int shopAllreduce
		{
			get { return this._shopAllreduce; }
			set { this._shopAllreduce = value; }
		}
		private int _singvideo;
		[ProtoMember(11, IsRequired=false, Name=@"singvideo", DataFormat=DataFormat.TwosComplement)]
		public int singvideo
		{
			get { return this._singvideo; }
			set { this._singvideo = value; }
		}
		private int _updatephoto;
		[ProtoMember(12, IsRequired=false, Name=@"updatephoto", DataFormat=DataFormat.TwosComplement)]
		public int updatephoto
		{
			get { return this._updatephoto; }
			set { this._updatephoto = value; }
		}
		private int _vipband;
		[ProtoMember(13, IsRequired=false, Name=@"vipband", DataFormat=DataFormat.TwosComplement)]
		public int vipband
		{
			get { return this._vipband; }
			set { this._vipband = value; }
		}
		private int _vipsingscene;
		[ProtoMember(14, IsRequired=false, Name=@"vipsingscene", DataFormat=DataFormat.TwosComplement)]
		public int vipsingscene
		{
			get { return this._vipsingscene; }
			set { this._vipsingscene = value; }
		}
		private string _vippanel = "";
		[ProtoMember(15, IsRequired=false, Name=@"vippanel", DataFormat=DataFormat.Default)]
		public string vippanel
		{
			get { return this._vippanel; }
			set { this._vippanel = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"WawaRewardInfo")]
	public partial class WawaRewardInfo : IExtensible
	{
		/// <summary>
		/// Record with femalerewardid, malerewardid and wcash on tags 1 to 3.
		/// </summary>
		private int _femalerewardid;
		[ProtoMember(1, IsRequired=false, Name=@"femalerewardid", DataFormat=DataFormat.TwosComplement)]
		public int femalerewardid
		{
			get { return this._femalerewardid; }
			set { this._femalerewardid = value; }
		}
		private int _malerewardid;
		[ProtoMember(2, IsRequired=false, Name=@"malerewardid", DataFormat=DataFormat.TwosComplement)]
		public int malerewardid
		{
			get { return this._malerewardid; }
			set { this._malerewardid = value; }
		}
		private int _wcash;
		[ProtoMember(3, IsRequired=false, Name=@"wcash", DataFormat=DataFormat.TwosComplement)]
		public int wcash
		{
			get { return this._wcash; }
			set { this._wcash = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"WishInfo")]
	public partial class WishInfo : IExtensible
	{
		/// <summary>
		/// Record of fourteen fields, nested in the three lists of CS_PacketItemWishInfoRes.
		/// lastsec and remainsec are separate ints, and nothing computes one from the other.
		/// </summary>
		private int _id;
		[ProtoMember(1, IsRequired=false, Name=@"id", DataFormat=DataFormat.TwosComplement)]
		public int id
		{
			get { return this._id; }
			set { this._id = value; }
		}
		private int _icon;
		[ProtoMember(2, IsRequired=false, Name=@"icon", DataFormat=DataFormat.TwosComplement)]
		public int icon
		{
			get { return this._icon; }
			set { this._icon = value; }
		}
		private int _lastsec;
		[ProtoMember(3, IsRequired=false, Name=@"lastsec", DataFormat=DataFormat.TwosComplement)]
		public int lastsec
		{
			get { return this._lastsec; }
			set { this._lastsec = value; }
		}
		private int _level;
		[ProtoMember(4, IsRequired=false, Name=@"level", DataFormat=DataFormat.TwosComplement)]
		public int level
		{
			get { return this._level; }
			set { this._level = value; }
		}
		private string _md5 = "";
		[ProtoMember(5, IsRequired=false, Name=@"md5", DataFormat=DataFormat.Default)]
		public string md5
		{
			get { return this._md5; }
			set { this._md5 = value; }
		}
		private string _nick = "";
		[ProtoMember(6, IsRequired=false, Name=@"nick", DataFormat=DataFormat.Default)]
		public string nick
		{
			get { return this._nick; }
			set { this._nick = value; }
		}
		private bool _online;
		[ProtoMember(7, IsRequired=false, Name=@"online", DataFormat=DataFormat.TwosComplement)]
		public bool online
		{
			get { return this._online; }
			set { this._online = value; }
		}
		private int _payersn;
		[ProtoMember(8, IsRequired=false, Name=@"payersn", DataFormat=DataFormat.TwosComplement)]
		public int payersn
		{
			get { return this._payersn; }
			set { this._payersn = value; }
		}
		private int _remainsec;
		[ProtoMember(9, IsRequired=false, Name=@"remainsec", DataFormat=DataFormat.TwosComplement)]
		public int remainsec
		{
			get { return this._remainsec; }
			set { this._remainsec = value; }
		}
		/// <summary>
		/// shopbatch is a nested ShopBatch that starts null and stays null when tag 10 is absent.
		/// </summary>
		private ShopBatch _shopbatch;
		[ProtoMember(10, IsRequired=false, Name=@"shopbatch", DataFormat=DataFormat.Default)]
		public ShopBatch shopbatch
		{
			get { return this._shopbatch; }
			set { this._shopbatch = value; }
		}
		private string _title = "";
		[ProtoMember(11, IsRequired=false, Name=@"title", DataFormat=DataFormat.Default)]
		public string title
		{
			get { return this._title; }
			set { this._title = value; }
		}
		private bool _top;
		[ProtoMember(12, IsRequired=false, Name=@"top", DataFormat=DataFormat.TwosComplement)]
		public bool top
		{
			get { return this._top; }
			set { this._top = value; }
		}
		private string _url = "";
		[ProtoMember(13, IsRequired=false, Name=@"url", DataFormat=DataFormat.Default)]
		public string url
		{
			get { return this._url; }
			set { this._url = value; }
		}
		private int _usersn;
		[ProtoMember(14, IsRequired=false, Name=@"usersn", DataFormat=DataFormat.TwosComplement)]
		public int usersn
		{
			get { return this._usersn; }
			set { this._usersn = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"ZhekouShopItem")]
	public partial class ZhekouShopItem : IExtensible
	{
		/// <summary>
		/// Record with a ZHEKOU_SHOPTYPE type on tag 1 and id on tag 2.
		/// </summary>
		private ZHEKOU_SHOPTYPE _type;
		[ProtoMember(1, IsRequired=false, Name=@"type", DataFormat=DataFormat.TwosComplement)]
		public ZHEKOU_SHOPTYPE type
		{
			get { return this._type; }
			set { this._type = value; }
		}
		private int _id;
		[ProtoMember(2, IsRequired=false, Name=@"id", DataFormat=DataFormat.TwosComplement)]
		public int id
		{
			get { return this._id; }
			set { this._id = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"sPosSpeed")]
	public partial class sPosSpeed : IExtensible
	{
		/// <summary>
		/// Record with point (tag 1), a SOCIAL_ROOM_POS pos (tag 2) and speed (tag 3). Its schema
		/// name keeps the lower-case s.
		/// </summary>
		private int _point;
		[ProtoMember(1, IsRequired=false, Name=@"point", DataFormat=DataFormat.TwosComplement)]
		public int point
		{
			get { return this._point; }
			set { this._point = value; }
		}
		/// <summary>
		/// pos uses DataFormat.Default, as CS_PacketRoomEnterPosReq.pos does, so both encode
		/// SOCIAL_ROOM_POS the same way.
		/// </summary>
		private SOCIAL_ROOM_POS _pos;
		[ProtoMember(2, IsRequired=false, Name=@"pos", DataFormat=DataFormat.Default)]
		public SOCIAL_ROOM_POS pos
		{
			get { return this._pos; }
			set { this._pos = value; }
		}
		private int _speed;
		[ProtoMember(3, IsRequired=false, Name=@"speed", DataFormat=DataFormat.TwosComplement)]
		public int speed
		{
			get { return this._speed; }
			set { this._speed = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
