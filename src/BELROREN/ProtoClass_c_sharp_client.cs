/*
 * Declares nine protobuf-net message classes in BELROREN that pair up as requests and responses
 * through their Req and Res suffixes. They hold data only: the library reads and writes each
 * property by its ProtoMember tag number, so changing a tag or a DataFormat breaks compatibility
 * with the peer that exchanges these messages. Every class begins with the same two header ids at
 * tags 1 and 2, and each one adds its own payload from tag 3 onward. Each class also implements
 * IExtensible, so fields this code does not declare are kept instead of dropped.
 */
namespace BELROREN
{
  /// <summary>
  /// Carries only the two header ids. The ProtoContract Name only names the message. Protobuf
  /// identifies fields on the wire by tag number, so renaming the class or its properties does not
  /// change the bytes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="CS_PacketEnterAudienceSlotReq")]
  public class CS_PacketEnterAudienceSlotReq : global::ProtoBuf.IExtensible
  {
    private BELROREN.PacketID _id1;
    /// <summary>
    /// IsRequired makes the serializer write this tag even when the enum holds its zero value.
    /// TwosComplement writes the enum's underlying integer as a plain varint, so a negative member
    /// would take ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public BELROREN.PacketID id1
    {
      get => _id1;
      set => _id1 = value;
    }
    private BELROREN.PacketID2 _id2;
    /// <summary>
    /// The same header pair appears at tags 1 and 2 in every message here, so code that inspects
    /// headers can read both the same way for any of these types.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public BELROREN.PacketID2 id2
    {
      get => _id2;
      set => _id2 = value;
    }
    /// <summary>
    /// Holds fields whose tags this class does not declare, so a message that is read and written
    /// again keeps them. It stays null until the library needs to store one.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// This is an explicit interface implementation, reachable only through an IExtensible
    /// reference. Passing the field by ref lets the library create the extension buffer on demand
    /// and store it in this instance.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}

namespace BELROREN
{
  /// <summary>
  /// The response adds a result code and two slot numbers. Only the result code is required.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="CS_PacketEnterAudienceSlotRes")]
  public class CS_PacketEnterAudienceSlotRes : global::ProtoBuf.IExtensible
  {
    private BELROREN.PacketID _id1;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public BELROREN.PacketID id1
    {
      get => _id1;
      set => _id1 = value;
    }
    private BELROREN.PacketID2 _id2;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public BELROREN.PacketID2 id2
    {
      get => _id2;
      set => _id2 = value;
    }
    private BELROREN.ret_error_code _res;
    /// <summary>
    /// This is required, so it is written even when the result code is its zero member. The
    /// receiver therefore always finds tag 3.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public BELROREN.ret_error_code res
    {
      get => _res;
      set => _res = value;
    }
    private int _newslot = default;
    /// <summary>
    /// This is optional with a DefaultValue of 0, so 0 is never written, and a missing tag reads
    /// back as 0. For example, newslot = 0 puts nothing on the wire, while newslot = 3 writes tag 4
    /// with varint 3. A receiver cannot tell slot 0 from an absent field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"newslot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int newslot
    {
      get => _newslot;
      set => _newslot = value;
    }
    private int _oldslot = default;
    /// <summary>
    /// The same omission rule applies under tag 5. Whether it is written does not depend on
    /// newslot.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"oldslot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int oldslot
    {
      get => _oldslot;
      set => _oldslot = value;
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}

namespace BELROREN
{
  /// <summary>
  /// The request carries the header plus a single team value.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="CS_PacketChangeTeamReq")]
  public class CS_PacketChangeTeamReq : global::ProtoBuf.IExtensible
  {
    private BELROREN.PacketID _id1;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public BELROREN.PacketID id1
    {
      get => _id1;
      set => _id1 = value;
    }
    private BELROREN.PacketID2 _id2;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public BELROREN.PacketID2 id2
    {
      get => _id2;
      set => _id2 = value;
    }
    private BELROREN.TEAMIDX _team = default;
    /// <summary>
    /// The initializer sets the enum's zero value, and IsRequired still forces that value onto the
    /// wire. Leaving team unset therefore sends the zero team rather than omitting it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"team", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public BELROREN.TEAMIDX team
    {
      get => _team;
      set => _team = value;
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}

namespace BELROREN
{
  /// <summary>
  /// The response echoes a slot number and a team. Both are required, unlike the optional slot
  /// fields in the audience-slot response.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="CS_PacketChangeTeamRes")]
  public class CS_PacketChangeTeamRes : global::ProtoBuf.IExtensible
  {
    private BELROREN.PacketID _id1;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public BELROREN.PacketID id1
    {
      get => _id1;
      set => _id1 = value;
    }
    private BELROREN.PacketID2 _id2;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public BELROREN.PacketID2 id2
    {
      get => _id2;
      set => _id2 = value;
    }
    private int _slot = default;
    /// <summary>
    /// Because this is required, slot 0 is still written, unlike newslot. TwosComplement encodes a
    /// negative slot, such as -1, as a ten-byte varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"slot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int slot
    {
      get => _slot;
      set => _slot = value;
    }
    private BELROREN.TEAMIDX _team = default;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"team", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public BELROREN.TEAMIDX team
    {
      get => _team;
      set => _team = value;
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}

namespace BELROREN
{
  /// <summary>
  /// The response has no result code field, so only the header ids come back.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="CS_PacketSetSongRes")]
  public class CS_PacketSetSongRes : global::ProtoBuf.IExtensible
  {
    private BELROREN.PacketID _id1;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public BELROREN.PacketID id1
    {
      get => _id1;
      set => _id1 = value;
    }
    private BELROREN.PacketID2 _id2;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public BELROREN.PacketID2 id2
    {
      get => _id2;
      set => _id2 = value;
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}

namespace BELROREN
{
  /// <summary>
  /// The request adds one nested song description at tag 3.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="CS_PacketSetSongReq")]
  public class CS_PacketSetSongReq : global::ProtoBuf.IExtensible
  {
    private BELROREN.PacketID _id1;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public BELROREN.PacketID id1
    {
      get => _id1;
      set => _id1 = value;
    }
    private BELROREN.PacketID2 _id2;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public BELROREN.PacketID2 id2
    {
      get => _id2;
      set => _id2 = value;
    }
    private BELROREN.PacketSongInfo _song_info;
    /// <summary>
    /// DataFormat.Default writes the nested message as a length-prefixed sub-message under tag 3.
    /// On a new instance the field starts as null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"song_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public BELROREN.PacketSongInfo song_info
    {
      get => _song_info;
      set => _song_info = value;
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}

namespace BELROREN
{
  /// <summary>
  /// The request carries only the header ids, with no payload.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="CS_PacketBinFileVerReq")]
  public class CS_PacketBinFileVerReq : global::ProtoBuf.IExtensible
  {
    private BELROREN.PacketID _id1;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public BELROREN.PacketID id1
    {
      get => _id1;
      set => _id1 = value;
    }
    private BELROREN.PacketID2 _id2;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public BELROREN.PacketID2 id2
    {
      get => _id2;
      set => _id2 = value;
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}

namespace BELROREN
{
  /// <summary>
  /// The response returns three repeated fields. Nothing in this class ties their lengths together,
  /// so any pairing by index is left to the code that reads them.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="CS_PacketBinFileVerRes")]
  public class CS_PacketBinFileVerRes : global::ProtoBuf.IExtensible
  {
    private BELROREN.PacketID _id1;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public BELROREN.PacketID id1
    {
      get => _id1;
      set => _id1 = value;
    }
    private BELROREN.PacketID2 _id2;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public BELROREN.PacketID2 id2
    {
      get => _id2;
      set => _id2 = value;
    }
    /// <summary>
    /// The list is readonly and has no setter, so the deserializer appends into the existing list
    /// instead of replacing it. Deserializing into an instance that already holds items adds to
    /// them. IsPacked is not set, so each element is written with its own tag 3 key.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _configtype = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(3, Name=@"configtype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> configtype
    {
      get => _configtype;
    }
    
