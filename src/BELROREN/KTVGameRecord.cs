/*
 * Holds one record as a protobuf-net message: an int id, two lists of nested records, three float
 * levels, two flags and two int settings, as fields 1 to 10. Each property reads and writes its
 * own backing field unless a static xLua hotfix delegate for that accessor is non-null. In that
 * case the call goes to the delegate with the instance's LuaTable, and the field is left
 * untouched. The constructor fills both lists before it calls the constructor hotfix. The LuaTable
 * that hotfix returns is the state handed to every later hotfix call on that instance.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace BELROREN
{
	[global::ProtoBuf.ProtoContract(Name=@"KTVGameRecord")]
  [global::System.Serializable]
	public class KTVGameRecord : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Assigned only in the constructor, and null when no constructor hotfix is set; in that case
    /// any accessor hotfix receives null as its state.
    /// </summary>
    private XLua.LuaTable __Hitfix_xluaStateTable;
    
    /// <summary>
    /// Static, so setting it affects every instance created afterwards, while instances built
    /// earlier keep whatever state table they already got.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor = null;
    public KTVGameRecord()
    {
		  // Both lists are created before the hotfix call, so the delegate already sees non-null
		  // lists through this; being readonly, they can be assigned only here.
		  this._results = new List<PacketRecord>();
    this._audioRecords = new List<AuidoRecord>();
      if (_c__Hitfix0_ctor != null)
      {
        this.__Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
      }
    }
    
		private global::ProtoBuf.IExtension extensionObject;

        private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject = null;
    /// <summary>
    /// When __Hitfix0_GetExtensionObject is set it fully replaces protobuf-net's extension storage, so unknown fields kept
    /// in extensionObject are bypassed for as long as it stays installed.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { 
            if (__Hitfix0_GetExtensionObject != null) return __Hitfix0_GetExtensionObject(this.__Hitfix_xluaStateTable, createIfMissing);
                      // With no hotfix, protobuf-net allocates the extension store into
                      // extensionObject through the ref argument on first use when createIfMissing
                      // is true; when it is false and nothing is stored, the field stays null.
                      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
          }
		
    private int _songId;
    private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_songId = null;
    private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_songId = null;
		/// <summary>
		/// Optional with a default of 0, so protobuf-net leaves songId out of the output when it is
		/// 0, and a message without field 1 leaves it at 0; as a varint, a negative id takes ten
		/// bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"songId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int songId
    {
      get
      {
        if (__Hitfix0_get_songId != null)
        {
          return __Hitfix0_get_songId(this.__Hitfix_xluaStateTable);
        }
        return this._songId;
      }
      set
      {
        if (__Hitfix0_set_songId != null)
        {
          __Hitfix0_set_songId(this.__Hitfix_xluaStateTable, value);
          // This return skips the field write, so while the setter hotfix is set _songId keeps its
          // old value; the getter still reads the field unless its own hotfix is set too.
          return;
        }
        this._songId = value;
      }
    }
    
		/// <summary>
		/// Readonly with no setter, so protobuf-net fills it by adding items to the existing list
		/// on read; decoding into a reused instance appends to whatever it already holds.
		/// </summary>
		private readonly List<PacketRecord> _results;
    private static XLua.__Gen_Hotfix_Delegate1114 __Hitfix0_get_results = null;
		[global::ProtoBuf.ProtoMember(2, Name=@"results", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<PacketRecord> results
    {
      get
      {
        if (__Hitfix0_get_results != null)
        {
          // With this hotfix set, serialization reads and fills the list the delegate returns
          // instead of _results.
          return __Hitfix0_get_results(this.__Hitfix_xluaStateTable);
        }
        return this._results;
      }
    }
    
		/// <summary>
		/// Same rule as _results: created once in the constructor and filled in place from field 3
		/// during deserialization.
		/// </summary>
		private readonly List<AuidoRecord> _audioRecords;
    private static XLua.__Gen_Hotfix_Delegate1126 __Hitfix0_get_audioRecords = null;
		[global::ProtoBuf.ProtoMember(3, Name=@"audioRecords", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<AuidoRecord> audioRecords
    {
      get
      {
        if (__Hitfix0_get_audioRecords != null)
        {
          return __Hitfix0_get_audioRecords(this.__Hitfix_xluaStateTable);
        }
        return this._audioRecords;
      }
    }
    
    private float _voice;
    private static XLua.__Gen_Hotfix_Delegate82 __Hitfix0_get_voice = null;
    private static XLua.__Gen_Hotfix_Delegate65 __Hitfix0_set_voice = null;
		/// <summary>
		/// FixedSize writes the float as a 4-byte value, and at the default 0 the field is not
		/// written at all.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"voice", DataFormat = global::ProtoBuf.DataFormat.FixedSize), global::System.ComponentModel.DefaultValue(default(float))]
    public float voice
    {
      get
      {
        if (__Hitfix0_get_voice != null)
        {
          return __Hitfix0_get_voice(this.__Hitfix_xluaStateTable);
        }
        return this._voice;
      }
      set
      {
        if (__Hitfix0_set_voice != null)
        {
          __Hitfix0_set_voice(this.__Hitfix_xluaStateTable, value);
          return;
        }
        this._voice = value;
      }
    }
    
    private float _accompany;
    private static XLua.__Gen_Hotfix_Delegate82 __Hitfix0_get_accompany = null;
    private static XLua.__Gen_Hotfix_Delegate65 __Hitfix0_set_accompany = null;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"accompany", DataFormat = global::ProtoBuf.DataFormat.FixedSize), global::System.ComponentModel.DefaultValue(default(float))]
    public float accompany
    {
      get
      {
        if (__Hitfix0_get_accompany != null)
        {
          return __Hitfix0_get_accompany(this.__Hitfix_xluaStateTable);
        }
        return this._accompany;
      }
      set
      {
        if (__Hitfix0_set_accompany != null)
        {
          __Hitfix0_set_accompany(this.__Hitfix_xluaStateTable, value);
          return;
        }
        this._accompany = value;
      }
    }
    
    private float _reverbNum;
    private static XLua.__Gen_Hotfix_Delegate82 __Hitfix0_get_reverbNum = null;
    private static XLua.__Gen_Hotfix_Delegate65 __Hitfix0_set_reverbNum = null;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"reverbNum", DataFormat = global::ProtoBuf.DataFormat.FixedSize), global::System.ComponentModel.DefaultValue(default(float))]
    public float reverbNum
    {
      get
      {
        if (__Hitfix0_get_reverbNum != null)
        {
          return __Hitfix0_get_reverbNum(this.__Hitfix_xluaStateTable);
        }
        return this._reverbNum;
      }
      set
      {
        if (__Hitfix0_set_reverbNum != null)
        {
          __Hitfix0_set_reverbNum(this.__Hitfix_xluaStateTable, value);
          return;
        }
        this._reverbNum = value;
      }
    }
    
    private bool _embellish;
    private static XLua.__Gen_Hotfix_Delegate52 __Hitfix0_get_embellish = null;
    private static XLua.__Gen_Hotfix_Delegate53 __Hitfix0_set_embellish = null;
		/// <summary>
		/// A bool is written as a varint 0 or 1; false matches the default and is skipped, so a
		/// false flag and an absent one decode the same.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"embellish", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(bool))]
    public bool embellish
    {
      get
      {
        if (__Hitfix0_get_embellish != null)
        {
          return __Hitfix0_get_embellish(this.__Hitfix_xluaStateTable);
        }
        return this._embellish;
      }
      set
      {
        if (__Hitfix0_set_embellish != null)
        {
          __Hitfix0_set_embellish(this.__Hitfix_xluaStateTable, value);
          return;
        }
        this._embellish = value;
      }
    }
    
    private bool _surround;
    private static XLua.__Gen_Hotfix_Delegate52 __Hitfix0_get_surround = null;
    private static XLua.__Gen_Hotfix_Delegate53 __Hitfix0_set_surround = null;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"surround", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(bool))]
    public bool surround
    {
      get
      {
        if (__Hitfix0_get_surround != null)
        {
          return __Hitfix0_get_surround(this.__Hitfix_xluaStateTable);
        }
        return this._surround;
      }
      set
      {
        if (__Hitfix0_set_surround != null)
        {
          __Hitfix0_set_surround(this.__Hitfix_xluaStateTable, value);
          return;
        }
        this._surround = value;
      }
    }
    
    private int _reverb;
    private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_reverb = null;
    private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_reverb = null;
		/// <summary>
		/// This int at field 9 is separate from the float reverbNum at field 6; neither is derived
		/// from the other here.
		/// </summary>
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"reverb", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int reverb
    {
      get
      {
        if (__Hitfix0_get_reverb != null)
        {
          return __Hitfix0_get_reverb(this.__Hitfix_xluaStateTable);
        }
        return this._reverb;
      }
      set
      {
        if (__Hitfix0_set_reverb != null)
        {
          __Hitfix0_set_reverb(this.__Hitfix_xluaStateTable, value);
          return;
        }
        this._reverb = value;
      }
    }
    
    private int _voiceChange;
    private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_voiceChange = null;
    private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_voiceChange = null;
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"voiceChange", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int voiceChange
    {
      get
      {
        if (__Hitfix0_get_voiceChange != null)
        {
          return __Hitfix0_get_voiceChange(this.__Hitfix_xluaStateTable);
        }
        return this._voiceChange;
      }
      set
      {
        if (__Hitfix0_set_voiceChange != null)
        {
          // When both the getter and the setter hotfix are set, the value lives only in Lua state
          // and _voiceChange is never read or written.
          __Hitfix0_set_voiceChange(this.__Hitfix_xluaStateTable, value);
          return;
        }
        this._voiceChange = value;
      }
    }
    
  }
  
}
