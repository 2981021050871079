/*
 * Holds one record of 12 integers, one flag and 15 strings, which protobuf-net reads and writes as
 * the message named NoviceGuide. Every property only stores and returns its backing field, so
 * nothing here checks ranges, parses the strings or relates one record to another. Numeric members
 * start at zero and string members at "", matching their DefaultValue attributes. As a result, a
 * decoded record has no null strings for tags the data leaves out. Unknown tags met while reading
 * are kept in the extension store at the end.
 */
namespace BELROREN
{
  using global::System;
  using global::System.Collections;
  using global::System.Collections.Generic;
  using global::System.ComponentModel;
  using global::ProtoBuf;

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NoviceGuide")]
  public class NoviceGuide : global::ProtoBuf.IExtensible
  {
    private int _unit;
    /// <summary>
    /// TwosComplement sends the int as a plain varint. After the key byte 0x08 ((1 &lt;&lt; 3) |
    /// 0), the value 150 encodes as the two bytes 0x96 0x01, while any negative value takes ten
    /// bytes. The value 0 equals the default and is not written at all.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"unit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int unit
    {
      get { return _unit; }
      set { _unit = value; }
    }
    /// <summary>
    /// Tags are numbered per message, so id is tag 2 here even though NickName uses tag 1 for its
    /// id. Changing this number breaks data already encoded.
    /// </summary>
    private int _id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private bool _force;
    /// <summary>
    /// A bool is a varint of 0 or 1. True goes out as key 0x18 ((3 &lt;&lt; 3) | 0) followed by
    /// 0x01, while false matches the default and is skipped, so data without tag 3 reads back as
    /// false.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"force", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool force
    {
      get { return _force; }
      set { _force = value; }
    }
    private int _type;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }
    /// <summary>
    /// parma1 and parma2 are bare integers here; whatever they carry is decided by the code that
    /// reads them, not by this class.
    /// </summary>
    private int _parma1;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"parma1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int parma1
    {
      get { return _parma1; }
      set { _parma1 = value; }
    }
    private int _parma2;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"parma2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int parma2
    {
      get { return _parma2; }
      set { _parma2 = value; }
    }
    private int _needLevel;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"needLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int needLevel
    {
      get { return _needLevel; }
      set { _needLevel = value; }
    }
    /// <summary>
    /// needLevel and expireLevel are stored independently; no ordering between the two is checked
    /// when either is set or decoded.
    /// </summary>
    private int _expireLevel;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"expireLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int expireLevel
    {
      get { return _expireLevel; }
      set { _expireLevel = value; }
    }
    private int _finishType;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"finishType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int finishType
    {
      get { return _finishType; }
      set { _finishType = value; }
    }
    /// <summary>
    /// next and nextEx are bare integers; nothing here checks that they match the id of any other
    /// record.
    /// </summary>
    private int _next;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"next", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int next
    {
      get { return _next; }
      set { _next = value; }
    }
    private int _nextEx;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"nextEx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int nextEx
    {
      get { return _nextEx; }
      set { _nextEx = value; }
    }
    private int _specialOperation;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"specialOperation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int specialOperation
    {
      get { return _specialOperation; }
      set { _specialOperation = value; }
    }
    private int _triggerType;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"triggerType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int triggerType
    {
      get { return _triggerType; }
      set { _triggerType = value; }
    }
    private string _triggerParam = "";
    /// <summary>
    /// Strings are length-delimited UTF-8. This key is (14 &lt;&lt; 3) | 2 = 114, still one byte
    /// because tags up to 15 fit in a single key byte. An empty string equals the default and is
    /// not written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"triggerParam", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string triggerParam
    {
      get { return _triggerParam; }
      set { _triggerParam = value; }
    }
    private string _guideCondition = "";
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"guideCondition", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string guideCondition
    {
      get { return _guideCondition; }
      set { _guideCondition = value; }
    }
    /// <summary>
    /// From tag 16 on, the key needs two bytes: (16 &lt;&lt; 3) | 2 = 130 is above 127, so it
    /// encodes as 0x82 0x01. Every member from here to tag 28 pays that extra byte whenever it is
    /// written.
    /// </summary>
    private string _taskCondition = "";
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"taskCondition", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string taskCondition
    {
      get { return _taskCondition; }
      set { _taskCondition = value; }
    }
    private string _taskFinishCondition = "";
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"taskFinishCondition", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string taskFinishCondition
    {
      get { return _taskFinishCondition; }
      set { _taskFinishCondition = value; }
    }
    private string _itemCondition = "";
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"itemCondition", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string itemCondition
    {
      get { return _itemCondition; }
      set { _itemCondition = value; }
    }
    private string _itemTypeCondition = "";
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"itemTypeCondition", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string itemTypeCondition
    {
      get { return _itemTypeCondition; }
      set { _itemTypeCondition = value; }
    }
    private string _petCondition = "";
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"petCondition", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string petCondition
    {
      get { return _petCondition; }
      set { _petCondition = value; }
    }
    /// <summary>
    /// content and the string members after it are kept exactly as decoded; no trimming, splitting
    /// or format check happens here.
    /// </summary>
    private string _content = "";
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string content
    {
      get { return _content; }
      set { _content = value; }
    }
    private string _contentEx1 = "";
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"contentEx1", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string contentEx1
    {
      get { return _contentEx1; }
      set { _contentEx1 = value; }
    }
    private string _contentEx2 = "";
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"contentEx2", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string contentEx2
    {
      get { return _contentEx2; }
      set { _contentEx2 = value; }
    }
    private string _sound = "";
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"sound", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string sound
    {
      get { return _sound; }
      set { _sound = value; }
    }
    private string _target = "";
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"target", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string target
    {
      get { return _target; }
      set { _target = value; }
    }
    private string _fixPos = "";
    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"fixPos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string fixPos
    {
      get { return _fixPos; }
      set { _fixPos = value; }
    }
    /// <summary>
    /// cameraPos and cameraRot are typed as text, so any values in them must be parsed by whoever
    /// reads them. A malformed string is stored without complaint.
    /// </summary>
    private string _cameraPos = "";
    [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"cameraPos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string cameraPos
    {
      get { return _cameraPos; }
      set { _cameraPos = value; }
    }
    private string _cameraRot = "";
    [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"cameraRot", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string cameraRot
    {
      get { return _cameraRot; }
      set { _cameraRot = value; }
    }
  /// <summary>
  /// protobuf-net fills this lazily through the ref argument with tags the class does not declare.
  /// With createIfMissing false it stays null when none were read, and any kept tags are written
  /// out again on the next serialize.
  /// </summary>
  private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
