/*
 * Carries two optional int fields, id1 and id2, as a protobuf-net message, each encoded as a
 * varint and left out when it is 0. Accessors use the backing fields unless their static hotfix
 * delegate is set. In that case the delegate gets the LuaTable returned by the constructor hotfix.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace BELROREN
{
	[global::ProtoBuf.ProtoContract(Name=@"PacketHeader")]
  [global::System.Serializable]
	public class PacketHeader : global::ProtoBuf.IExtensible
  {
    private XLua.LuaTable __Hitfix_xluaStateTable;
    
    private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor = null;
    /// <summary>
    /// Nothing is initialized here, so both ids start at 0, their declared default.
    /// </summary>
    public PacketHeader()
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
		
    private int _id1;
    private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_id1 = null;
    private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_id1 = null;
		/// <summary>
		/// With both ids at 0 and no extension data, the header encodes to zero bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int id1
    {
      get
      {
        if (__Hitfix0_get_id1 != null)
        {
          return __Hitfix0_get_id1(this.__Hitfix_xluaStateTable);
        }
        return this._id1;
      }
      set
      {
        if (__Hitfix0_set_id1 != null)
        {
          __Hitfix0_set_id1(this.__Hitfix_xluaStateTable, value);
          // The field is not written while this hotfix is set; the delegate alone keeps the value.
          return;
        }
        this._id1 = value;
      }
    }
    
    private int _id2;
    private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_id2 = null;
    private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_id2 = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int id2
    {
      get
      {
        if (__Hitfix0_get_id2 != null)
        {
          return __Hitfix0_get_id2(this.__Hitfix_xluaStateTable);
        }
        return this._id2;
      }
      set
      {
        if (__Hitfix0_set_id2 != null)
        {
          // id2 is handled exactly like id1, with no check of one against the other.
          __Hitfix0_set_id2(this.__Hitfix_xluaStateTable, value);
          return;
        }
        this._id2 = value;
      }
    }
    
  }
  
}
