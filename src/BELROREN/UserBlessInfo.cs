/*
 * Describes one bless entry left by a user as a protobuf-net message. It carries an entry id, the
 * user's sn and nick, the text content and an integer date, and all five members are required, so
 * each is always written and must be present when read.
 */
namespace BELROREN
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UserBlessInfo")]
  public class UserBlessInfo : global::ProtoBuf.IExtensible
  {
    public UserBlessInfo() {}
    
    private int _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private int _usersn;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"usersn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int usersn
    {
      get { return _usersn; }
      set { _usersn = value; }
    }
    private string _nick;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"nick", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string nick
    {
      get { return _nick; }
      set { _nick = value; }
    }
    private string _content;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string content
    {
      get { return _content; }
      set { _content = value; }
    }
    private int _date;
    /// <summary>
    /// The date is a 32-bit int sent as a varint. Nothing here fixes its unit or epoch, so callers
    /// own any conversion to a calendar time.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"date", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int date
    {
      get { return _date; }
      set { _date = value; }
    }

    /// <summary>
    /// Unknown tags from newer senders are kept here and written back when re-serialized.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
