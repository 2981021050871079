/*
 * Declares protobuf-net message contracts for guild packets: listing the caller's own guild
 * applications, cancelling one by guild id, searching guilds by id or name, and asking for the
 * caller's guild info. Every class opens with the required enum fields id1 and id2 as wire fields
 * 1 and 2, and any payload starts at field 3. Response classes return either a list of
 * GuildLiteInfo entries or a ret_error_code paired with a guild id. Each class also keeps a lazily
 * created extension object, so fields it does not declare survive a decode and re-encode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
namespace BELROREN{
/// <summary>
/// Holds only the two header fields, so its encoded body is just fields 1 and 2.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketGuildMyAppListReq")]
public class CS_PacketGuildMyAppListReq : global::ProtoBuf.IExtensible
{
  private PacketID _id1;
  /// <summary>
  /// IsRequired makes protobuf-net write this field even when it holds the enum's zero value, and a
  /// decode fails if the field is absent. TwosComplement writes it as a plain varint, so a negative
  /// value costs ten bytes.
  /// </summary>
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
  /// Stays null until GetExtensionObject is called with createIfMissing true, which happens when a
  /// decode meets a field number that no ProtoMember here claims.
  /// </summary>
  private ProtoBuf.IExtension extensionObject;
  ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketGuildMyAppListRes")]
public class CS_PacketGuildMyAppListRes : global::ProtoBuf.IExtensible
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
  /// Readonly with a getter only, so protobuf-net adds decoded entries to this existing list rather
  /// than replacing it. Decoding into an instance that already holds entries therefore appends to
  /// them. An empty list writes nothing, and a missing field 3 leaves the list empty, never null.
  /// </summary>
  private readonly global::System.Collections.Generic.List<GuildLiteInfo> _guildinfo = new global::System.Collections.Generic.List<GuildLiteInfo>();
  /// <summary>
  /// DataFormat.Default encodes each GuildLiteInfo as its own length-prefixed sub-message under
  /// repeated field 3.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, Name=@"guildinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<GuildLiteInfo> guildinfo
  {
    get { return _guildinfo; }
  }

  private ProtoBuf.IExtension extensionObject;
  ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketGuildCancelMyAppListReq")]
public class CS_PacketGuildCancelMyAppListReq : global::ProtoBuf.IExtensible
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
  /// Required, so a guildid of 0 is still written. Contrast CS_PacketGuildSearchReq, where 0 is
  /// left off the wire.
  /// </summary>
  private int _guildid;
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"guildid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int guildid
  {
    get { return _guildid; }
    set { _guildid = value; }
  }
  private ProtoBuf.IExtension extensionObject;
  ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketGuildCancelMyAppListRes")]
public class CS_PacketGuildCancelMyAppListRes : global::ProtoBuf.IExtensible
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
  /// Wire identity comes from the ProtoMember numbers, not declaration order. res is field 3 and
  /// guildid is field 4 here, while the request carries guildid as field 3, so renumbering either
  /// breaks decoding on the other side.
  /// </summary>
  private ret_error_code _res;
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public ret_error_code res
  {
    get { return _res; }
    set { _res = value; }
  }
  private int _guildid;
  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"guildid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int guildid
  {
    get { return _guildid; }
    set { _guildid = value; }
  }
  private ProtoBuf.IExtension extensionObject;
  ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketGuildSearchReq")]
public class CS_PacketGuildSearchReq : global::ProtoBuf.IExtensible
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
  private int _guildid = default(int);
  /// <summary>
  /// Optional with DefaultValue 0, so protobuf-net skips writing guildid when it is 0. A reader
  /// that sees no field 3 also gets 0, so a sent 0 and an unset value look the same.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"guildid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(int))]
  public int guildid
  {
    get { return _guildid; }
    set { _guildid = value; }
  }
  /// <summary>
  /// Starts as an empty string rather than null, so a message without field 4 decodes with name
  /// empty. The matching DefaultValue means an empty name is omitted when encoding.
  /// </summary>
  private string _name = "";
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string name
  {
    get { return _name; }
    set { _name = value; }
  }
  private ProtoBuf.IExtension extensionObject;
  ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketGuildSearchRes")]
public class CS_PacketGuildSearchRes : global::ProtoBuf.IExtensible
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
  /// Same shape and append-on-decode rule as the list in CS_PacketGuildMyAppListRes, carrying the
  /// search results.
  /// </summary>
  private readonly global::System.Collections.Generic.List<GuildLiteInfo> _guildinfo = new global::System.Collections.Generic.List<GuildLiteInfo>();
  [global::ProtoBuf.ProtoMember(3, Name=@"guildinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<GuildLiteInfo> guildinfo
  {
    get { return _guildinfo; }
  }

  private ProtoBuf.IExtension extensionObject;
  ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Like CS_PacketGuildMyAppListReq, it holds only the header fields, so the request carries no
/// payload beyond id1 and id2.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketGuildMyInfoReq")]
public class CS_PacketGuildMyInfoReq : global::ProtoBuf.IExtensible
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
  private ProtoBuf.IExtension extensionObject;
  ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
