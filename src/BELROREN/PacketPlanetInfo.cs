/*
 * Holds a string name and two int channel numbers, startchannelno and endchannelno, as fields 1 to
 * 3 of a protobuf-net message. All three are marked required, so each is written on every
 * serialize instead of being skipped at its default. Each accessor forwards to its static hotfix
 * delegate with the instance's LuaTable when one is set, and otherwise uses its backing field.
 */
using System;
using ProtoBuf;

namespace BELROREN
{
	[global::ProtoBuf.ProtoContract(Name=@"PacketPlanetInfo")]
  [global::System.Serializable]
	public class PacketPlanetInfo : global::ProtoBuf.IExtensible
  {
    private XLua.LuaTable __Hitfix_xluaStateTable;
    
    private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor = null;
    /// <summary>
    /// No field is set before the hotfix call, unlike in PacketChannelInfo, so _name starts null
    /// and both channel numbers start at 0.
    /// </summary>
    public PacketPlanetInfo()
    {
      if (_c__Hitfix0_ctor != null)
      {
        this.__Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
      }
    }
    
		private global::ProtoBuf.IExtension extensionObject;

        private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject = null;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { 
            if (__Hitfix0_GetExtensionObject != null) return __Hitfix0_GetExtensionObject(this.__Hitfix_xluaStateTable, createIfMissing);
                      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
          }
		
    private string _name;
    private static XLua.__Gen_Hotfix_Delegate51 __Hitfix0_get_name = null;
    private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set_name = null;
		/// <summary>
		/// Required and with no DefaultValue, so the name is not skipped for being empty.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
    
    private int _startchannelno;
    private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_startchannelno = null;
    private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_startchannelno = null;
		/// <summary>
		/// Both channel numbers are plain ints, and nothing here checks that startchannelno is no
		/// greater than endchannelno.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"startchannelno", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int startchannelno
    {
      get
      {
        if (__Hitfix0_get_startchannelno != null)
        {
          return __Hitfix0_get_startchannelno(this.__Hitfix_xluaStateTable);
        }
        return this._startchannelno;
      }
      set
      {
        if (__Hitfix0_set_startchannelno != null)
        {
          __Hitfix0_set_startchannelno(this.__Hitfix_xluaStateTable, value);
          // This return keeps _startchannelno unchanged while the setter hotfix is set.
          return;
        }
        this._startchannelno = value;
      }
    }
    
    private int _endchannelno;
    private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_endchannelno = null;
    private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_endchannelno = null;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"endchannelno", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int endchannelno
    {
      get
      {
        if (__Hitfix0_get_endchannelno != null)
        {
          return __Hitfix0_get_endchannelno(this.__Hitfix_xluaStateTable);
        }
        return this._endchannelno;
      }
      set
      {
        if (__Hitfix0_set_endchannelno != null)
        {
          __Hitfix0_set_endchannelno(this.__Hitfix_xluaStateTable, value);
          // As with the other setters, while this hotfix is set the value goes only to the
          // delegate and _endchannelno stays as it was.
          return;
        }
        this._endchannelno = value;
      }
    }
    
  }
  
}
