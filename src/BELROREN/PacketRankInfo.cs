/*
 * Defines a protobuf-net message that carries a required rank number followed by 41 optional
 * values, mostly ints, strings, two enum types and one ulong. Each value has a private backing
 * field with an initializer and a public property. The ProtoMember attribute on each property sets
 * its wire number and encoding, and protobuf-net reads and writes through those properties, so the
 * class contains no logic of its own. The extension object keeps any field numbers this class does
 * not declare, so deserializing and then reserializing an instance passes them on unchanged.
 */
using System;
using ProtoBuf;
using System.ComponentModel;


namespace BELROREN
{
    /// <summary>
    /// protobuf-net uses the contract name and member names only when generating a schema. The
    /// binary format depends on the field numbers alone, so renaming a property leaves the wire
    /// format unchanged, but renumbering a field breaks compatibility with existing peers.
    /// </summary>
    [Serializable, ProtoContract(Name=@"PacketRankInfo")]
  public class PacketRankInfo : IExtensible
  {

      /// <summary>
      /// _rank has no initializer or DefaultValue because its member is IsRequired. protobuf-net
      /// therefore writes field 1 on every serialization, even when the value is 0.
      /// </summary>
      private int _rank;
      /// <summary>
      /// TwosComplement writes the int as a plain varint. A value such as 5 takes one byte, but any
      /// negative value, such as -1, takes ten bytes.
      /// </summary>
      [ProtoMember(1, IsRequired = true, Name=@"rank", DataFormat = DataFormat.TwosComplement)]
      public int rank
      {
          get {return _rank;}
          set {_rank = value;}
      }
      /// <summary>
      /// Optional ints start at 0 and carry DefaultValue(0), so protobuf-net omits the field while
      /// its value is 0. On reading, an absent field leaves the initializer's 0 in place, so "sent
      /// as 0" and "not sent" cannot be told apart.
      /// </summary>
      private int _usersn = default(int);
      /// <summary>
      /// The order of the DefaultValue and ProtoMember attributes differs from property to property
      /// and has no effect on serialization.
      /// </summary>
      [DefaultValue(default(int))]
      [ProtoMember(2, IsRequired = false, Name=@"usersn", DataFormat = DataFormat.TwosComplement)]
      public int usersn
      {
          get {return _usersn;}
          set {_usersn = value;}
      }
      /// <summary>
      /// Strings start as "" to match DefaultValue(""). An empty nick is not written, and a missing
      /// field 3 reads back as "" rather than null.
      /// </summary>
      private string _nick = "";
      [ProtoMember(3, IsRequired = false, Name=@"nick", DataFormat = DataFormat.Default)]
      [DefaultValue("")]
      public string nick
      {
          get {return _nick;}
          set {_nick = value;}
      }
      /// <summary>
      /// The couple-prefixed fields mirror fields such as nick, level, viplevel, icon and url under
      /// their own numbers. This class never copies values between the two sets or checks them
      /// against each other.
      /// </summary>
      private string _couplenick = "";
      [DefaultValue("")]
      [ProtoMember(4, IsRequired = false, Name=@"couplenick", DataFormat = DataFormat.Default)]
      public string couplenick
      {
          get {return _couplenick;}
          set {_couplenick = value;}
      }
      private int _icon = default(int);
      [ProtoMember(5, IsRequired = false, Name=@"icon", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int icon
      {
          get {return _icon;}
          set {_icon = value;}
      }
      /// <summary>
      /// url and urlmd5 are independent fields, 6 and 7. Nothing here keeps them consistent, so
      /// each one is written or omitted on its own.
      /// </summary>
      private string _url = "";
      [ProtoMember(6, IsRequired = false, Name=@"url", DataFormat = DataFormat.Default)]
      [DefaultValue("")]
      public string url
      {
          get {return _url;}
          set {_url = value;}
      }
      private string _urlmd5 = "";
      [ProtoMember(7, IsRequired = false, Name=@"urlmd5", DataFormat = DataFormat.Default)]
      [DefaultValue("")]
      public string urlmd5
      {
          get {return _urlmd5;}
          set {_urlmd5 = value;}
      }
      private int _level = default(int);
      [ProtoMember(8, IsRequired = false, Name=@"level", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int level
      {
          get {return _level;}
          set {_level = value;}
      }
      private int _viplevel = default(int);
      [ProtoMember(9, IsRequired = false, Name=@"viplevel", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int viplevel
      {
          get {return _viplevel;}
          set {_viplevel = value;}
      }
      private int _coupleid = default(int);
      [ProtoMember(10, IsRequired = false, Name=@"coupleid", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int coupleid
      {
          get {return _coupleid;}
          set {_coupleid = value;}
      }
      /// <summary>
      /// closelevel and closelexp use the same omit-on-zero rule. Setting either one to 0 removes
      /// it from the encoded message.
      /// </summary>
      private int _closelevel = default(int);
      [DefaultValue(default(int))]
      [ProtoMember(11, IsRequired = false, Name=@"closelevel", DataFormat = DataFormat.TwosComplement)]
      public int closelevel
      {
          get {return _closelevel;}
          set {_closelevel = value;}
      }
      private int _closelexp = default(int);
      [DefaultValue(default(int))]
      [ProtoMember(12, IsRequired = false, Name=@"closelexp", DataFormat = DataFormat.TwosComplement)]
      public int closelexp
      {
          get {return _closelexp;}
          set {_closelexp = value;}
      }
      private int _couplesn = default(int);
      [ProtoMember(13, IsRequired = false, Name=@"couplesn", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int couplesn
      {
          get {return _couplesn;}
          set {_couplesn = value;}
      }
      private int _couplelevel = default(int);
      [DefaultValue(default(int))]
      [ProtoMember(14, IsRequired = false, Name=@"couplelevel", DataFormat = DataFormat.TwosComplement)]
      public int couplelevel
      {
          get {return _couplelevel;}
          set {_couplelevel = value;}
      }
      private int _coupleviplevel = default(int);
      [DefaultValue(default(int))]
      [ProtoMember(15, IsRequired = false, Name=@"coupleviplevel", DataFormat = DataFormat.TwosComplement)]
      public int coupleviplevel
      {
          get {return _coupleviplevel;}
          set {_coupleviplevel = value;}
      }
      private int _coupleicon = default(int);
      [ProtoMember(16, IsRequired = false, Name=@"coupleicon", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int coupleicon
      {
          get {return _coupleicon;}
          set {_coupleicon = value;}
      }
      private string _coupleurl = "";
      [DefaultValue("")]
      [ProtoMember(17, IsRequired = false, Name=@"coupleurl", DataFormat = DataFormat.Default)]
      public string coupleurl
      {
          get {return _coupleurl;}
          set {_coupleurl = value;}
      }
      private string _coupleurlmd5 = "";
      [ProtoMember(18, IsRequired = false, Name=@"coupleurlmd5", DataFormat = DataFormat.Default)]
      [DefaultValue("")]
      public string coupleurlmd5
      {
          get {return _coupleurlmd5;}
          set {_coupleurlmd5 = value;}
      }
      private int _charmlevel = default(int);
      [ProtoMember(19, IsRequired = false, Name=@"charmlevel", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int charmlevel
      {
          get {return _charmlevel;}
          set {_charmlevel = value;}
      }
      /// <summary>
      /// Level and exp pairs such as charmlevel and charmexp are separate ints. Neither is derived
      /// from the other here, so a sender that updates one leaves the other at whatever it was
      /// given.
      /// </summary>
      private int _charmexp = default(int);
      [DefaultValue(default(int))]
      [ProtoMember(20, IsRequired = false, Name=@"charmexp", DataFormat = DataFormat.TwosComplement)]
      public int charmexp
      {
          get {return _charmexp;}
          set {_charmexp = value;}
      }
      private int _popularlevel = default(int);
      [DefaultValue(default(int))]
      [ProtoMember(21, IsRequired = false, Name=@"popularlevel", DataFormat = DataFormat.TwosComplement)]
      public int popularlevel
      {
          get {return _popularlevel;}
          set {_popularlevel = value;}
      }
      private int _popularexp = default(int);
      [ProtoMember(22, IsRequired = false, Name=@"popularexp", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int popularexp
      {
          get {return _popularexp;}
          set {_popularexp = value;}
      }
      private int _consumelevel = default(int);
      [ProtoMember(23, IsRequired = false, Name=@"consumelevel", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int consumelevel
      {
          get {return _consumelevel;}
          set {_consumelevel = value;}
      }
      private int _consumeexp = default(int);
      [DefaultValue(default(int))]
      [ProtoMember(24, IsRequired = false, Name=@"consumeexp", DataFormat = DataFormat.TwosComplement)]
      public int consumeexp
      {
          get {return _consumeexp;}
          set {_consumeexp = value;}
      }
      /// <summary>
      /// consumeweekexp is a separate field, 25, alongside consumeexp, 24. The class does not
      /// accumulate, reset or compare them.
      /// </summary>
      private int _consumeweekexp = default(int);
      [DefaultValue(default(int))]
      [ProtoMember(25, IsRequired = false, Name=@"consumeweekexp", DataFormat = DataFormat.TwosComplement)]
      public int consumeweekexp
      {
          get {return _consumeweekexp;}
          set {_consumeweekexp = value;}
      }
      private string _couplename = "";
      [ProtoMember(26, IsRequired = false, Name=@"couplename", DataFormat = DataFormat.Default)]
      [DefaultValue("")]
      public string couplename
      {
          get {return _couplename;}
          set {_couplename = value;}
      }
      private int _coupleday = default(int);
      [ProtoMember(27, IsRequired = false, Name=@"coupleday", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int coupleday
      {
          get {return _coupleday;}
          set {_coupleday = value;}
      }
      /// <summary>
      /// Enum members are written as their underlying integer in varint form. The initializer and
      /// DefaultValue must name the same member: protobuf-net skips a value equal to DefaultValue,
      /// and the reader then keeps the initializer. If the two differed, that skipped value would
      /// arrive as the initializer's member instead.
      /// </summary>
      private COUPLE_STATUS _couple_status = COUPLE_STATUS.COUPLE_STATUS_SINGLE;
      [DefaultValue(COUPLE_STATUS.COUPLE_STATUS_SINGLE)]
      [ProtoMember(28, IsRequired = false, Name=@"couple_status", DataFormat = DataFormat.TwosComplement)]
      public COUPLE_STATUS couple_status
      {
          get {return _couple_status;}
          set {_couple_status = value;}
      }
      private GENDER _gender = GENDER.GENDER_MALE;
      [ProtoMember(29, IsRequired = false, Name=@"gender", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(GENDER.GENDER_MALE)]
      public GENDER gender
      {
          get {return _gender;}
          set {_gender = value;}
      }
      /// <summary>
      /// couplegender defaults to GENDER_FEMALE, while gender defaults to GENDER_MALE. For example,
      /// if both are set to GENDER_MALE, field 29 is omitted but field 30 is written. If both are
      /// left at their defaults, neither is sent, and the reader gets male and female.
      /// </summary>
      private GENDER _couplegender = GENDER.GENDER_FEMALE;
      [DefaultValue(GENDER.GENDER_FEMALE)]
      [ProtoMember(30, IsRequired = false, Name=@"couplegender", DataFormat = DataFormat.TwosComplement)]
      public GENDER couplegender
      {
          get {return _couplegender;}
          set {_couplegender = value;}
      }
      /// <summary>
      /// Fields 31 to 34 are plain ints with no relationship enforced among them. Each is written
      /// only when it is non-zero.
      /// </summary>
      private int _classic = default(int);
      [DefaultValue(default(int))]
      [ProtoMember(31, IsRequired = false, Name=@"classic", DataFormat = DataFormat.TwosComplement)]
      public int classic
      {
          get {return _classic;}
          set {_classic = value;}
      }
      private int _vos = default(int);
      [ProtoMember(32, IsRequired = false, Name=@"vos", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int vos
      {
          get {return _vos;}
          set {_vos = value;}
      }
      private int _taiko = default(int);
      [DefaultValue(default(int))]
      [ProtoMember(33, IsRequired = false, Name=@"taiko", DataFormat = DataFormat.TwosComplement)]
      public int taiko
      {
          get {return _taiko;}
          set {_taiko = value;}
      }
      private int _ksong = default(int);
      [ProtoMember(34, IsRequired = false, Name=@"ksong", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int ksong
      {
          get {return _ksong;}
          set {_ksong = value;}
      }
      /// <summary>
      /// musicname and replayurl follow the same empty-string default, so a reader cannot
      /// distinguish an empty string from a field that was never set.
      /// </summary>
      private string _musicname = "";
      [ProtoMember(35, IsRequired = false, Name=@"musicname", DataFormat = DataFormat.Default)]
      [DefaultValue("")]
      public string musicname
      {
          get {return _musicname;}
          set {_musicname = value;}
      }
      private string _replayurl = "";
      [DefaultValue("")]
      [ProtoMember(36, IsRequired = false, Name=@"replayurl", DataFormat = DataFormat.Default)]
      public string replayurl
      {
          get {return _replayurl;}
          set {_replayurl = value;}
      }
      /// <summary>
      /// mediaid is the only ulong in the message. It is encoded as an unsigned varint of one to
      /// ten bytes and is omitted when it is 0.
      /// </summary>
      private ulong _mediaid = default(ulong);
      [ProtoMember(37, IsRequired = false, Name=@"mediaid", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(ulong))]
      public ulong mediaid
      {
          get {return _mediaid;}
          set {_mediaid = value;}
      }
      private int _labacnt = default(int);
      [ProtoMember(38, IsRequired = false, Name=@"labacnt", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int labacnt
      {
          get {return _labacnt;}
          set {_labacnt = value;}
      }
      /// <summary>
      /// friendpoint, presentpoint and wawapoint are independent counters. The class does no
      /// arithmetic on them, so overflow or negative values can only come from whoever sets them.
      /// </summary>
      private int _friendpoint = default(int);
      [ProtoMember(39, IsRequired = false, Name=@"friendpoint", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int friendpoint
      {
          get {return _friendpoint;}
          set {_friendpoint = value;}
      }
      private int _presentpoint = default(int);
      [ProtoMember(40, IsRequired = false, Name=@"presentpoint", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int presentpoint
      {
          get {return _presentpoint;}
          set {_presentpoint = value;}
      }
      private int _wawapoint = default(int);
      [DefaultValue(default(int))]
      [ProtoMember(41, IsRequired = false, Name=@"wawapoint", DataFormat = DataFormat.TwosComplement)]
      public int wawapoint
      {
          get {return _wawapoint;}
          set {_wawapoint = value;}
      }
      /// <summary>
      /// Field 42 is the highest number in use. A new field needs a number not already taken,
      /// because reusing a number that existing peers know would make them decode it as the old
      /// field.
      /// </summary>
      private int _weekday_value = default(int);
      [ProtoMember(42, IsRequired = false, Name=@"weekday_value", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int weekday_value
      {
          get {return _weekday_value;}
          set {_weekday_value = value;}
      }
      /// <summary>
      /// Holds protobuf-net's store for unrecognised fields. It stays null until the library asks
      /// for it with createIfMissing set to true, which happens while reading a message that
      /// contains undeclared field numbers.
      /// </summary>
      private IExtension extensionObject;
      /// <summary>
      /// The explicit interface implementation keeps the method off the public surface.
      /// Extensible.GetExtensionObject creates the store lazily through the ref parameter. Copying
      /// an instance by assigning its properties one by one does not carry the stored unknown
      /// fields, because the store is reachable only through this private field.
      /// </summary>
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
    
}
