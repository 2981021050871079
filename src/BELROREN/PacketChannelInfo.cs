/*
 * Describes one channel as a protobuf-net message: a number, a name, current and maximum user
 * counts and two int multipliers, as fields 1 to 6. Fields 1, 3 and 4 are marked required, so
 * protobuf-net writes them even when they are 0. Name, expmulti and gcashmulti are dropped from
 * the output at their defaults. Each accessor defers to its static hotfix delegate when one is
 * set, passing the LuaTable from the constructor hotfix, and otherwise uses its backing field.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace BELROREN
{
	[global::ProtoBuf.ProtoContract(Name=@"PacketChannelInfo")]
  [global::System.Serializable]
	public class PacketChannelInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Null unless the constructor hotfix ran; it is the only per-instance state passed to the
    /// accessor hotfixes.
    /// </summary>
    private XLua.LuaTable __Hitfix_xluaStateTable;
    
    private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor = null;
    public PacketChannelInfo()
    {
		  // Set to empty before the hotfix call to match DefaultValue("") on name, so an instance
		  // that is never given a name serializes without field 2 and reads back as empty, not
		  // null.
		  this._name = string.Empty;
      if (_c__Hitfix0_ctor != null)
      {
        this.__Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
      }
    }
    
		private global::ProtoBuf.IExtension extensionObject;

        private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject = null;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { 
            // While this delegate is set, extensionObject is neither read nor assigned, so any
            // unknown fields stored there earlier stay in it unseen.
            if (__Hitfix0_GetExtensionObject != null) return __Hitfix0_GetExtensionObject(this.__Hitfix_xluaStateTable, createIfMissing);
                      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
          }
		
    private int _channelno;
    private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_channelno = null;
    private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_channelno = null;
		/// <summary>
		/// Required, so it is written on every serialize as a varint, including a value of 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"channelno", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int channelno
    {
      get
      {
        if (__Hitfix0_get_channelno != null)
        {
          return __Hitfix0_get_channelno(this.__Hitfix_xluaStateTable);
        }
        return this._channelno;
      }
      set
      {
        if (__Hitfix0_set_channelno != null)
        {
          __Hitfix0_set_channelno(this.__Hitfix_xluaStateTable, value);
          // Returning here leaves _channelno unchanged, so once the hotfix is cleared, reads give
          // the value from before it was installed.
          return;
        }
        this._channelno = value;
      }
    }
    
    private string _name;
    private static XLua.__Gen_Hotfix_Delegate51 __Hitfix0_get_name = null;
    private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set_name = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string name
    {
      get
      {
        if (__Hitfix0_get_name != null)
        {
          return __Hitfix0_get_name(this.__Hitfix_xluaStateTable);
        }
        return this._name;
      }
      set
      {
        if (__Hitfix0_set_name != null)
        {
          __Hitfix0_set_name(this.__Hitfix_xluaStateTable, value);
          return;
        }
        this._name = value;
      }
    }
    
    private int _curuser;
    private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_curuser = null;
    private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_curuser = null;
		/// <summary>
		/// curuser and maxuser are stored independently; nothing here keeps curuser at or below
		/// maxuser.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"curuser", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int curuser
    {
      get
      {
        if (__Hitfix0_get_curuser != null)
        {
          return __Hitfix0_get_curuser(this.__Hitfix_xluaStateTable);
        }
        return this._curuser;
      }
      set
      {
        if (__Hitfix0_set_curuser != null)
        {
          __Hitfix0_set_curuser(this.__Hitfix_xluaStateTable, value);
          return;
        }
        this._curuser = value;
      }
    }
    
    private int _maxuser;
    private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_maxuser = null;
    private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_maxuser = null;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"maxuser", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int maxuser
    {
      get
      {
        if (__Hitfix0_get_maxuser != null)
        {
          return __Hitfix0_get_maxuser(this.__Hitfix_xluaStateTable);
        }
        return this._maxuser;
      }
      set
      {
        if (__Hitfix0_set_maxuser != null)
        {
          __Hitfix0_set_maxuser(this.__Hitfix_xluaStateTable, value);
          return;
        }
        this._maxuser = value;
      }
    }
    
    private int _expmulti;
    private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_expmulti = null;
    private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_expmulti = null;
		/// <summary>
		/// Optional, so 0 is left out of the output and a message without field 5 decodes as 0; a
		/// reader cannot tell 0 from missing.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"expmulti", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int expmulti
    {
      get
      {
        if (__Hitfix0_get_expmulti != null)
        {
          return __Hitfix0_get_expmulti(this.__Hitfix_xluaStateTable);
        }
        return this._expmulti;
      }
      set
      {
        if (__Hitfix0_set_expmulti != null)
        {
          __Hitfix0_set_expmulti(this.__Hitfix_xluaStateTable, value);
          return;
        }
        this._expmulti = value;
      }
    }
    
    private int _gcashmulti;
    private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_gcashmulti = null;
    private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_gcashmulti = null;
		/// <summary>
		/// Encoded like expmulti: a varint, omitted at 0, where a negative value takes ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"gcashmulti", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int gcashmulti
    {
      get
      {
        if (__Hitfix0_get_gcashmulti != null)
        {
          return __Hitfix0_get_gcashmulti(this.__Hitfix_xluaStateTable);
        }
        return this._gcashmulti;
      }
      set
      {
        if (__Hitfix0_set_gcashmulti != null)
        {
          __Hitfix0_set_gcashmulti(this.__Hitfix_xluaStateTable, value);
          return;
        }
        this._gcashmulti = value;
      }
    }
    
  }
  
}
