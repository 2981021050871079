/*
 * Holds one couple record as a protobuf-net message: the two partners' profile fields, shared
 * couple state, ring and avatar code lists, skin settings and a list of BabyInfo entries. Each
 * public property wraps a private field and carries a ProtoMember tag, so protobuf-net reads and
 * writes the record by those tags and not by property names. Optional scalars have a DefaultValue
 * that matches their field initializer. Repeated fields are get-only lists that the serializer
 * fills in place. An XLua hook can replace the constructor's setup and the extension lookup, and
 * it shares one per-instance Lua table between the two.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

#pragma warning disable CS1591, CS0612, NV1012
namespace BELROREN
{
    /// <summary>
    /// The contract name "CoupleInfo" is the message name protobuf-net uses. Implementing
    /// IExtensible lets unknown tags read from the wire be kept in the extension object and written
    /// back out on re-serialization.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CoupleInfo")]
    public  class CoupleInfo : global::ProtoBuf.IExtensible
    {
        
        /// <summary>
        /// Backing fields. Each scalar field's initializer is the value a property keeps when its
        /// tag is absent from the incoming data, because deserialization only assigns the tags it
        /// finds.
        /// </summary>
        private int _coupleid;
        private int _malesn;
        /// <summary>
        /// Strings start as "" rather than null, which matches their DefaultValue(""). A freshly
        /// built or partly decoded record therefore reads as empty text and not as null.
        /// </summary>
        private string _malenick = "";
        private int _malelevel;
        /// <summary>
        /// Starts as GENDER_MALE to match the DefaultValue on malegender, while _femalegender below
        /// starts as GENDER_FEMALE. With protobuf-net, a field that still holds its DefaultValue is
        /// normally not written, so an unchanged gender costs no bytes on the wire.
        /// </summary>
        private GENDER _malegender = GENDER.GENDER_MALE;
        private int _maleicon;
        private string _maleurl = "";
        private string _malemd5 = "";
        private int _malepetid;
        private int _femalesn;
        private string _femalenick = "";
        private int _femalelevel;
        private GENDER _femalegender = GENDER.GENDER_FEMALE;
        private int _femaleicon;
        private string _femaleurl = "";
        private string _femalemd5 = "";
        private int _femalepetid;
        private string _name = "";
        private string _notice = "";
        private int _rank;
        private COUPLE_STATUS _couplestatus;
        private int _closelevel;
        private int _closeexp;
        private int _ringcode;
        private int _couplesec;
        private int _marriagesec;
        private int _appmarriagesn;
        /// <summary>
        /// The repeated fields are readonly and are created once with the instance. protobuf-net
        /// adds decoded elements to these existing lists through the get-only properties, so
        /// callers must not expect to swap in a different list object.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _ringid = new global::System.Collections.Generic.List<int>();
        private readonly global::System.Collections.Generic.List<int> _maledefaultavatar = new global::System.Collections.Generic.List<int>();
        private readonly global::System.Collections.Generic.List<int> _maleitemcode = new global::System.Collections.Generic.List<int>();
        private readonly global::System.Collections.Generic.List<int> _femaledefaultavatar = new global::System.Collections.Generic.List<int>();
        private readonly global::System.Collections.Generic.List<int> _femaleitemcode = new global::System.Collections.Generic.List<int>();
        /// <summary>
        /// The non-zero start value 100 must stay in step with DefaultValue(100) on closebuf. If
        /// the two differed, a closebuf equal to the attribute value would be skipped on write and
        /// then come back as the initializer value on read, changing the number in a round trip.
        /// </summary>
        private int _closebuf = (int)100;
        private int _bless;
        /// <summary>
        /// The start value matches DefaultValue(ROOMKIND.ROOMKIND_NORMAL) on the roomkind property,
        /// for the same round-trip reason as closebuf.
        /// </summary>
        private ROOMKIND _roomkind = ROOMKIND.ROOMKIND_NORMAL;
        /// <summary>
        /// The cast to uint gives 0, which equals default(uint) in the property's DefaultValue.
        /// </summary>
        private uint _roomtick = (uint)0;
        private int _maledefaultskin;
        private int _maleskin;
        private int _maleskindate;
        private int _femaledefaultskin;
        private int _femaleskin;
        private int _femaleskindate;
        /// <summary>
        /// The nested messages are decoded into this list one BabyInfo per repeated occurrence of
        /// tag 55, in wire order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<BabyInfo> _babyinfo = new global::System.Collections.Generic.List<BabyInfo>();
        /// <summary>
        /// protobuf-net's storage for unknown or extension fields. It stays null until
        /// GetExtensionObject is asked to create it.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Tag 1 identifies this value on the wire. Renumbering any tag breaks compatibility with
        /// data encoded under the old number. TwosComplement means a plain varint: small
        /// non-negative ids take one or two bytes, but a negative int such as -1 takes ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"coupleid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int coupleid
        {
            // The accessors read and write the field directly with no validation, so any int,
            // including 0 or a negative value, is stored as given.
            get { return _coupleid; }
            set { _coupleid = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"malesn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int malesn
        {
            get { return _malesn; }
            set { _malesn = value; }
        }
        /// <summary>
        /// When a nick equals "", it matches DefaultValue(""), so protobuf-net normally leaves the
        /// field out of the output. Reading that output then leaves the initializer's "" in place.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"malenick", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string malenick
        {
            get { return _malenick; }
            set { _malenick = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"malelevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int malelevel
        {
            get { return _malelevel; }
            set { _malelevel = value; }
        }
        /// <summary>
        /// Enums are written as the varint of their underlying integer value. Values with no named
        /// GENDER member still round-trip as plain numbers only if the serializer accepts them.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"malegender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(GENDER.GENDER_MALE)]
        public GENDER malegender
        {
            get { return _malegender; }
            set { _malegender = value; }
        }
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"maleicon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int maleicon
        {
            get { return _maleicon; }
            set { _maleicon = value; }
        }
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"maleurl", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string maleurl
        {
            get { return _maleurl; }
            set { _maleurl = value; }
        }
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"malemd5", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string malemd5
        {
            get { return _malemd5; }
            set { _malemd5 = value; }
        }
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"malepetid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int malepetid
        {
            get { return _malepetid; }
            set { _malepetid = value; }
        }
        /// <summary>
        /// Tags 10 to 17 for the female partner mirror tags 2 to 9 for the male partner field for
        /// field, in the same order: sn, nick, level, gender, icon, url, md5, pet id.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"femalesn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int femalesn
        {
            get { return _femalesn; }
            set { _femalesn = value; }
        }
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"femalenick", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string femalenick
        {
            get { return _femalenick; }
            set { _femalenick = value; }
        }
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"femalelevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int femalelevel
        {
            get { return _femalelevel; }
            set { _femalelevel = value; }
        }
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"femalegender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(GENDER.GENDER_FEMALE)]
        public GENDER femalegender
        {
            get { return _femalegender; }
            set { _femalegender = value; }
        }
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"femaleicon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int femaleicon
        {
            get { return _femaleicon; }
            set { _femaleicon = value; }
        }
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"femaleurl", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string femaleurl
        {
            get { return _femaleurl; }
            set { _femaleurl = value; }
        }
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"femalemd5", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string femalemd5
        {
            get { return _femalemd5; }
            set { _femalemd5 = value; }
        }
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"femalepetid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int femalepetid
        {
            get { return _femalepetid; }
            set { _femalepetid = value; }
        }
        /// <summary>
        /// Tags 18 to 27 carry state shared by the couple rather than either partner.
        /// </summary>
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"notice", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string notice
        {
            get { return _notice; }
            set { _notice = value; }
        }
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int rank
        {
            get { return _rank; }
            set { _rank = value; }
        }
        /// <summary>
        /// The field behind this property has no initializer, so a new instance holds
        /// COUPLE_STATUS's zero value until a setter or the decoder assigns it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"couplestatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(COUPLE_STATUS.COUPLE_STATUS_SINGLE)]
        public COUPLE_STATUS couplestatus
        {
            get { return _couplestatus; }
            set { _couplestatus = value; }
        }
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"closelevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int closelevel
        {
            get { return _closelevel; }
            set { _closelevel = value; }
        }
        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"closeexp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int closeexp
        {
            get { return _closeexp; }
            set { _closeexp = value; }
        }
        [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"ringcode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int ringcode
        {
            get { return _ringcode; }
            set { _ringcode = value; }
        }
        [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"couplesec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int couplesec
        {
            get { return _couplesec; }
            set { _couplesec = value; }
        }
        [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"marriagesec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int marriagesec
        {
            get { return _marriagesec; }
            set { _marriagesec = value; }
        }
        [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"appmarriagesn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int appmarriagesn
        {
            get { return _appmarriagesn; }
            set { _appmarriagesn = value; }
        }
        /// <summary>
        /// Repeated tags have no setter and no DefaultValue. An empty list writes nothing, and
        /// decoding appends each element in order, so duplicates are kept as separate entries.
        /// </summary>
        [global::ProtoBuf.ProtoMember(28, Name=@"ringid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> ringid
        {
            get { return _ringid; }
        }
  
        /// <summary>
        /// Tags 29 to 32 are per-partner int lists: the male default avatar and item codes, then
        /// the female ones.
        /// </summary>
        [global::ProtoBuf.ProtoMember(29, Name=@"maledefaultavatar", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> maledefaultavatar
        {
            get { return _maledefaultavatar; }
        }
  
        [global::ProtoBuf.ProtoMember(30, Name=@"maleitemcode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> maleitemcode
        {
            get { return _maleitemcode; }
        }
  
        [global::ProtoBuf.ProtoMember(31, Name=@"femaledefaultavatar", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> femaledefaultavatar
        {
            get { return _femaledefaultavatar; }
        }
  
        [global::ProtoBuf.ProtoMember(32, Name=@"femaleitemcode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> femaleitemcode
        {
            get { return _femaleitemcode; }
        }
        /// <summary>
        /// Tag 33 follows the repeated tags. Its default of 100 is the one non-zero numeric default
        /// in this message.
        /// </summary>
        [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"closebuf", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)100)]
        public int closebuf
        {
            get { return _closebuf; }
            set { _closebuf = value; }
        }
        [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"bless", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int bless
        {
            get { return _bless; }
            set { _bless = value; }
        }
        [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"roomkind", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(ROOMKIND.ROOMKIND_NORMAL)]
        public ROOMKIND roomkind
        {
            get { return _roomkind; }
            set { _roomkind = value; }
        }
        /// <summary>
        /// The property is an unsigned 32-bit value written as a varint. For example, 300 encodes
        /// to two bytes, and values above int.MaxValue still fit because the type is uint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"roomtick", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint roomtick
        {
            get { return _roomtick; }
            set { _roomtick = value; }
        }
        /// <summary>
        /// Tags 49 to 54 hold the skin settings, three per partner: default skin, current skin and
        /// skin date. Their numbers must stay fixed even though they do not follow directly after
        /// 36.
        /// </summary>
        [global::ProtoBuf.ProtoMember(49, IsRequired = false, Name=@"maledefaultskin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int maledefaultskin
        {
            get { return _maledefaultskin; }
            set { _maledefaultskin = value; }
        }
        [global::ProtoBuf.ProtoMember(50, IsRequired = false, Name=@"maleskin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int maleskin
        {
            get { return _maleskin; }
            set { _maleskin = value; }
        }
        [global::ProtoBuf.ProtoMember(51, IsRequired = false, Name=@"maleskindate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int maleskindate
        {
            get { return _maleskindate; }
            set { _maleskindate = value; }
        }
        [global::ProtoBuf.ProtoMember(52, IsRequired = false, Name=@"femaledefaultskin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int femaledefaultskin
        {
            get { return _femaledefaultskin; }
            set { _femaledefaultskin = value; }
        }
        [global::ProtoBuf.ProtoMember(53, IsRequired = false, Name=@"femaleskin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int femaleskin
        {
            get { return _femaleskin; }
            set { _femaleskin = value; }
        }
        [global::ProtoBuf.ProtoMember(54, IsRequired = false, Name=@"femaleskindate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int femaleskindate
        {
            get { return _femaleskindate; }
            set { _femaleskindate = value; }
        }
        /// <summary>
        /// DataFormat.Default for a list of BabyInfo makes protobuf-net write each element as a
        /// length-prefixed nested message.
        /// </summary>
        [global::ProtoBuf.ProtoMember(55, Name=@"babyinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<BabyInfo> babyinfo
        {
            get { return _babyinfo; }
        }
  
  
        /// <summary>
        /// This is the per-instance Lua table returned by the constructor hook. It is passed back
        /// into the extension-object hook so the Lua side can keep its own state for this record.
        /// It stays null when no constructor hook was installed at construction time.
        /// </summary>
        private global::XLua.LuaTable __Hitfix_xluaStateTable;
        /// <summary>
        /// The static hook fields are shared by every CoupleInfo instance. Each is null unless XLua
        /// assigns a Lua implementation, and the delegate type numbers only group methods that have
        /// the same signature.
        /// </summary>
        private static global::XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
        /// <summary>
        /// When this hook is set, it takes over GetExtensionObject completely, receiving the
        /// instance's Lua table and the createIfMissing flag.
        /// </summary>
        private static global::XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
        private static global::XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_coupleid;
        private static global::XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_coupleid;
        private static global::XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_malesn;
        private static global::XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_malesn;
        private static global::XLua.__Gen_Hotfix_Delegate51 __Hitfix0_get_malenick;
        private static global::XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set_malenick;
        private static global::XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_malelevel;
        private static global::XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_malelevel;
        private static global::XLua.__Gen_Hotfix_Delegate1137 __Hitfix0_get_malegender;
        private static global::XLua.__Gen_Hotfix_Delegate692 __Hitfix0_set_malegender;
        private static global::XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_maleicon;
        private static global::XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_maleicon;
        private static global::XLua.__Gen_Hotfix_Delegate51 __Hitfix0_get_maleurl;
        private static global::XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set_maleurl;
        private static global::XLua.__Gen_Hotfix_Delegate51 __Hitfix0_get_malemd5;
        private static global::XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set_malemd5;
        private static global::XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_malepetid;
        private static global::XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_malepetid;
        private static global::XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_femalesn;
        private static global::XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_femalesn;
        private static global::XLua.__Gen_Hotfix_Delegate51 __Hitfix0_get_femalenick;
        private static global::XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set_femalenick;
        private static global::XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_femalelevel;
        private static global::XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_femalelevel;
        private static global::XLua.__Gen_Hotfix_Delegate1137 __Hitfix0_get_femalegender;
        private static global::XLua.__Gen_Hotfix_Delegate692 __Hitfix0_set_femalegender;
        private static global::XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_femaleicon;
        private static global::XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_femaleicon;
        private static global::XLua.__Gen_Hotfix_Delegate51 __Hitfix0_get_femaleurl;
        private static global::XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set_femaleurl;
        private static global::XLua.__Gen_Hotfix_Delegate51 __Hitfix0_get_femalemd5;
        private static global::XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set_femalemd5;
        private static global::XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_femalepetid;
        private static global::XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_femalepetid;
        private static global::XLua.__Gen_Hotfix_Delegate51 __Hitfix0_get_name;
        private static global::XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set_name;
        private static global::XLua.__Gen_Hotfix_Delegate51 __Hitfix0_get_notice;
        private static global::XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set_notice;
        private static global::XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_rank;
        private static global::XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_rank;
        private static global::XLua.__Gen_Hotfix_Delegate725 __Hitfix0_get_couplestatus;
        private static global::XLua.__Gen_Hotfix_Delegate726 __Hitfix0_set_couplestatus;
        private static global::XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_closelevel;
        private static global::XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_closelevel;
        private static global::XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_closeexp;
        private static global::XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_closeexp;
        private static global::XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_ringcode;
        private static global::XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_ringcode;
        private static global::XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_couplesec;
        private static global::XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_couplesec;
        private static global::XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_marriagesec;
        private static global::XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_marriagesec;
        private static global::XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_appmarriagesn;
        private static global::XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_appmarriagesn;
        private static global::XLua.__Gen_Hotfix_Delegate255 __Hitfix0_get_ringid;
        private static global::XLua.__Gen_Hotfix_Delegate255 __Hitfix0_get_maledefaultavatar;
        private static global::XLua.__Gen_Hotfix_Delegate255 __Hitfix0_get_maleitemcode;
        private static global::XLua.__Gen_Hotfix_Delegate255 __Hitfix0_get_femaledefaultavatar;
        private static global::XLua.__Gen_Hotfix_Delegate255 __Hitfix0_get_femaleitemcode;
        private static global::XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_closebuf;
        private static global::XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_closebuf;
        private static global::XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_bless;
        private static global::XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_bless;
        private static global::XLua.__Gen_Hotfix_Delegate1129 __Hitfix0_get_roomkind;
        private static global::XLua.__Gen_Hotfix_Delegate1019 __Hitfix0_set_roomkind;
        private static global::XLua.__Gen_Hotfix_Delegate254 __Hitfix0_get_roomtick;
        private static global::XLua.__Gen_Hotfix_Delegate253 __Hitfix0_set_roomtick;
        private static global::XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_maledefaultskin;
        private static global::XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_maledefaultskin;
        private static global::XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_maleskin;
        private static global::XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_maleskin;
        private static global::XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_maleskindate;
        private static global::XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_maleskindate;
        private static global::XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_femaledefaultskin;
        private static global::XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_femaledefaultskin;
        private static global::XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_femaleskin;
        private static global::XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_femaleskin;
        private static global::XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_femaleskindate;
        private static global::XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_femaleskindate;
        private static global::XLua.__Gen_Hotfix_Delegate678 __Hitfix0_get_babyinfo;
        /// <summary>
        /// By the time this body runs, the field initializers above have already run. A Lua
        /// constructor hook therefore sees a fully defaulted object.
        /// </summary>
        public CoupleInfo()
        {
            
    // The hook is checked on every construction. Instances created before XLua installs it keep a
    // null Lua table even after it is installed later.
    if (_c__Hitfix0_ctor != null) {
        // The instance is passed as this, and the returned table is stored so that later hooked
        // calls on the same object can reach it.
        __Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
    }

        }
        /// <summary>
        /// This is an explicit interface implementation, so it is reachable only through an
        /// IExtensible reference, which is how protobuf-net calls it while reading and writing
        /// unknown fields.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            
    // The hook is checked before the default path, so an installed Lua implementation bypasses
    // extensionObject entirely.
    if (__Hitfix0_GetExtensionObject != null) {
        // __Hitfix_xluaStateTable may be null here if the constructor hook was absent when this
        // instance was built.
        return __Hitfix0_GetExtensionObject(__Hitfix_xluaStateTable, createIfMissing);
    }

            // This is protobuf-net's standard helper. With createIfMissing true it allocates
            // extension storage into extensionObject on first use and returns it. With false it
            // returns the current value, which is null if nothing was ever stored.
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

}

#pragma warning restore CS1591, CS0612, NV1012
