/*
 * Declares protobuf-net message contracts that are exchanged over the network as plain data
 * holders. Each property is backed by a private field and is tagged with a field number that fixes
 * its position on the wire. CoupleInfoLite marks every field optional with a default value.
 * QuestProcessInfo and PenInfo mark every scalar field required. RoomUsersInfo pairs a required
 * room number with a repeated list. Each class keeps its own extension object, so fields with tags
 * it does not declare can be carried through.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace BELROREN
{
  /// <summary>
  /// Every field here is optional. protobuf-net leaves a field out of the output when it equals its
  /// DefaultValue, so readers rely on the constructor already holding that value.
  /// </summary>
  [Serializable,ProtoContract(Name=@"CoupleInfoLite")]
  public class CoupleInfoLite : IExtensible
  {
    
    private COUPLE_STATUS _couplestatus;
    /// <summary>
    /// The enum travels as its underlying integer, so renumbering COUPLE_STATUS members changes how
    /// stored or in-flight values decode.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name=@"couplestatus", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(COUPLE_STATUS.COUPLE_STATUS_SINGLE)]
    public COUPLE_STATUS couplestatus
    {
      get { return _couplestatus; }
      set { _couplestatus = value; }
    }

    private int _coupleid;
    [ProtoMember(2, IsRequired = false, Name=@"coupleid", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public int coupleid
    {
      get { return _coupleid; }
      set { _coupleid = value; }
    }

    private int _couplesn;
    [ProtoMember(3, IsRequired = false, Name=@"couplesn", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public int couplesn
    {
      get { return _couplesn; }
      set { _couplesn = value; }
    }

    private string _couplenick;
    /// <summary>
    /// Strings are written as length-prefixed UTF-8; the empty-string default means an empty nick
    /// is not sent at all.
    /// </summary>
    [ProtoMember(4, IsRequired = false, Name=@"couplenick", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string couplenick
    {
      get { return _couplenick; }
      set { _couplenick = value; }
    }

    private int _couplelevel;
    /// <summary>
    /// A level of 1 is never sent, because it matches the default.
    /// </summary>
    [ProtoMember(5, IsRequired = false, Name=@"couplelevel", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(1)]
    public int couplelevel
    {
      get { return _couplelevel; }
      set { _couplelevel = value; }
    }

    private int _ringid;
    [ProtoMember(6, IsRequired = false, Name=@"ringid", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public int ringid
    {
      get { return _ringid; }
      set { _ringid = value; }
    }

    private int _closebuf;
    [ProtoMember(7, IsRequired = false, Name=@"closebuf", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(100)]
    public int closebuf
    {
      get { return _closebuf; }
      set { _closebuf = value; }
    }
    
    /// <summary>
    /// These assignments mirror the non-zero DefaultValue attributes. For example, a sender with
    /// couplelevel 1 and closebuf 100 omits both fields, and the receiver still sees 1 and 100
    /// because they are set here; without these lines it would read 0 for both. Zero defaults need
    /// no assignment, since ints already start at 0.
    /// </summary>
    public CoupleInfoLite() {
      this._couplenick = string.Empty;

      this._couplelevel = 1;
			this._closebuf = 100;
    }
    
    /// <summary>
    /// Holds data for unrecognised field numbers read from a stream, so they are written back out
    /// on re-serialization; Extensible creates it only when createIfMissing is true.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Because every field is required, each one is written even when its value is zero.
  /// </summary>
  [Serializable,ProtoContract(Name=@"QuestProcessInfo")]
  public class QuestProcessInfo : IExtensible
  {
    
    private int _id;
    [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }

    private int _process;
    [ProtoMember(2, IsRequired = true, Name=@"process", DataFormat = DataFormat.TwosComplement)]
    public int process
    {
      get { return _process; }
      set { _process = value; }
    }

    private int _gcash;
    [ProtoMember(3, IsRequired = true, Name=@"gcash", DataFormat = DataFormat.TwosComplement)]
    public int gcash
    {
      get { return _gcash; }
      set { _gcash = value; }
    }

    private int _mcash;
    [ProtoMember(4, IsRequired = true, Name=@"mcash", DataFormat = DataFormat.TwosComplement)]
    public int mcash
    {
      get { return _mcash; }
      set { _mcash = value; }
    }

    private int _exp;
    [ProtoMember(5, IsRequired = true, Name=@"exp", DataFormat = DataFormat.TwosComplement)]
    public int exp
    {
      get { return _exp; }
      set { _exp = value; }
    }

    private int _heart;
    [ProtoMember(6, IsRequired = true, Name=@"heart", DataFormat = DataFormat.TwosComplement)]
    public int heart
    {
      get { return _heart; }
      set { _heart = value; }
    }
    
    public QuestProcessInfo() {
    }
    
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [Serializable,ProtoContract(Name=@"RoomUsersInfo")]
  public class RoomUsersInfo : IExtensible
  {
    
    private int _room;
    [ProtoMember(1, IsRequired = true, Name=@"room", DataFormat = DataFormat.TwosComplement)]
    public int room
    {
      get { return _room; }
      set { _room = value; }
    }

    /// <summary>
    /// There is no setter, so the reader appends decoded values to this same list. Deserializing
    /// into an instance that already holds users therefore adds to them rather than replacing them.
    /// </summary>
    private readonly List<int> _user = new List<int>();
    /// <summary>
    /// Without IsPacked, each user id is written as its own tag-2 entry.
    /// </summary>
    [ProtoMember(2, Name=@"user", DataFormat = DataFormat.TwosComplement)]
    public List<int> user
    {
      get { return _user; }
    }
    
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [Serializable,ProtoContract(Name=@"PenInfo")]
  public class PenInfo : IExtensible
  {
    
    private int _itemcode;
    [ProtoMember(1, IsRequired = true, Name=@"itemcode", DataFormat = DataFormat.TwosComplement)]
    public int itemcode
    {
      get { return _itemcode; }
      set { _itemcode = value; }
    }

    private PENBG_TYPE _type;
    [ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
    public PENBG_TYPE type
    {
      get { return _type; }
      set { _type = value; }
    }

    private bool _inuse;
    /// <summary>
    /// A bool is encoded as a varint of 0 or 1.
    /// </summary>
    [ProtoMember(3, IsRequired = true, Name=@"inuse", DataFormat = DataFormat.Default)]
    public bool inuse
    {
      get { return _inuse; }
      set { _inuse = value; }
    }

    private int _remainsec;
    [ProtoMember(4, IsRequired = true, Name=@"remainsec", DataFormat = DataFormat.TwosComplement)]
    public int remainsec
    {
      get { return _remainsec; }
      set { _remainsec = value; }
    }
    
    public PenInfo() {
    }
    
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
