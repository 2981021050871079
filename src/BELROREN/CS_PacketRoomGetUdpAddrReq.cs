/*
 * Holds a serializable message that carries only the two packet identifiers, as required protobuf
 * tags 1 and 2, with no payload of its own. The constructor and accessors follow the
 * delegate-or-field pattern: a non-null static XLua delegate takes the call along with the
 * instance's Lua table, and otherwise the backing field is read or written.
 */
namespace BELROREN
{
  using ProtoBuf;
  using System;

  [Serializable, ProtoContract(Name="CS_PacketRoomGetUdpAddrReq")]
  public class CS_PacketRoomGetUdpAddrReq : IExtensible
  {
    private PacketID _id1;
    private PacketID2 _id2;
    private IExtension extensionObject;

    private global::XLua.LuaTable __Hitfix_xluaStateTable;
    private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
    private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
    private static XLua.__Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;
    private static XLua.__Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;
    private static XLua.__Gen_Hotfix_Delegate1237 __Hitfix0_get_id2;
    private static XLua.__Gen_Hotfix_Delegate1238 __Hitfix0_set_id2;


    public CS_PacketRoomGetUdpAddrReq()
    {
      // When no delegate is set, the Lua state table stays null and the object acts as a plain
      // data holder.
      if (_c__Hitfix0_ctor != null)
      {
         __Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
      }
    }
    
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
        if(__Hitfix0_GetExtensionObject != null) return __Hitfix0_GetExtensionObject(__Hitfix_xluaStateTable, createIfMissing);
      // With createIfMissing true, this assigns a new extension object into the field on first
      // use; with false, it returns the field as it stands, which may be null.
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
  }
}
