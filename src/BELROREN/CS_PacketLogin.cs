/*
 * Declares protobuf-net message contracts for the login flow: a login result, a game-server list
 * request and reply, and requests and replies for entering and leaving a game. Every message
 * starts with two required identifier fields at tags 1 and 2, followed by its own payload fields.
 * Required members are always written. Optional members marked with DefaultValue are skipped when
 * they hold that default. Each class implements IExtensible and keeps fields it does not recognise
 * in a private extension object, so a decode and re-encode round trip keeps them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace BELROREN
{
/// <summary>
/// Login result. Only the two identifiers and res are required; the remaining fields are optional
/// and are left out of the encoded message whenever they equal their declared defaults.
/// </summary>
[Serializable, ProtoContract(Name="CS_PacketLoginLoginRes")]
public class CS_PacketLoginLoginRes : IExtensible
  {
  private PacketID _id1;
  /// <summary>
  /// TwosComplement encodes the value as a plain varint rather than ZigZag, so a negative enum
  /// value takes ten bytes on the wire while small positive values take one.
  /// </summary>
  [ProtoMember(1, IsRequired = true, Name="id1", DataFormat = DataFormat.TwosComplement)]
  public PacketID id1
  {
    get { return _id1; }
    set { _id1 = value; }
  }
  private PacketID2 _id2;
  [ProtoMember(2, IsRequired = true, Name="id2", DataFormat = DataFormat.TwosComplement)]
  public PacketID2 id2
  {
    get { return _id2; }
    set { _id2 = value; }
  }
  private ret_error_code _res;
  [ProtoMember(3, IsRequired = true, Name="res", DataFormat = DataFormat.TwosComplement)]
  public ret_error_code res
  {
    get { return _res; }
    set { _res = value; }
  }
  private int _lastgsid;
  /// <summary>
  /// Because the default is 0, a lastgsid of 0 is never written, and a receiver cannot tell a sent
  /// 0 from an absent field.
  /// </summary>
  [ProtoMember(4, IsRequired = false, Name="lastgsid", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
  public int lastgsid
  {
    get { return _lastgsid; }
    set { _lastgsid = value; }
  }
  /// <summary>
  /// The field starts as an empty string to match DefaultValue(""). A fresh instance therefore
  /// writes nothing for tag 5, and a message without tag 5 decodes to an empty string rather than
  /// null.
  /// </summary>
  private string _lastgsname = string.Empty;
  [ProtoMember(5, IsRequired = false, Name="lastgsname", DataFormat = DataFormat.Default), DefaultValue("")]
  public string lastgsname
  {
    get { return _lastgsname; }
    set { _lastgsname = value; }
  }
  /// <summary>
  /// There is no setter, so the deserializer adds elements to this existing list. Deserializing
  /// into an instance that already holds items appends to them. Without IsPacked, each element is
  /// written with its own tag.
  /// </summary>
  private readonly List<int> _gslist = new List<int>();
  [ProtoMember(6, Name="gslist", DataFormat = DataFormat.TwosComplement)]
  public List<int> gslist
  {
    get { return _gslist; }
  }
  private string _reason = string.Empty;
  [ProtoMember(7, IsRequired = false, Name="reason", DataFormat = DataFormat.Default), DefaultValue("")]
  public string reason
  {
    get { return _reason; }
    set { _reason = value; }
  }
  /// <summary>
  /// The value is unsigned, so it is written as a varint with no sign handling. 0 matches the
  /// default and is omitted.
  /// </summary>
  private uint _time = default(uint);
  [ProtoMember(8, IsRequired = false, Name="time", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint time
  {
    get { return _time; }
    set { _time = value; }
  }
  private string _json = string.Empty;
  [ProtoMember(9, IsRequired = false, Name="json", DataFormat = DataFormat.Default), DefaultValue("")]
  public string json
  {
    get { return _json; }
    set { _json = value; }
  }
  /// <summary>
  /// As with lastgsid, a value of 0 is not sent and reads back as 0.
  /// </summary>
  private int _remainsec = default(int);
  [ProtoMember(10, IsRequired = false, Name="remainsec", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
  public int remainsec
  {
    get { return _remainsec; }
    set { _remainsec = value; }
  }
  private string _username = string.Empty;
  [ProtoMember(11, IsRequired = false, Name="username", DataFormat = DataFormat.Default), DefaultValue("")]
  public string username
  {
    get { return _username; }
    set { _username = value; }
  }
  private int _ontime = default(int);
  [ProtoMember(12, IsRequired = false, Name="ontime", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
  public int ontime
  {
    get { return _ontime; }
    set { _ontime = value; }
  }
  /// <summary>
  /// Starts as null. Extensible.GetExtensionObject creates it only when createIfMissing is true,
  /// which happens when the decoder meets an unknown tag.
  /// </summary>
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Server list request carrying only the two identifiers, with no payload.
/// </summary>
[Serializable, ProtoContract(Name="CS_PacketGsListReq")]
public class CS_PacketGsListReq : IExtensible
  {
  private PacketID _id1;
  [ProtoMember(1, IsRequired = true, Name="id1", DataFormat = DataFormat.TwosComplement)]
  public PacketID id1
  {
    get { return _id1; }
    set { _id1 = value; }
  }
  private PacketID2 _id2;
  [ProtoMember(2, IsRequired = true, Name="id2", DataFormat = DataFormat.TwosComplement)]
  public PacketID2 id2
  {
    get { return _id2; }
    set { _id2 = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Server list reply made of three separate repeated fields plus an optional byte blob. Nothing in
/// this class keeps the counts of gsid, gsname and per equal.
/// </summary>
[Serializable, ProtoContract(Name="CS_PacketGsListRes")]
public class CS_PacketGsListRes : IExtensible
  {
  private PacketID _id1;
  [ProtoMember(1, IsRequired = true, Name="id1", DataFormat = DataFormat.TwosComplement)]
  public PacketID id1
  {
    get { return _id1; }
    set { _id1 = value; }
  }
  private PacketID2 _id2;
  [ProtoMember(2, IsRequired = true, Name="id2", DataFormat = DataFormat.TwosComplement)]
  public PacketID2 id2
  {
    get { return _id2; }
    set { _id2 = value; }
  }
  private readonly List<int> _gsid = new List<int>();
  [ProtoMember(3, Name="gsid", DataFormat = DataFormat.TwosComplement)]
  public List<int> gsid
  {
    get { return _gsid; }
  }
  /// <summary>
  /// Each string element is written as a length-delimited entry under tag 4, in list order.
  /// </summary>
  private readonly List<string> _gsname = new List<string>();
  [ProtoMember(4, Name="gsname", DataFormat = DataFormat.Default)]
  public List<string> gsname
  {
    get { return _gsname; }
  }
  private readonly List<int> _per = new List<int>();
  [ProtoMember(5, Name="per", DataFormat = DataFormat.TwosComplement)]
  public List<int> per
  {
    get { return _per; }
  }
  /// <summary>
  /// Uses null as its default, so an unset blob is not written and a message without tag 6 leaves
  /// this property null.
  /// </summary>
  private byte[] _serverlist = null;
  [ProtoMember(6, IsRequired = false, Name="serverlist", DataFormat = DataFormat.Default), DefaultValue(null)]
  public byte[] serverlist
  {
    get { return _serverlist; }
    set { _serverlist = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Request to enter a game. gsid is required, so it is written even when it is 0.
/// </summary>
[Serializable, ProtoContract(Name="CS_PacketEnterGameReq")]
public class CS_PacketEnterGameReq : IExtensible
  {
  private PacketID _id1;
  [ProtoMember(1, IsRequired = true, Name="id1", DataFormat = DataFormat.TwosComplement)]
  public PacketID id1
  {
    get { return _id1; }
    set { _id1 = value; }
  }
  private PacketID2 _id2;
  [ProtoMember(2, IsRequired = true, Name="id2", DataFormat = DataFormat.TwosComplement)]
  public PacketID2 id2
  {
    get { return _id2; }
    set { _id2 = value; }
  }
  private int _gsid;
  [ProtoMember(3, IsRequired = true, Name="gsid", DataFormat = DataFormat.TwosComplement)]
  public int gsid
  {
    get { return _gsid; }
    set { _gsid = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Reply to entering a game, carrying a result code and a required gsid.
/// </summary>
[Serializable, ProtoContract(Name="CS_PacketEnterGameRes")]
public class CS_PacketEnterGameRes : IExtensible
  {
  private PacketID _id1;
  [ProtoMember(1, IsRequired = true, Name="id1", DataFormat = DataFormat.TwosComplement)]
  public PacketID id1
  {
    get { return _id1; }
    set { _id1 = value; }
  }
  private PacketID2 _id2;
  [ProtoMember(2, IsRequired = true, Name="id2", DataFormat = DataFormat.TwosComplement)]
  public PacketID2 id2
  {
    get { return _id2; }
    set { _id2 = value; }
  }
  private ret_error_code _res;
  [ProtoMember(3, IsRequired = true, Name="res", DataFormat = DataFormat.TwosComplement)]
  public ret_error_code res
  {
    get { return _res; }
    set { _res = value; }
  }
  /// <summary>
  /// Required here, unlike lastgsid in the login result, so a value of 0 still appears on the wire.
  /// </summary>
  private int _gsid;
  [ProtoMember(4, IsRequired = true, Name="gsid", DataFormat = DataFormat.TwosComplement)]
  public int gsid
  {
    get { return _gsid; }
    set { _gsid = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Request to leave a game, carrying only the two identifiers.
/// </summary>
[Serializable, ProtoContract(Name="CS_PacketLeaveGameReq")]
public class CS_PacketLeaveGameReq : IExtensible
  {
  private PacketID _id1;
  [ProtoMember(1, IsRequired = true, Name="id1", DataFormat = DataFormat.TwosComplement)]
  public PacketID id1
  {
    get { return _id1; }
    set { _id1 = value; }
  }
  private PacketID2 _id2;
  [ProtoMember(2, IsRequired = true, Name="id2", DataFormat = DataFormat.TwosComplement)]
  public PacketID2 id2
  {
    get { return _id2; }
    set { _id2 = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Reply to leaving a game. Apart from the identifiers, res is its only field and it is always
/// written.
/// </summary>
[Serializable, ProtoContract(Name="CS_PacketLeaveGameRes")]
public class CS_PacketLeaveGameRes : IExtensible
  {
  private PacketID _id1;
  [ProtoMember(1, IsRequired = true, Name="id1", DataFormat = DataFormat.TwosComplement)]
  public PacketID id1
  {
    get { return _id1; }
    set { _id1 = value; }
  }
  private PacketID2 _id2;
  [ProtoMember(2, IsRequired = true, Name="id2", DataFormat = DataFormat.TwosComplement)]
  public PacketID2 id2
  {
    get { return _id2; }
    set { _id2 = value; }
  }
  private ret_error_code _res;
  [ProtoMember(3, IsRequired = true, Name="res", DataFormat = DataFormat.TwosComplement)]
  public ret_error_code res
  {
    get { return _res; }
    set { _res = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
