/*
 * Holds one serializable message of two packet identifiers and an optional integer usersn, which
 * protobuf-net reads and writes through the public properties. Each accessor first checks a static
 * XLua delegate. If one is set, the call goes to it with this instance's Lua state table;
 * otherwise the private backing field is used.
 */
namespace BELROREN
{
  using ProtoBuf;
  using System;
  using System.ComponentModel;

  [Serializable, ProtoContract(Name="CS_PacketRoomDeleteSongReq")]
  public class CS_PacketRoomDeleteSongReq : IExtensible
  {
    private PacketID _id1;
    private PacketID2 _id2;
    private int _usersn;
    private IExtension extensionObject;

    /// <summary>
    /// Lua table returned by the constructor delegate and passed to every accessor delegate. It is
    /// null when no constructor delegate existed at construction.
    /// </summary>
    private global::XLua.LuaTable __Hitfix_xluaStateTable;
    private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
    private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
    private static XLua.__Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;
    private static XLua.__Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;
    private static XLua.__Gen_Hotfix_Delegate1237 __Hitfix0_get_id2;
    private static XLua.__Gen_Hotfix_Delegate1238 __Hitfix0_set_id2;
    private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_usersn;
    private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_usersn;


    public CS_PacketRoomDeleteSongReq()
    {
      // Checked only once, here, so an instance created before this delegate is installed keeps a
      // null state table.
      if (_c__Hitfix0_ctor != null)
      {
         __Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
      }
    }
    
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
        if(__Hitfix0_GetExtensionObject != null) return __Hitfix0_GetExtensionObject(__Hitfix_xluaStateTable, createIfMissing);
      // protobuf-net stores unknown fields read from the wire in this object, and creates it only
      // when createIfMissing is true.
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
    /// Optional with default 0: protobuf-net skips writing usersn when it is 0, and a missing field
    /// leaves it at 0.
    /// </summary>
    [DefaultValue((int)0)]
    [ProtoMember(3, IsRequired=false, Name="usersn", DataFormat=DataFormat.TwosComplement)]
    public int usersn
    {
      get
      {
        if(__Hitfix0_get_usersn != null) return __Hitfix0_get_usersn(__Hitfix_xluaStateTable);
        return this._usersn;
      }
      set 
      {
        if(__Hitfix0_set_usersn != null) 
        {
            __Hitfix0_set_usersn(__Hitfix_xluaStateTable, value);
            return;
        }
        this._usersn = value;
      }
    }
  }
}