    private readonly global::System.Collections.Generic.List<int> _crc32 = new global::System.Collections.Generic.List<int>();
    /// <summary>
    /// The values are stored as int, so a 32-bit checksum above int.MaxValue appears as a negative
    /// number. For example, 4294967295 becomes -1, which TwosComplement then writes as a ten-byte
    /// varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"crc32", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> crc32
    {
      get => _crc32;
    }
    
    private readonly global::System.Collections.Generic.List<string> _fn = new global::System.Collections.Generic.List<string>();
    /// <summary>
    /// Each string is written as a length-prefixed UTF-8 entry under its own tag 5 key. A null
    /// element cannot be represented in a repeated string field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, Name=@"fn", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> fn
    {
      get => _fn;
    }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}

namespace BELROREN
{
  /// <summary>
  /// The request names one config type, unlike the list of config types in the version response.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="CS_PacketBinFileReq")]
  public class CS_PacketBinFileReq : global::ProtoBuf.IExtensible
  {
    private BELROREN.PacketID _id1;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public BELROREN.PacketID id1
    {
      get => _id1;
      set => _id1 = value;
    }
    private BELROREN.PacketID2 _id2;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public BELROREN.PacketID2 id2
    {
      get => _id2;
      set => _id2 = value;
    }
    private int _configtype;
    /// <summary>
    /// This is required, so the value is written even when it is 0. The receiver therefore always
    /// gets an explicit config type.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"configtype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int configtype
    {
      get => _configtype;
      set => _configtype = value;
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
