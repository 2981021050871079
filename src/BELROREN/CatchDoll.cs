/*
 * Defines protobuf-net message contracts as Req/Res pairs for grab, get-item and is-get calls, an
 * info query, and a bind request that has no payload. Every message starts with the same two
 * tagged header fields, id1 and id2, and adds its own fields at tags 3 and up. The attributes
 * alone drive serialization: the ProtoMember tags fix the wire layout, and the IExtensible hookup
 * keeps fields with unknown tags so they can be written back out. The classes hold no logic;
 * callers fill them in and pass them to the ProtoBuf serializer.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace BELROREN {
  /// <summary>
  /// Carries only the two header fields. Both are required, so protobuf-net writes them even when
  /// they hold their default value.
  /// </summary>
  [Serializable, ProtoContract(Name = @"CS_PacketClawToyGrabReq")]
  public class CS_PacketClawToyGrabReq : IExtensible
  {
    private PacketID _id1;
    /// <summary>
    /// Tags 1 and 2 are shared by every message here, and renumbering either one breaks decoding of
    /// data already encoded with the current tags. TwosComplement writes the value as a plain
    /// varint, so a negative value takes ten bytes.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = DataFormat.TwosComplement)]
    public PacketID id1
    {
      get { return _id1; }
      set { _id1 = value; }
    }
    private PacketID2 _id2;
    [ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = DataFormat.TwosComplement)]
    public PacketID2 id2
    {
      get { return _id2; }
      set { _id2 = value; }
    }
    /// <summary>
    /// Holds fields read from the stream whose tags this class does not declare.
    /// Extensible.GetExtensionObject creates this store on first request only when createIfMissing
    /// is true.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Same header as the grab request, plus a result code at tag 3.
  /// </summary>
  [Serializable, ProtoContract(Name = @"CS_PacketClawToyGrabRes")]
  public class CS_PacketClawToyGrabRes : IExtensible
  {
    private PacketID _id1;
    [ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = DataFormat.TwosComplement)]
    public PacketID id1
    {
      get { return _id1; }
      set { _id1 = value; }
    }
    private PacketID2 _id2;
    [ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = DataFormat.TwosComplement)]
    public PacketID2 id2
    {
      get { return _id2; }
      set { _id2 = value; }
    }
    private ret_error_code _res;
    /// <summary>
    /// Required, so the result is written even when it equals its default, and a reader always gets
    /// an explicit value rather than a missing field.
    /// </summary>
    [ProtoMember(3, IsRequired = true, Name = @"res", DataFormat = DataFormat.TwosComplement)]
    public ret_error_code res
    {
      get { return _res; }
      set { _res = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  [Serializable, ProtoContract(Name = @"CS_PacketClawToyGetItemReq")]
  public class CS_PacketClawToyGetItemReq : IExtensible
  {
    private PacketID _id1;
    [ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = DataFormat.TwosComplement)]
    public PacketID id1
    {
      get { return _id1; }
      set { _id1 = value; }
    }
    private PacketID2 _id2;
    [ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = DataFormat.TwosComplement)]
    public PacketID2 id2
    {
      get { return _id2; }
      set { _id2 = value; }
    }
    private int _itemId;
    /// <summary>
    /// Required here, so an itemId of 0 is still written on the wire, unlike the optional itemId in
    /// the matching response.
    /// </summary>
    [ProtoMember(3, IsRequired = true, Name = @"itemId", DataFormat = DataFormat.TwosComplement)]
    public int itemId
    {
      get { return _itemId; }
      set { _itemId = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  [Serializable, ProtoContract(Name = @"CS_PacketClawToyGetItemRes")]
  public class CS_PacketClawToyGetItemRes : IExtensible
  {
    private PacketID _id1;
    [ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = DataFormat.TwosComplement)]
    public PacketID id1
    {
      get { return _id1; }
      set { _id1 = value; }
    }
    private PacketID2 _id2;
    [ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = DataFormat.TwosComplement)]
    public PacketID2 id2
    {
      get { return _id2; }
      set { _id2 = value; }
    }
    private int _itemId;
    /// <summary>
    /// Optional with a DefaultValue of 0, so protobuf-net skips the field when it is 0 and leaves
    /// it at 0 when it is absent. A reader cannot tell a sent 0 from an omitted field: itemId = 0
    /// puts only tags 1 and 2 on the wire, and decoding gives back 0.
    /// </summary>
    [ProtoMember(3, IsRequired = false, Name = @"itemId", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int itemId
    {
      get { return _itemId; }
      set { _itemId = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Same layout as the get-item request: the header plus a required itemId at tag 3.
  /// </summary>
  [Serializable, ProtoContract(Name = @"CS_PacketClawToyIsGetReq")]
  public class CS_PacketClawToyIsGetReq : IExtensible
  {
    private PacketID _id1;
    [ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = DataFormat.TwosComplement)]
    public PacketID id1
    {
      get { return _id1; }
      set { _id1 = value; }
    }
    private PacketID2 _id2;
    [ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = DataFormat.TwosComplement)]
    public PacketID2 id2
    {
      get { return _id2; }
      set { _id2 = value; }
    }
    private int _itemId;
    [ProtoMember(3, IsRequired = true, Name = @"itemId", DataFormat = DataFormat.TwosComplement)]
    public int itemId
    {
      get { return _itemId; }
      set { _itemId = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  [Serializable, ProtoContract(Name = @"CS_PacketClawToyIsGetRes")]
  public class CS_PacketClawToyIsGetRes : IExtensible
  {
    private PacketID _id1;
    [ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = DataFormat.TwosComplement)]
    public PacketID id1
    {
      get { return _id1; }
      set { _id1 = value; }
    }
    private PacketID2 _id2;
    [ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = DataFormat.TwosComplement)]
    public PacketID2 id2
    {
      get { return _id2; }
      set { _id2 = value; }
    }
    private int _itemId;
    /// <summary>
    /// Follows the same rule as the get-item response: a value of 0 is omitted on the wire and
    /// comes back as 0.
    /// </summary>
    [ProtoMember(3, IsRequired = false, Name = @"itemId", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int itemId
    {
      get { return _itemId; }
      set { _itemId = value; }
    }
    private bool _bGet;
    /// <summary>
    /// DataFormat.Default writes the bool as a one-byte varint of 0 or 1. Because the field is
    /// required, false is still sent, so the reader always gets an explicit answer.
    /// </summary>
    [ProtoMember(4, IsRequired = true, Name = @"bGet", DataFormat = DataFormat.Default)]
    public bool bGet
    {
      get { return _bGet; }
      set { _bGet = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Header plus a required usersn at tag 3.
  /// </summary>
  [Serializable, ProtoContract(Name = @"CS_PacketWawaInfoReq")]
  public class CS_PacketWawaInfoReq : IExtensible
  {
    private PacketID _id1;
    [ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = DataFormat.TwosComplement)]
    public PacketID id1
    {
      get { return _id1; }
      set { _id1 = value; }
    }
    private PacketID2 _id2;
    [ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = DataFormat.TwosComplement)]
    public PacketID2 id2
    {
      get { return _id2; }
      set { _id2 = value; }
    }
    private int _usersn;
    [ProtoMember(3, IsRequired = true, Name = @"usersn", DataFormat = DataFormat.TwosComplement)]
    public int usersn
    {
      get { return _usersn; }
      set { _usersn = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Echoes usersn and returns two repeated int fields at tags 4 and 5.
  /// </summary>
  [Serializable, ProtoContract(Name = @"CS_PacketWawaInfoRes")]
  public class CS_PacketWawaInfoRes : IExtensible
  {
    private PacketID _id1;
    [ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = DataFormat.TwosComplement)]
    public PacketID id1
    {
      get { return _id1; }
      set { _id1 = value; }
    }
    private PacketID2 _id2;
    [ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = DataFormat.TwosComplement)]
    public PacketID2 id2
    {
      get { return _id2; }
      set { _id2 = value; }
    }
    private int _usersn;
    [ProtoMember(3, IsRequired = true, Name = @"usersn", DataFormat = DataFormat.TwosComplement)]
    public int usersn
    {
      get { return _usersn; }
      set { _usersn = value; }
    }
    /// <summary>
    /// Get-only and created once, so protobuf-net adds decoded elements to this existing list
    /// instead of replacing it. Deserializing into a reused instance therefore appends to what the
    /// list already holds. Without IsPacked, each element is written with its own tag 4, and an
    /// empty list writes nothing.
    /// </summary>
    private readonly List<int> _itemcode = new List<int>();
    [ProtoMember(4, Name = @"itemcode", DataFormat = DataFormat.TwosComplement)]
    public List<int> itemcode
    {
      get { return _itemcode; }
    }

    /// <summary>
    /// Encoded as tag 5 in the same way. The class does not require itemcnt and itemcode to have
    /// the same length.
    /// </summary>
    private readonly List<int> _itemcnt = new List<int>();
    [ProtoMember(5, Name = @"itemcnt", DataFormat = DataFormat.TwosComplement)]
    public List<int> itemcnt
    {
      get { return _itemcnt; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Carries only the header. A reader using this class keeps any fields at other tags in the
  /// extension object instead of rejecting the message.
  /// </summary>
  [Serializable, ProtoContract(Name = @"CS_PacketBindMobileReq")]
  public class CS_PacketBindMobileReq : IExtensible
  {
    private PacketID _id1;
    [ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = DataFormat.TwosComplement)]
    public PacketID id1
    {
      get { return _id1; }
      set { _id1 = value; }
    }
    private PacketID2 _id2;
    [ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = DataFormat.TwosComplement)]
    public PacketID2 id2
    {
      get { return _id2; }
      set { _id2 = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
