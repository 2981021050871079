/*
 * A protobuf-net message with nineteen tagged fields: tags 1 to 5 are required and tags 6 to 19
 * are optional with declared defaults. The constructor, the extension-object accessor and every
 * property check a static delegate slot first. If the slot is null, the member uses its private
 * backing field. If it is set, the call goes to that delegate, passing the per-instance LuaTable
 * captured at construction. The ProtoMember attributes sit on the properties, so installed
 * delegates also decide what gets serialized and what deserialized values are stored into.
 */
namespace BELROREN
{
  /// <summary>
  /// The contract name repeats the class name, so the message is identified as FriendInfo.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FriendInfo")]
  public class FriendInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Field initializers such as _headiconurl = "" run before this body, so defaults exist whether
    /// or not a delegate is installed. The state table is captured only if _c__Hitfix0_ctor is set
    /// at construction time. Installing it later does not give existing instances a table, and
    /// their __Hitfix_xluaStateTable stays null.
    /// </summary>
    public FriendInfo() {if (_c__Hitfix0_ctor != null) { __Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);}}
    
    /// <summary>
    /// Holds the unknown fields that protobuf-net keeps when a message carries tags not declared
    /// here. Extensible.GetExtensionObject allocates it lazily, and only when createIfMissing is
    /// true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// When __Hitfix0_GetExtensionObject is installed, protobuf-net's unknown-field storage is handed over entirely to the
    /// script and extensionObject is never touched, so fields carried through only by the local
    /// store are not seen while the patch is active.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return (__Hitfix0_GetExtensionObject != null) ? __Hitfix0_GetExtensionObject(__Hitfix_xluaStateTable, createIfMissing) : global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    
    /// <summary>
    /// Assigned only in the constructor and never changed afterwards. It is the first argument of
    /// every delegate call below, so one instance's script-side state stays separate from
    /// another's.
    /// </summary>
    private XLua.LuaTable __Hitfix_xluaStateTable;
    /// <summary>
    /// Backing store for tag 1, read and written only while both usersn delegates are null.
    /// </summary>
    private int _usersn;
    /// <summary>
    /// TwosComplement writes a plain varint, so a negative value is sign-extended to 64 bits: -1
    /// takes ten bytes on the wire, while 5 takes one.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"usersn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int usersn
    {
      // Each getter follows this shape: the delegate, if set, supplies the value and the backing
      // field is ignored entirely.
      get { return (__Hitfix0_get_usersn != null) ? __Hitfix0_get_usersn(__Hitfix_xluaStateTable) : _usersn; }
      // With a setter delegate installed, _usersn is not updated. If the delegate is cleared
      // later, the getter falls back to whatever value the field held before.
      set { if (__Hitfix0_set_usersn != null) { __Hitfix0_set_usersn(__Hitfix_xluaStateTable, value); } else { _usersn = value; } }
    }
    /// <summary>
    /// Unlike the optional string fields, this has no initializer, so a fresh instance has name
    /// null while headiconurl, md5 and city start as "".
    /// </summary>
    private string _name;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return (__Hitfix0_get_name != null) ? __Hitfix0_get_name(__Hitfix_xluaStateTable) : _name; }
      set { if (__Hitfix0_set_name != null) { __Hitfix0_set_name(__Hitfix_xluaStateTable, value); } else { _name = value; } }
    }
    private int _level;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int level
    {
      get { return (__Hitfix0_get_level != null) ? __Hitfix0_get_level(__Hitfix_xluaStateTable) : _level; }
      set { if (__Hitfix0_set_level != null) { __Hitfix0_set_level(__Hitfix_xluaStateTable, value); } else { _level = value; } }
    }
    /// <summary>
    /// The enum is written as its underlying integer in varint form, the same way as the int
    /// fields.
    /// </summary>
    private BELROREN.GENDER _gender;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"gender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public BELROREN.GENDER gender
    {
      get { return (__Hitfix0_get_gender != null) ? __Hitfix0_get_gender(__Hitfix_xluaStateTable) : _gender; }
      set { if (__Hitfix0_set_gender != null) { __Hitfix0_set_gender(__Hitfix_xluaStateTable, value); } else { _gender = value; } }
    }
    private int _headicon;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"headicon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int headicon
    {
      get { return (__Hitfix0_get_headicon != null) ? __Hitfix0_get_headicon(__Hitfix_xluaStateTable) : _headicon; }
      set { if (__Hitfix0_set_headicon != null) { __Hitfix0_set_headicon(__Hitfix_xluaStateTable, value); } else { _headicon = value; } }
    }
    private int _viplevel;
    /// <summary>
    /// protobuf-net skips writing an optional member whose value equals its DefaultValue. A
    /// viplevel of 0 produces no tag 6, and reading a message without tag 6 leaves 0 in place.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"viplevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int viplevel
    {
      get { return (__Hitfix0_get_viplevel != null) ? __Hitfix0_get_viplevel(__Hitfix_xluaStateTable) : _viplevel; }
      set { if (__Hitfix0_set_viplevel != null) { __Hitfix0_set_viplevel(__Hitfix_xluaStateTable, value); } else { _viplevel = value; } }
    }
    private int _guildid;
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"guildid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int guildid
    {
      get { return (__Hitfix0_get_guildid != null) ? __Hitfix0_get_guildid(__Hitfix_xluaStateTable) : _guildid; }
      set { if (__Hitfix0_set_guildid != null) { __Hitfix0_set_guildid(__Hitfix_xluaStateTable, value); } else { _guildid = value; } }
    }
    /// <summary>
    /// Initialized to "" to match DefaultValue(""). An untouched instance therefore writes nothing
    /// for tag 8, and a round trip gives back the same empty string.
    /// </summary>
    private string _headiconurl = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"headiconurl", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string headiconurl
    {
      get { return (__Hitfix0_get_headiconurl != null) ? __Hitfix0_get_headiconurl(__Hitfix_xluaStateTable) : _headiconurl; }
      set { if (__Hitfix0_set_headiconurl != null) { __Hitfix0_set_headiconurl(__Hitfix_xluaStateTable, value); } else { _headiconurl = value; } }
    }
    private string _md5 = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"md5", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string md5
    {
      get { return (__Hitfix0_get_md5 != null) ? __Hitfix0_get_md5(__Hitfix_xluaStateTable) : _md5; }
      set { if (__Hitfix0_set_md5 != null) { __Hitfix0_set_md5(__Hitfix_xluaStateTable, value); } else { _md5 = value; } }
    }
    /// <summary>
    /// There is no initializer, so a fresh instance starts at the enum's zero value. The value
    /// skipped on write is USER_STATUS_REST, given by the attribute below.
    /// </summary>
    private BELROREN.USER_STATUS _status;
    [global::System.ComponentModel.DefaultValue(BELROREN.USER_STATUS.USER_STATUS_REST)]
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public BELROREN.USER_STATUS status
    {
      get { return (__Hitfix0_get_status != null) ? __Hitfix0_get_status(__Hitfix_xluaStateTable) : _status; }
      set { if (__Hitfix0_set_status != null) { __Hitfix0_set_status(__Hitfix_xluaStateTable, value); } else { _status = value; } }
    }
    private float _xpos;
    [global::System.ComponentModel.DefaultValue(default(float))]
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"xpos", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float xpos
    {
      get { return (__Hitfix0_get_xpos != null) ? __Hitfix0_get_xpos(__Hitfix_xluaStateTable) : _xpos; }
      set { if (__Hitfix0_set_xpos != null) { __Hitfix0_set_xpos(__Hitfix_xluaStateTable, value); } else { _xpos = value; } }
    }
    private float _ypos;
    [global::System.ComponentModel.DefaultValue(default(float))]
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"ypos", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float ypos
    {
      get { return (__Hitfix0_get_ypos != null) ? __Hitfix0_get_ypos(__Hitfix_xluaStateTable) : _ypos; }
      set { if (__Hitfix0_set_ypos != null) { __Hitfix0_set_ypos(__Hitfix_xluaStateTable, value); } else { _ypos = value; } }
    }
    /// <summary>
    /// Written in the same four-byte fixed form as xpos and ypos. It is skipped on write only when
    /// exactly 0.0f.
    /// </summary>
    private float _distance;
    [global::System.ComponentModel.DefaultValue(default(float))]
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"distance", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float distance
    {
      get { return (__Hitfix0_get_distance != null) ? __Hitfix0_get_distance(__Hitfix_xluaStateTable) : _distance; }
      set { if (__Hitfix0_set_distance != null) { __Hitfix0_set_distance(__Hitfix_xluaStateTable, value); } else { _distance = value; } }
    }
    private int _channelid;
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"channelid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int channelid
    {
      get { return (__Hitfix0_get_channelid != null) ? __Hitfix0_get_channelid(__Hitfix_xluaStateTable) : _channelid; }
      set { if (__Hitfix0_set_channelid != null) { __Hitfix0_set_channelid(__Hitfix_xluaStateTable, value); } else { _channelid = value; } }
    }
    private int _roomid;
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"roomid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int roomid
    {
      get { return (__Hitfix0_get_roomid != null) ? __Hitfix0_get_roomid(__Hitfix_xluaStateTable) : _roomid; }
      set { if (__Hitfix0_set_roomid != null) { __Hitfix0_set_roomid(__Hitfix_xluaStateTable, value); } else { _roomid = value; } }
    }
    private int _photos;
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"photos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int photos
    {
      get { return (__Hitfix0_get_photos != null) ? __Hitfix0_get_photos(__Hitfix_xluaStateTable) : _photos; }
      set { if (__Hitfix0_set_photos != null) { __Hitfix0_set_photos(__Hitfix_xluaStateTable, value); } else { _photos = value; } }
    }
    private int _medias;
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"medias", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int medias
    {
      get { return (__Hitfix0_get_medias != null) ? __Hitfix0_get_medias(__Hitfix_xluaStateTable) : _medias; }
      set { if (__Hitfix0_set_medias != null) { __Hitfix0_set_medias(__Hitfix_xluaStateTable, value); } else { _medias = value; } }
    }
    /// <summary>
    /// The explicit default(bool) is false, the same as the implicit value. The bool goes out as a
    /// one-byte varint 0 or 1 and is omitted when false.
    /// </summary>
    private bool _isfriend = default(bool);
    [global::System.ComponentModel.DefaultValue(default(bool))]
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"isfriend", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isfriend
    {
      get { return (__Hitfix0_get_isfriend != null) ? __Hitfix0_get_isfriend(__Hitfix_xluaStateTable) : _isfriend; }
      set { if (__Hitfix0_set_isfriend != null) { __Hitfix0_set_isfriend(__Hitfix_xluaStateTable, value); } else { _isfriend = value; } }
    }
    private string _city = "";
    /// <summary>
    /// Attribute order here differs from the other members and has no effect. Tag 19 and the ""
    /// default behave like tags 8 and 9.
    /// </summary>
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"city", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string city
    {
      get { return (__Hitfix0_get_city != null) ? __Hitfix0_get_city(__Hitfix_xluaStateTable) : _city; }
      set { if (__Hitfix0_set_city != null) { __Hitfix0_set_city(__Hitfix_xluaStateTable, value); } else { _city = value; } }
    }
    /// <summary>
    /// Every slot is static, so installing one redirects that member for all instances at once,
    /// including ones built before the ctor delegate existed, which pass a null table. Getter and
    /// setter slots are independent. If only a getter is installed, setter writes still land in a
    /// backing field the getter no longer reads.
    /// </summary>
    static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor = null; static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject = null;
    /// <summary>
    /// Members of the same CLR type share delegate types. Every int getter and setter uses
    /// __Gen_Hotfix_Delegate81 and __Gen_Hotfix_Delegate102, so one pair of script signatures
    /// serves nine properties.
    /// </summary>
    static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_usersn = null; static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_usersn = null;
    /// <summary>
    /// The string members name, headiconurl, md5 and city all use __Gen_Hotfix_Delegate51 and
    /// __Gen_Hotfix_Delegate54.
    /// </summary>
    static XLua.__Gen_Hotfix_Delegate51 __Hitfix0_get_name = null; static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set_name = null;
    static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_level = null; static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_level = null;
    /// <summary>
    /// gender and status (below) each get their own delegate types, because their value types are
    /// distinct enums.
    /// </summary>
    static XLua.__Gen_Hotfix_Delegate1137 __Hitfix0_get_gender = null; static XLua.__Gen_Hotfix_Delegate692 __Hitfix0_set_gender = null;
    static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_headicon = null; static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_headicon = null;
    static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_viplevel = null; static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_viplevel = null;
    static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_guildid = null; static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_guildid = null;
    static XLua.__Gen_Hotfix_Delegate51 __Hitfix0_get_headiconurl = null; static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set_headiconurl = null;
    static XLua.__Gen_Hotfix_Delegate51 __Hitfix0_get_md5 = null; static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set_md5 = null;
    static XLua.__Gen_Hotfix_Delegate1187 __Hitfix0_get_status = null; static XLua.__Gen_Hotfix_Delegate1188 __Hitfix0_set_status = null;
    /// <summary>
    /// The float members xpos, ypos and distance share __Gen_Hotfix_Delegate82 and
    /// __Gen_Hotfix_Delegate65.
    /// </summary>
    static XLua.__Gen_Hotfix_Delegate82 __Hitfix0_get_xpos = null; static XLua.__Gen_Hotfix_Delegate65 __Hitfix0_set_xpos = null;
    static XLua.__Gen_Hotfix_Delegate82 __Hitfix0_get_ypos = null; static XLua.__Gen_Hotfix_Delegate65 __Hitfix0_set_ypos = null;
    static XLua.__Gen_Hotfix_Delegate82 __Hitfix0_get_distance = null; static XLua.__Gen_Hotfix_Delegate65 __Hitfix0_set_distance = null;
    static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_channelid = null; static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_channelid = null;
    static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_roomid = null; static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_roomid = null;
    static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_photos = null; static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_photos = null;
    static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_medias = null; static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_medias = null;
    /// <summary>
    /// The bool member isfriend has its own pair of delegate types, since no other member here is a
    /// bool.
    /// </summary>
    static XLua.__Gen_Hotfix_Delegate52 __Hitfix0_get_isfriend = null; static XLua.__Gen_Hotfix_Delegate53 __Hitfix0_set_isfriend = null;
    /// <summary>
    /// These are the last slots: tag 19 city closes the property list, with one getter slot and one
    /// setter slot per property.
    /// </summary>
    static XLua.__Gen_Hotfix_Delegate51 __Hitfix0_get_city = null; static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set_city = null;
    
  }
  
}
