/*
 * Holds one serializable message of two packet identifiers plus two required integers,
 * operte_usersn and usersn, mapped to protobuf tags 1 to 4. Every property and the extension
 * lookup first test a static XLua delegate and, when it is set, forward to it with the instance's
 * Lua state table. When the delegate is null they use the private field. The constructor is the
 * only place that fills the state table.
 */
namespace BELROREN
{
  using ProtoBuf;
  using System;

  [Serializable, ProtoContract(Name="CS_PacketRoomDeleteSongRes")]
  public class CS_PacketRoomDeleteSongRes : IExtensible
  {
    private PacketID _id1;
    private PacketID2 _id2;
    /// <summary>
    /// Backing field for tag 3. While a setter delegate is installed it keeps its last directly
    /// assigned value, because the delegate path returns before writing it.
    /// </summary>
    private int _operte_usersn;
    private int _usersn;
    private IExtension extensionObject;

    private global::XLua.LuaTable __Hitfix_xluaStateTable;
    private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
    private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
    private static XLua.__Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;
    private static XLua.__Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;
    private static XLua.__Gen_Hotfix_Delegate1237 __Hitfix0_get_id2;
    private static XLua.__Gen_Hotfix_Delegate1238 __Hitfix0_set_id2;
    private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_operte_usersn;
    private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_operte_usersn;
    private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_usersn;
    private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_usersn;


    public CS_PacketRoomDeleteSongRes()
    {
      if (_c__Hitfix0_ctor != null)
      {
         __Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
      }
    }
    
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
        // A set delegate replaces the extension lookup completely, so the local extensionObject is
        // then bypassed.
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
      /// Required and TwosComplement: the value is always written as a plain varint, so 0 still
      /// costs a byte and a negative number takes ten bytes.
      /// </summary>
      [ProtoMember(3, IsRequired=true, Name="operte_usersn", DataFormat=DataFormat.TwosComplement)]
    public int operte_usersn
    {
      get
      {
        if(__Hitfix0_get_operte_usersn != null) return __Hitfix0_get_operte_usersn(__Hitfix_xluaStateTable);
        return this._operte_usersn;
      }
      set 
      {
        if(__Hitfix0_set_operte_usersn != null) 
        {
            __Hitfix0_set_operte_usersn(__Hitfix_xluaStateTable, value);
            return;
        }
        this._operte_usersn = value;
      }
    }
      [ProtoMember(4, IsRequired=true, Name="usersn", DataFormat=DataFormat.TwosComplement)]
    public int usersn
    {
      get
      {
        if(__Hitfix0_get_usersn != null) return __Hitfix0_get_usersn(__Hitfix_xluaStateTable);
        return this._usersn;
      }
      set 
      {
        // Forwarded writes never touch _usersn. If only this setter delegate is set, a following
        // get returns the old field value, not the value just assigned.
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
