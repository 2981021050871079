/*
 * Models one couple's bless record as a protobuf-net message: a couple id, then two parallel
 * per-partner blocks (male fields tagged 2–9, female fields 10–17 in the same order), then
 * couple-wide level, exp and bless values at 18–20. Every member is marked IsRequired, so the
 * serializer writes each one even when it holds zero. A protobuf-net reader raises an error if any
 * of these tags is absent from a payload. The class holds no logic: callers fill the properties
 * and pass the instance to the serializer, which reads and writes through the same getters and
 * setters.
 */
namespace BELROREN
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CoupleBlessInfo")]
  public class CoupleBlessInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net needs this parameterless constructor to create the object before it assigns
    /// decoded fields through the setters.
    /// </summary>
    public CoupleBlessInfo() {}
    
    private int _coupleid;
    /// <summary>
    /// TwosComplement sends the int as a plain varint. Values 0–127 take one byte, while any
    /// negative id takes ten bytes because it is sign-extended to 64 bits.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"coupleid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int coupleid
    {
      get { return _coupleid; }
      set { _coupleid = value; }
    }
    private int _malesn;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"malesn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int malesn
    {
      get { return _malesn; }
      set { _malesn = value; }
    }
    private string _malenick;
    /// <summary>
    /// Strings with DataFormat.Default go on the wire as a length prefix followed by UTF-8 bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"malenick", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string malenick
    {
      get { return _malenick; }
      set { _malenick = value; }
    }
    private int _malelevel;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"malelevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int malelevel
    {
      get { return _malelevel; }
      set { _malelevel = value; }
    }
    private BELROREN.GENDER _malegender;
    /// <summary>
    /// The enum is written as the varint of its numeric value, so renumbering GENDER members
    /// changes what existing payloads decode to.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"malegender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public BELROREN.GENDER malegender
    {
      get { return _malegender; }
      set { _malegender = value; }
    }
    private int _maleviplevel;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"maleviplevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int maleviplevel
    {
      get { return _maleviplevel; }
      set { _maleviplevel = value; }
    }
    private int _maleicon;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"maleicon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int maleicon
    {
      get { return _maleicon; }
      set { _maleicon = value; }
    }
    private string _malehead_url;
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"malehead_url", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string malehead_url
    {
      get { return _malehead_url; }
      set { _malehead_url = value; }
    }
    private string _malehead_md5;
    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"malehead_md5", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string malehead_md5
    {
      get { return _malehead_md5; }
      set { _malehead_md5 = value; }
    }
    private int _femalesn;
    /// <summary>
    /// The female block mirrors the male block with tags shifted by 8. For example, malenick is tag
    /// 3 and femalenick is tag 11, and malehead_md5 is 9 and femalehead_md5 is 17. Keep that offset
    /// when adding a per-partner field to both blocks.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"femalesn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int femalesn
    {
      get { return _femalesn; }
      set { _femalesn = value; }
    }
    private string _femalenick;
    [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"femalenick", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string femalenick
    {
      get { return _femalenick; }
      set { _femalenick = value; }
    }
    private int _femalelevel;
    [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"femalelevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int femalelevel
    {
      get { return _femalelevel; }
      set { _femalelevel = value; }
    }
    private BELROREN.GENDER _femalegender;
    [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"femalegender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public BELROREN.GENDER femalegender
    {
      get { return _femalegender; }
      set { _femalegender = value; }
    }
    private int _femaleviplevel;
    [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"femaleviplevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int femaleviplevel
    {
      get { return _femaleviplevel; }
      set { _femaleviplevel = value; }
    }
    private int _femaleicon;
    [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"femaleicon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int femaleicon
    {
      get { return _femaleicon; }
      set { _femaleicon = value; }
    }
    private string _femalehead_url;
    [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"femalehead_url", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string femalehead_url
    {
      get { return _femalehead_url; }
      set { _femalehead_url = value; }
    }
    private string _femalehead_md5;
    [global::ProtoBuf.ProtoMember(17, IsRequired = true, Name=@"femalehead_md5", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string femalehead_md5
    {
      get { return _femalehead_md5; }
      set { _femalehead_md5 = value; }
    }
    private int _couplelevel;
    /// <summary>
    /// Only the tag numbers identify fields on the wire, not the Name strings. Reusing or
    /// reordering numbers 1–20 breaks compatibility with payloads written earlier.
    /// </summary>
    [global::ProtoBuf.ProtoMember(18, IsRequired = true, Name=@"couplelevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int couplelevel
    {
      get { return _couplelevel; }
      set { _couplelevel = value; }
    }
    private int _coupleexp;
    [global::ProtoBuf.ProtoMember(19, IsRequired = true, Name=@"coupleexp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int coupleexp
    {
      get { return _coupleexp; }
      set { _coupleexp = value; }
    }
    private int _bless;
    [global::ProtoBuf.ProtoMember(20, IsRequired = true, Name=@"bless", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int bless
    {
      get { return _bless; }
      set { _bless = value; }
    }

    /// <summary>
    /// Keeps fields with tags this class does not declare, so they are written back out on
    /// re-serialization. It stays null until first needed.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit interface implementation, so it stays hidden from the public surface. The library
    /// creates the store lazily through the ref field when createIfMissing is true; otherwise it
    /// hands back whatever is already stored.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
