/*
 * Defines the request and reply messages for founding a guild as protobuf-net contracts. Each
 * message carries the two routing IDs at fields 1 and 2, then its own body. The request adds a
 * name (field 3) and an icon number (field 4); the reply adds a result code (field 3) and a guild
 * number (field 4). protobuf-net matches fields by the numbers in the ProtoMember attributes, not
 * by property order or name, so those numbers must stay fixed for both sides to keep reading each
 * other.
 */
using System;
namespace BELROREN{
/// <summary>
/// Request to found a guild under the given name and badge; the sender becomes its leader.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketGuildCreateReq")]
public class CS_PacketGuildCreateReq : global::ProtoBuf.IExtensible
{
  /// <summary>
  /// A new object holds 0 here, and no PacketID member names 0, so set id1 before writing.
  /// IsRequired makes protobuf-net write it even when it holds its default.
  /// </summary>
  private PacketID _id1;
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public PacketID id1
  {
    get { return _id1; }
    set { _id1 = value; }
  }
  /// <summary>
  /// Set together with id1; each PacketID2 number repeats the group in its hundreds digit, so
  /// GUILD_CREATE (728) goes with GUILD_PROTOCOL (7).
  /// </summary>
  private PacketID2 _id2;
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public PacketID2 id2
  {
    get { return _id2; }
    set { _id2 = value; }
  }
  /// <summary>
  /// Travels as a length-prefixed UTF-8 string.
  /// </summary>
  private string _name;
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public string name
  {
    get { return _name; }
    set { _name = value; }
  }
  /// <summary>
  /// Optional with no default given, so protobuf-net leaves a 0 icon out of the message, and a
  /// reader that finds no field 4 keeps 0.
  /// </summary>
  private int _icon;
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int icon
  {
    get { return _icon; }
    set { _icon = value; }
  }
  /// <summary>
  /// Holds any fields this contract doesn't declare, so a message that is read and written again
  /// keeps them. protobuf-net creates the holder only when asked with createIfMissing true.
  /// </summary>
  private ProtoBuf.IExtension extensionObject;
  ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketGuildCreateRes")]
public class CS_PacketGuildCreateRes : global::ProtoBuf.IExtensible
{
  private PacketID _id1;
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public PacketID id1
  {
    get { return _id1; }
    set { _id1 = value; }
  }
  private PacketID2 _id2;
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public PacketID2 id2
  {
    get { return _id2; }
    set { _id2 = value; }
  }
  /// <summary>
  /// Required, so it is written even when it is SUCCESS (0).
  /// </summary>
  private ret_error_code _res;
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public ret_error_code res
  {
    get { return _res; }
    set { _res = value; }
  }
  /// <summary>
  /// Optional like the request's icon: a 0 is left out, and a reply without field 4 reads back as
  /// 0.
  /// </summary>
  private int _guildid;
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"guildid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int guildid
  {
    get { return _guildid; }
    set { _guildid = value; }
  }
  private ProtoBuf.IExtension extensionObject;
  ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
