/*
 * Holds one player's profile snapshot as a protobuf-net message. Each property maps a private
 * field to a fixed wire tag, and the serializer reads and writes the object through those
 * properties. The constructor and the DefaultValue attributes work as a pair: protobuf-net leaves
 * out any optional member whose value equals its declared default, and on reading it leaves an
 * absent member at whatever the constructor set. Repeated members are getter-only lists that the
 * serializer fills in place. Nested members are other contract types, written as length-delimited
 * sub-messages. Tags that no member claims are kept in the extension object, so they survive a
 * read followed by a re-write.
 */
namespace BELROREN {
	using System;
	using ProtoBuf;
	
	
	[global::System.Serializable()]
	[ProtoContract(Name=@"PacketBaseInfo")]
	public partial class PacketBaseInfo : global::ProtoBuf.IExtensible
    {
		
		/// <summary>
		/// Each assignment here must match the DefaultValue attribute on the same member.
		/// protobuf-net runs this constructor before reading and skips writing a member that equals
		/// its default, so a level of 1 sends no bytes and comes back as 1 from this line. If the
		/// two disagreed, for example a constructor value of 60 for baglimit against the
		/// attribute's 80, a stored 80 would be dropped on write and read back as 60. Members not
		/// listed here start at 0, false or null, which already equal their attributes.
		/// </summary>
		public PacketBaseInfo() { 
			this.username = "";
			this.gender = GENDER.GENDER_MALE;
			this.nick = "";
			this.level = 1;
			this.location = "";
			this.sign = "";
			this.baglimit = 80;
			this.charmlevel = 1;
			this.popularlevel = 1;
			this.consumelevel = 1;
			this.tili = 15;
			this.headurl = "";
			this.headmd5 = "";
		}
		
