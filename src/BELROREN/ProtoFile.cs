/*
 * Defines protobuf-net message contracts for request/response packet pairs: a user-detail lookup,
 * item equipping, quest info and achievement info. Every class starts with field 1 `id1` and field
 * 2 `id2`, both required enums written as varints, so any packet's header can be read the same
 * way. The message-specific fields follow from field 3 onward. Each class also keeps an extension
 * object, so unknown fields received from a peer are kept and written back out when the object is
 * re-serialized.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;

namespace BELROREN
{
/// <summary>
/// Request carrying the header pair plus the `int` number of the user whose details are wanted.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketUserinfoDetailReq")]
public class CS_PacketUserinfoDetailReq : global::ProtoBuf.IExtensible {
			
  private BELROREN.PacketID _id1;
  private BELROREN.PacketID2 _id2;
  private int _targetsn;
  /// <summary>
  /// Stores unrecognised wire fields. It stays null until protobuf-net asks for it with
  /// createIfMissing set.
  /// </summary>
  private global::ProtoBuf.IExtension extensionObject;

  /// <summary>
  /// Delegates to `Extensible.GetExtensionObject`, which creates the backing store lazily through
  /// the ref parameter and holds it in this instance's field.
  /// </summary>
  ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  
  /// <summary>
  /// IsRequired makes the serializer always write this field, even when the enum holds its zero
  /// value.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public BELROREN.PacketID id1
  {
    get { return _id1; }
    set { _id1 = value; }
  }
  
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public BELROREN.PacketID2 id2
  {
    get { return _id2; }
    set { _id2 = value; }
  }
  
  /// <summary>
  /// TwosComplement encodes as a plain varint, so a negative `targetsn` such as -1 costs ten bytes
  /// on the wire instead of one.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"targetsn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int targetsn
  {
    get { return _targetsn; }
    set { _targetsn = value; }
  }
}


/// <summary>
/// Response to the user-detail request. Fields 3–10 carry base info, a list of item info, optional
/// guild info, item codes and counts, online status, and channel and room numbers.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketUserinfoDetailRes")]
public class CS_PacketUserinfoDetailRes : global::ProtoBuf.IExtensible {
			
  private BELROREN.PacketID _id1;
  private BELROREN.PacketID2 _id2;
  private BELROREN.PacketBaseInfo _baseinfo;
  /// <summary>
  /// Readonly and exposed without a setter, so protobuf-net fills the existing list by calling Add
  /// during deserialization. Merging into a reused instance therefore appends to any entries
  /// already present.
  /// </summary>
  private readonly List<BELROREN.PacketItemInfo> _iteminfo = new List<BELROREN.PacketItemInfo>();
  /// <summary>
  /// A null default paired with `DefaultValue(null)` means a missing guild is simply not written,
  /// and a reader gets null back.
  /// </summary>
  private BELROREN.PacketGuildInfo _guildinfo = null;
  /// <summary>
  /// `itemcode` and `itemcnt` are separate repeated fields. Nothing in this class checks that they
  /// hold the same number of entries.
  /// </summary>
  private readonly List<int> _itemcode = new List<int>();
  private readonly List<int> _itemcnt = new List<int>();
  private bool _isonline;
  /// <summary>
  /// Field 9 is optional with `DefaultValue(0)`, so a value of 0 is never written. A reader then
  /// sees 0 whether the sender set 0 or left it unset, so 0 cannot serve as a distinct channel
  /// number.
  /// </summary>
  private int _channelno = default(int);
  private int _roomno = default(int);
  private global::ProtoBuf.IExtension extensionObject;

  ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public BELROREN.PacketID id1
  {
    get { return _id1; }
    set { _id1 = value; }
  }
  
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public BELROREN.PacketID2 id2
  {
    get { return _id2; }
    set { _id2 = value; }
  }
  
  /// <summary>
  /// Optional sub-message. When it is null it is omitted from the output, and on read it stays null
  /// unless field 3 is present.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"baseinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue(null)]
  public BELROREN.PacketBaseInfo baseinfo
  {
    get { return _baseinfo; }
    set { _baseinfo = value; }
  }
  
  /// <summary>
  /// A repeated field with no IsRequired setting. An empty list writes nothing, and a reader gets
  /// an empty list, never null.
  /// </summary>
  [global::ProtoBuf.ProtoMember(4, Name=@"iteminfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public List<BELROREN.PacketItemInfo> iteminfo
  {
    get { return _iteminfo; }
  }

  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"guildinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue(null)]
  public BELROREN.PacketGuildInfo guildinfo
  {
    get { return _guildinfo; }
    set { _guildinfo = value; }
  }
  
  /// <summary>
  /// Each code is written as its own varint-tagged entry, because no packed encoding is requested
  /// here.
  /// </summary>
  [global::ProtoBuf.ProtoMember(6, Name=@"itemcode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public List<int> itemcode
  {
    get { return _itemcode; }
  }
  
  [global::ProtoBuf.ProtoMember(7, Name=@"itemcnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public List<int> itemcnt
  {
    get { return _itemcnt; }
  }
  
  /// <summary>
  /// Required, so `false` is still written explicitly rather than left out.
  /// </summary>
  [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"isonline", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public bool isonline
  {
    get { return _isonline; }
    set { _isonline = value; }
  }
  
  [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"channelno", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(int))]
  public int channelno
  {
    get { return _channelno; }
    set { _channelno = value; }
  }
  
  /// <summary>
  /// Same default rule as `channelno`: a room number of 0 is dropped on write and reads back as 0.
  /// </summary>
  [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"roomno", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(int))]
  public int roomno
  {
    get { return _roomno; }
    set { _roomno = value; }
  }
}


/// <summary>
/// Request to change an item's equip state. It names the item by its `int` code and gives the
/// desired `inuse` flag.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketItemEquipReq")]
public class CS_PacketItemEquipReq : global::ProtoBuf.IExtensible {
			
  private BELROREN.PacketID _id1;
  private BELROREN.PacketID2 _id2;
  private int _itemcode;
  private bool _inuse;
  private global::ProtoBuf.IExtension extensionObject;

  ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public BELROREN.PacketID id1
  {
    get { return _id1; }
    set { _id1 = value; }
  }
  
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public BELROREN.PacketID2 id2
  {
    get { return _id2; }
    set { _id2 = value; }
  }
  
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"itemcode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int itemcode
  {
    get { return _itemcode; }
    set { _itemcode = value; }
  }
  
  /// <summary>
  /// Required bool, so both true and false reach the receiver.
  /// </summary>
  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"inuse", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public bool inuse
  {
    get { return _inuse; }
    set { _inuse = value; }
  }
}


/// <summary>
/// Response to the equip request. It echoes `itemcode` and `inuse` and adds a result code in field
/// 3, shifting those two fields to numbers 4 and 5, unlike in the request.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketItemEquipRes")]
public class CS_PacketItemEquipRes : global::ProtoBuf.IExtensible {
			
  private BELROREN.PacketID _id1;
  private BELROREN.PacketID2 _id2;
  private ret_error_code _res;
  private int _itemcode;
  private bool _inuse;
  private global::ProtoBuf.IExtension extensionObject;

  ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public BELROREN.PacketID id1
  {
    get { return _id1; }
    set { _id1 = value; }
  }
  
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public BELROREN.PacketID2 id2
  {
    get { return _id2; }
    set { _id2 = value; }
  }
  
  /// <summary>
  /// Enum `ret_error_code` written as a varint. It is required, so even the enum's zero member is
  /// sent.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public ret_error_code res
  {
    get { return _res; }
    set { _res = value; }
  }
  
  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"itemcode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int itemcode
  {
    get { return _itemcode; }
    set { _itemcode = value; }
  }
  
  [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"inuse", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public bool inuse
  {
    get { return _inuse; }
    set { _inuse = value; }
  }
}


/// <summary>
/// Quest info request holding only the shared header fields. It serializes to fields 1 and 2 plus
/// any retained extension data.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketQuestInfoReq")]
public class CS_PacketQuestInfoReq : global::ProtoBuf.IExtensible {
			
  private BELROREN.PacketID _id1;
  private BELROREN.PacketID2 _id2;
  private global::ProtoBuf.IExtension extensionObject;

  ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public BELROREN.PacketID id1
  {
    get { return _id1; }
    set { _id1 = value; }
  }
  
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public BELROREN.PacketID2 id2
  {
    get { return _id2; }
    set { _id2 = value; }
  }
}


/// <summary>
/// Quest info response with a list of `int` ids, a list of `QuestProcessInfo` messages, an activity
/// point total and a list of `int` values under `gotactivitypoint`.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketQuestInfoRes")]
public class CS_PacketQuestInfoRes : global::ProtoBuf.IExtensible {
			
  private BELROREN.PacketID _id1;
  private BELROREN.PacketID2 _id2;
  /// <summary>
  /// Get-only list, filled by Add on deserialize. It is empty rather than null when field 3 is
  /// absent.
  /// </summary>
  private readonly List<int> _done_id = new List<int>();
  private readonly List<BELROREN.QuestProcessInfo> _process_info = new List<BELROREN.QuestProcessInfo>();
  /// <summary>
  /// Required `int`, written even when 0, unlike the optional `channelno`/`roomno` in the
  /// user-detail response.
  /// </summary>
  private int _activitypoint;
  private readonly List<int> _gotactivitypoint = new List<int>();
  private global::ProtoBuf.IExtension extensionObject;

  ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public BELROREN.PacketID id1
  {
    get { return _id1; }
    set { _id1 = value; }
  }
  
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public BELROREN.PacketID2 id2
  {
    get { return _id2; }
    set { _id2 = value; }
  }
  
  /// <summary>
  /// Each id is written as a separate tagged varint entry. The order of entries is kept as in the
  /// list.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, Name=@"done_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public List<int> done_id
  {
    get { return _done_id; }
  }
  
  [global::ProtoBuf.ProtoMember(4, Name=@"process_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public List<BELROREN.QuestProcessInfo> process_info
  {
    get { return _process_info; }
  }
  
  [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"activitypoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int activitypoint
  {
    get { return _activitypoint; }
    set { _activitypoint = value; }
  }
  
  /// <summary>
  /// Repeated `int` field. Without a packed setting, three values such as 10, 20, 30 produce three
  /// field-6 entries.
  /// </summary>
  [global::ProtoBuf.ProtoMember(6, Name=@"gotactivitypoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public List<int> gotactivitypoint
  {
    get { return _gotactivitypoint; }
  }
}


/// <summary>
/// Achievement info request with only the shared header fields, built the same way as
/// `CS_PacketQuestInfoReq`.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketAchInfoReq")]
public class CS_PacketAchInfoReq : global::ProtoBuf.IExtensible {
			
  private BELROREN.PacketID _id1;
  private BELROREN.PacketID2 _id2;
  private global::ProtoBuf.IExtension extensionObject;

  ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public BELROREN.PacketID id1
  {
    get { return _id1; }
    set { _id1 = value; }
  }
  
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public BELROREN.PacketID2 id2
  {
    get { return _id2; }
    set { _id2 = value; }
  }
}

}
