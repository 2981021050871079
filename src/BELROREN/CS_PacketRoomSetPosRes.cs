/*
 * Holds a serializable message of two packet identifiers, a required ret_error_code res, and
 * optional slot and pos, at protobuf tags 1 to 5. The constructor first sets pos to EPOS.E_OBSERVE
 * so the field matches its declared default. It then asks the optional XLua constructor delegate
 * for a Lua state table. Every accessor forwards to its static delegate with that table when the
 * delegate is set, and uses the backing field otherwise.
 */
namespace BELROREN
{
  using ProtoBuf;
  using System;
  using System.ComponentModel;

  [Serializable, ProtoContract(Name="CS_PacketRoomSetPosRes")]
  public class CS_PacketRoomSetPosRes : IExtensible
  {
    private PacketID _id1;
    private PacketID2 _id2;
    /// <summary>
    /// Result code for tag 3, written as its underlying enum integer. It is required, so it is sent
    /// even when it holds the zero value.
    /// </summary>
    private ret_error_code _res;
    private int _slot;
    private EPOS _pos;
    private IExtension extensionObject;

    private global::XLua.LuaTable __Hitfix_xluaStateTable;
    private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
    private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
    private static XLua.__Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;
    private static XLua.__Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;
    private static XLua.__Gen_Hotfix_Delegate1237 __Hitfix0_get_id2;
    private static XLua.__Gen_Hotfix_Delegate1238 __Hitfix0_set_id2;
    private static XLua.__Gen_Hotfix_Delegate1239 __Hitfix0_get_res;
    private static XLua.__Gen_Hotfix_Delegate1240 __Hitfix0_set_res;
    private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_slot;
    private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_slot;
    private static XLua.__Gen_Hotfix_Delegate1246 __Hitfix0_get_pos;
    private static XLua.__Gen_Hotfix_Delegate649 __Hitfix0_set_pos;


    public CS_PacketRoomSetPosRes()
    {
      // Must match the DefaultValue on pos. protobuf-net omits pos when it equals E_OBSERVE, and a
      // reader that gets no tag 5 relies on this line to end up with E_OBSERVE rather than the
      // enum's zero value.
      this._pos = EPOS.E_OBSERVE;
      // Runs after the default is set, so the constructor delegate, which receives this instance,
      // already sees _pos as E_OBSERVE.
      if (_c__Hitfix0_ctor != null)
      {
         __Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
      }
    }
    
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
        if(__Hitfix0_GetExtensionObject != null) return __Hitfix0_GetExtensionObject(__Hitfix_xluaStateTable, createIfMissing);
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
    
      [ProtoMember(1, IsRequired=true, Name="id1", DataFormat=DataFormat.TwosComplement)]
    public PacketID id1
    {
      get
      {
        if(__Hitfix0_get_id1 != null) return __Hitfix0_get_id1(__Hitfix_xluaStateTable);
        return this._id1;
      }
      set 
      {
        if(__Hitfix0_set_id1 != null) 
        {
            __Hitfix0_set_id1(__Hitfix_xluaStateTable, value);
            return;
        }
        this._id1 = value;
      }
    }
      [ProtoMember(2, IsRequired=true, Name="id2", DataFormat=DataFormat.TwosComplement)]
    public PacketID2 id2
    {
      get
      {
        if(__Hitfix0_get_id2 != null) return __Hitfix0_get_id2(__Hitfix_xluaStateTable);
        return this._id2;
      }
      set 
      {
        if(__Hitfix0_set_id2 != null) 
        {
            __Hitfix0_set_id2(__Hitfix_xluaStateTable, value);
            return;
        }
        this._id2 = value;
      }
    }
      [ProtoMember(3, IsRequired=true, Name="res", DataFormat=DataFormat.TwosComplement)]
    public ret_error_code res
    {
      get
      {
        if(__Hitfix0_get_res != null) return __Hitfix0_get_res(__Hitfix_xluaStateTable);
        return this._res;
      }
      set 
      {
        if(__Hitfix0_set_res != null) 
        {
            __Hitfix0_set_res(__Hitfix_xluaStateTable, value);
            return;
        }
        this._res = value;
      }
    }
    
    /// <summary>
    /// Optional with default 0: a slot of 0 is not written, and a message without tag 4 decodes to
    /// 0.
    /// </summary>
    [DefaultValue((int)0)]
    [ProtoMember(4, IsRequired=false, Name="slot", DataFormat=DataFormat.TwosComplement)]
    public int slot
    {
      get
      {
        if(__Hitfix0_get_slot != null) return __Hitfix0_get_slot(__Hitfix_xluaStateTable);
        return this._slot;
      }
      set 
      {
        if(__Hitfix0_set_slot != null) 
        {
            __Hitfix0_set_slot(__Hitfix_xluaStateTable, value);
            return;
        }
        this._slot = value;
      }
    }

    /// <summary>
    /// This default and the constructor assignment must stay equal. Otherwise an omitted pos
    /// decodes to a value other than the one the sender held.
    /// </summary>
    [DefaultValue(EPOS.E_OBSERVE)]
    [ProtoMember(5, IsRequired=false, Name="pos", DataFormat=DataFormat.TwosComplement)]
    public EPOS pos
    {
      get
      {
        if(__Hitfix0_get_pos != null) return __Hitfix0_get_pos(__Hitfix_xluaStateTable);
        return this._pos;
      }
      set 
      {
        if(__Hitfix0_set_pos != null) 
        {
            __Hitfix0_set_pos(__Hitfix_xluaStateTable, value);
            return;
        }
        this._pos = value;
      }
    }
  }
}