		/// <summary>
		/// Tag numbers, not property names, identify a member on the wire. Renaming is harmless,
		/// but renumbering breaks any peer built against the old numbers. TwosComplement writes the
		/// int as a plain varint: an accidx of 300 becomes key byte 0x08 followed by 0xAC 0x02. Any
		/// negative value takes ten bytes, because the int is sign-extended to 64 bits first.
		/// </summary>
		private int _accidx;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"accidx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int accidx
		{
			get { return _accidx; }
			set { _accidx = value; }
		}
		private int _usersn;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"usersn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int usersn
		{
			get { return _usersn; }
			set { _usersn = value; }
		}
		/// <summary>
		/// Strings use the default format, UTF-8 bytes behind a length prefix. An empty username
		/// equals the "" default and is not written, and a null one is skipped too, so a reader
		/// gets "" back from the constructor in both cases.
		/// </summary>
		private string _username;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"username", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string username
		{
			get { return _username; }
			set { _username = value; }
		}
		/// <summary>
		/// The enum is written as a varint. GENDER_MALE is the default, so only other values reach
		/// the wire, and a GENDER_MALE value adds no bytes.
		/// </summary>
		private GENDER _gender;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"gender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(GENDER.GENDER_MALE)]
		public GENDER gender
		{
			get { return _gender; }
			set { _gender = value; }
		}
		private int _icon;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int icon
		{
			get { return _icon; }
			set { _icon = value; }
		}
		private string _nick;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"nick", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string nick
		{
			get { return _nick; }
			set { _nick = value; }
		}
		/// <summary>
		/// level, charmlevel, popularlevel and consumelevel all default to 1 rather than 0,
		/// matching their constructor lines. A freshly made object and one read from an empty
		/// buffer therefore both report level 1.
		/// </summary>
		private int _level;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(1)]
		public int level
		{
			get { return _level; }
			set { _level = value; }
		}
		private int _exp;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int exp
		{
			get { return _exp; }
			set { _exp = value; }
		}
		/// <summary>
		/// mcash, gcash, dcash and wcash are signed ints in TwosComplement. A negative value is
		/// legal on the wire but costs ten bytes per field, where a non-negative value needs one to
		/// five.
		/// </summary>
		private int _mcash;
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"mcash", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int mcash
		{
			get { return _mcash; }
			set { _mcash = value; }
		}
		private int _gcash;
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"gcash", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int gcash
		{
			get { return _gcash; }
			set { _gcash = value; }
		}
		private int _vip;
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"vip", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int vip
		{
			get { return _vip; }
			set { _vip = value; }
		}
		private int _birthday;
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"birthday", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int birthday
		{
			get { return _birthday; }
			set { _birthday = value; }
		}
		private int _costellation;
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"costellation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int costellation
		{
			get { return _costellation; }
			set { _costellation = value; }
		}
		private string _location;
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"location", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string location
		{
			get { return _location; }
			set { _location = value; }
		}
		private string _sign;
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"sign", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string sign
		{
			get { return _sign; }
			set { _sign = value; }
		}
		/// <summary>
		/// With 80 as the default, baglimit is sent only when it differs. A value of 100 is written
		/// under tag 16 as key bytes 0x80 0x01 followed by 0x64.
		/// </summary>
		private int _baglimit;
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"baglimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(80)]
		public int baglimit
		{
			get { return _baglimit; }
			set { _baglimit = value; }
		}
		private int _charmlevel;
		[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"charmlevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(1)]
		public int charmlevel
		{
			get { return _charmlevel; }
			set { _charmlevel = value; }
		}
		private int _charmexp;
		[global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"charmexp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int charmexp
		{
			get { return _charmexp; }
			set { _charmexp = value; }
		}
		private int _popularlevel;
		[global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"popularlevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(1)]
		public int popularlevel
		{
			get { return _popularlevel; }
			set { _popularlevel = value; }
		}
		private int _popularexp;
		[global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"popularexp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int popularexp
		{
			get { return _popularexp; }
			set { _popularexp = value; }
		}
		private int _consumelevel;
		[global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"consumelevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(1)]
		public int consumelevel
		{
			get { return _consumelevel; }
			set { _consumelevel = value; }
		}
		private int _consumeexp;
		[global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"consumeexp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int consumeexp
		{
			get { return _consumeexp; }
			set { _consumeexp = value; }
		}
		/// <summary>
		/// tili is another nonzero default that the constructor mirrors. Because 15 is the default
		/// here rather than 0, a tili of 0 is written explicitly while 15 is left out.
		/// </summary>
		private int _tili;
		[global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"tili", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(15)]
		public int tili
		{
			get { return _tili; }
			set { _tili = value; }
		}
		private int _nexttili;
		[global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"nexttili", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int nexttili
		{
			get { return _nexttili; }
			set { _nexttili = value; }
		}
		private int _lottery;
		[global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"lottery", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int lottery
		{
			get { return _lottery; }
			set { _lottery = value; }
		}
		/// <summary>
		/// Repeated members are readonly and getter-only, so the serializer adds decoded elements
		/// to the existing list instead of replacing it. Merging a second message into an
		/// already-filled instance appends to what is already there. Without IsPacked, every
		/// element is written with its own tag 27 key, and an empty list writes nothing.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _defaultavatar = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(27, Name=@"defaultavatar", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> defaultavatar
		{
			get { return _defaultavatar; }
		}
  
		/// <summary>
		/// The nested contract is written as a length-delimited sub-message under tag 28. Its
		/// default is null, so an absent coupleinfo stays null after reading and has to be checked
		/// before use.
		/// </summary>
		private CoupleInfoLite _coupleinfo;
		[global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"coupleinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(default(CoupleInfoLite))]
		public CoupleInfoLite coupleinfo
		{
			get { return _coupleinfo; }
			set { _coupleinfo = value; }
		}
		private string _headurl;
		[global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"headurl", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string headurl
		{
			get { return _headurl; }
			set { _headurl = value; }
		}
		private string _headmd5;
		[global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"headmd5", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string headmd5
		{
			get { return _headmd5; }
			set { _headmd5 = value; }
		}
		/// <summary>
		/// Bools use the default format, a one-byte varint of 0 or 1. false matches the default and
		/// is omitted, so only true flags take space.
		/// </summary>
		private bool _acceptbill;
		[global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"acceptbill", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(default(bool))]
		public bool acceptbill
		{
			get { return _acceptbill; }
			set { _acceptbill = value; }
		}
		private bool _acceptconfess;
		[global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"acceptconfess", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(default(bool))]
		public bool acceptconfess
		{
			get { return _acceptconfess; }
			set { _acceptconfess = value; }
		}
		/// <summary>
		/// bantalk is unsigned, so TwosComplement here is a plain varint of the value itself. The
		/// full uint range fits in at most five bytes, with no sign extension.
		/// </summary>
		private uint _bantalk;
		[global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"bantalk", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(uint))]
		public uint bantalk
		{
			get { return _bantalk; }
			set { _bantalk = value; }
		}
		private bool _inLobby;
		[global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"inLobby", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(default(bool))]
		public bool inLobby
		{
			get { return _inLobby; }
			set { _inLobby = value; }
		}
		/// <summary>
		/// badgeid follows the same list rules as defaultavatar: it is filled in place on read,
		/// gets one tag 35 key per element, and writes nothing when empty.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _badgeid = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(35, Name=@"badgeid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> badgeid
		{
			get { return _badgeid; }
		}
  
		private int _photos;
		[global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"photos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int photos
		{
			get { return _photos; }
			set { _photos = value; }
		}
		private int _medias;
		[global::ProtoBuf.ProtoMember(37, IsRequired = false, Name=@"medias", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int medias
		{
			get { return _medias; }
			set { _medias = value; }
		}
		/// <summary>
		/// buildsec uses the same unsigned encoding as bantalk; a value of 0 is the default and is
		/// not sent.
		/// </summary>
		private uint _buildsec;
		[global::ProtoBuf.ProtoMember(38, IsRequired = false, Name=@"buildsec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(uint))]
		public uint buildsec
		{
			get { return _buildsec; }
			set { _buildsec = value; }
		}
		/// <summary>
		/// petinfo and babyinfo are nested messages like coupleinfo. Each defaults to null and
		/// stays null when its tag, 39 or 52, is absent from the input.
		/// </summary>
		private PetInfo _petinfo;
		[global::ProtoBuf.ProtoMember(39, IsRequired = false, Name=@"petinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(default(PetInfo))]
		public PetInfo petinfo
		{
			get { return _petinfo; }
			set { _petinfo = value; }
		}
		private int _myfan_cnt;
		[global::ProtoBuf.ProtoMember(40, IsRequired = false, Name=@"myfan_cnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int myfan_cnt
		{
			get { return _myfan_cnt; }
			set { _myfan_cnt = value; }
		}
		private int _ifan_cnt;
		[global::ProtoBuf.ProtoMember(41, IsRequired = false, Name=@"ifan_cnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int ifan_cnt
		{
			get { return _ifan_cnt; }
			set { _ifan_cnt = value; }
		}
		private int _dcash;
		[global::ProtoBuf.ProtoMember(42, IsRequired = false, Name=@"dcash", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int dcash
		{
			get { return _dcash; }
			set { _dcash = value; }
		}
		private int _wcash;
		[global::ProtoBuf.ProtoMember(43, IsRequired = false, Name=@"wcash", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int wcash
		{
			get { return _wcash; }
			set { _wcash = value; }
		}
		private int _ladderpoint;
		[global::ProtoBuf.ProtoMember(44, IsRequired = false, Name=@"ladderpoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int ladderpoint
		{
			get { return _ladderpoint; }
			set { _ladderpoint = value; }
		}
		private bool _mobile;
		[global::ProtoBuf.ProtoMember(45, IsRequired = false, Name=@"mobile", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(default(bool))]
		public bool mobile
		{
			get { return _mobile; }
			set { _mobile = value; }
		}
		private int _gameround;
		[global::ProtoBuf.ProtoMember(46, IsRequired = false, Name=@"gameround", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int gameround
		{
			get { return _gameround; }
			set { _gameround = value; }
		}
		private int _roomtopcode;
		[global::ProtoBuf.ProtoMember(47, IsRequired = false, Name=@"roomtopcode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int roomtopcode
		{
			get { return _roomtopcode; }
			set { _roomtopcode = value; }
		}
		private int _roomtopsec;
		[global::ProtoBuf.ProtoMember(48, IsRequired = false, Name=@"roomtopsec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int roomtopsec
		{
			get { return _roomtopsec; }
			set { _roomtopsec = value; }
		}
		private int _defaultskin;
		[global::ProtoBuf.ProtoMember(49, IsRequired = false, Name=@"defaultskin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int defaultskin
		{
			get { return _defaultskin; }
			set { _defaultskin = value; }
		}
		private int _skin;
		[global::ProtoBuf.ProtoMember(50, IsRequired = false, Name=@"skin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int skin
		{
			get { return _skin; }
			set { _skin = value; }
		}
		private int _skindate;
		[global::ProtoBuf.ProtoMember(51, IsRequired = false, Name=@"skindate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int skindate
		{
			get { return _skindate; }
			set { _skindate = value; }
		}
		private BabyInfo _babyinfo;
		[global::ProtoBuf.ProtoMember(52, IsRequired = false, Name=@"babyinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(default(BabyInfo))]
		public BabyInfo babyinfo
		{
			get { return _babyinfo; }
			set { _babyinfo = value; }
		}
		/// <summary>
		/// These flags follow the bool rule above: only true values are written, and a reader sees
		/// false for any flag whose tag is absent.
		/// </summary>
		private bool _bFirstS;
		[global::ProtoBuf.ProtoMember(53, IsRequired = false, Name=@"bFirstS", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(default(bool))]
		public bool bFirstS
		{
			get { return _bFirstS; }
			set { _bFirstS = value; }
		}
		private bool _accept_invite_hide;
		[global::ProtoBuf.ProtoMember(54, IsRequired = false, Name=@"accept_invite_hide", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(default(bool))]
		public bool accept_invite_hide
		{
			get { return _accept_invite_hide; }
			set { _accept_invite_hide = value; }
		}
		private bool _need_invite_tohide;
		[global::ProtoBuf.ProtoMember(55, IsRequired = false, Name=@"need_invite_tohide", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(default(bool))]
		public bool need_invite_tohide
		{
			get { return _need_invite_tohide; }
			set { _need_invite_tohide = value; }
		}
		private int _bdw_cnt;
		[global::ProtoBuf.ProtoMember(56, IsRequired = false, Name=@"bdw_cnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int bdw_cnt
		{
			get { return _bdw_cnt; }
			set { _bdw_cnt = value; }
		}
		/// <summary>
		/// bdw_time is the highest declared tag, 57. Data a peer writes under a higher or otherwise
		/// unknown tag is not dropped but routed to the extension object below.
		/// </summary>
		private int _bdw_time;
		[global::ProtoBuf.ProtoMember(57, IsRequired = false, Name=@"bdw_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int bdw_time
		{
			get { return _bdw_time; }
			set { _bdw_time = value; }
		}
		/// <summary>
		/// Holds fields this contract does not declare. It stays null until the serializer or a
		/// caller asks for it with createIfMissing set to true, so objects that never see unknown
		/// tags carry no extra buffer.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Delegates to Extensible.GetExtensionObject, which creates the buffer on demand when
		/// createIfMissing is true and otherwise returns the current field, possibly null. On a
		/// later write the stored unknown fields are emitted again, so a round trip through this
		/// class keeps data it cannot read.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
