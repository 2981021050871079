/*
 * Holds a serializable message of two packet identifiers and a required EPOS value pos, at
 * protobuf tags 1 to 3. Each accessor tests its static XLua delegate on every call and, when it is
 * set, forwards the value with the instance's Lua table. Otherwise the private field is used, and
 * the constructor is the sole writer of that table.
 */
namespace BELROREN
{
  using ProtoBuf;
  using System;

  [Serializable, ProtoContract(Name="CS_PacketRoomSetPosReq")]
  public class CS_PacketRoomSetPosReq : IExtensible
  {
    private PacketID _id1;
    private PacketID2 _id2;
    /// <summary>
    /// Starts at the enum's zero value, since this constructor assigns nothing. It is still
    /// written, because the member is required.
    /// </summary>
    private EPOS _pos;
    private IExtension extensionObject;

    private global::XLua.LuaTable __Hitfix_xluaStateTable;
    private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
    private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
    private static XLua.__Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;
    private static XLua.__Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;
    private static XLua.__Gen_Hotfix_Delegate1237 __Hitfix0_get_id2;
    private static XLua.__Gen_Hotfix_Delegate1238 __Hitfix0_set_id2;
    private static XLua.__Gen_Hotfix_Delegate1246 __Hitfix0_get_pos;
    private static XLua.__Gen_Hotfix_Delegate649 __Hitfix0_set_pos;


    public CS_PacketRoomSetPosReq()
    {
      if (_c__Hitfix0_ctor != null)
      {
         __Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
      }
    }
    
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
        // Forwards even when the state table is null, leaving the delegate to handle an instance
        // built without one.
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
      /// <summary>
      /// The enum is sent as its underlying integer varint, so renumbering EPOS members changes
      /// what the receiver decodes.
      /// </summary>
      [ProtoMember(3, IsRequired=true, Name="pos", DataFormat=DataFormat.TwosComplement)]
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
        // Skipped when the setter delegate is set, so _pos then keeps its earlier value.
        this._pos = value;
      }
    }
  }
}
