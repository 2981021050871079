/*
 * Carries one optional enum field, nowarning, as a protobuf-net message, stored as a varint and
 * defaulting to NO_WARNING_PROTOCOL2_1. Its accessors forward to static hotfix delegates with the
 * instance's LuaTable when those are set, and otherwise use the backing field.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace BELROREN
{
	[global::ProtoBuf.ProtoContract(Name=@"Protocol2")]
  [global::System.Serializable]
	public class Protocol2 : global::ProtoBuf.IExtensible
  {
    private XLua.LuaTable __Hitfix_xluaStateTable;
    
    private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor = null;
    public Protocol2()
    {
		  // Set to the same value named in DefaultValue, so a new instance already holds the
		  // default; protobuf-net then omits field 1 when writing it, and a message without field
		  // 1 reads back as that value.
		  this._nowarning = NO_WARNING_PROTOCOL2.NO_WARNING_PROTOCOL2_1;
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
		
    private NO_WARNING_PROTOCOL2 _nowarning;
    private static XLua.__Gen_Hotfix_Delegate1127 __Hitfix0_get_nowarning = null;
    private static XLua.__Gen_Hotfix_Delegate1128 __Hitfix0_set_nowarning = null;
		/// <summary>
		/// TwosComplement writes the enum's underlying number as a varint.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nowarning", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(NO_WARNING_PROTOCOL2.NO_WARNING_PROTOCOL2_1)]
    public NO_WARNING_PROTOCOL2 nowarning
    {
      get
      {
        if (__Hitfix0_get_nowarning != null)
        {
          return __Hitfix0_get_nowarning(this.__Hitfix_xluaStateTable);
        }
        return this._nowarning;
      }
      set
      {
        if (__Hitfix0_set_nowarning != null)
        {
          __Hitfix0_set_nowarning(this.__Hitfix_xluaStateTable, value);
          return;
        }
        this._nowarning = value;
      }
    }
    
  }
  
}
