/*
 * Holds a serializable message of two packet identifiers and a required integer song, mapped to
 * protobuf tags 1, 2 and 3. Construction asks an optional static XLua delegate for a per-instance
 * Lua table. Each later get or set, and the extension lookup, is sent to its own static delegate
 * with that table when one is set, or to the private field otherwise.
 */
namespace BELROREN
{
  using ProtoBuf;
  using System;

  [Serializable, ProtoContract(Name="CS_PacketRoomSelectSongReq")]
  public class CS_PacketRoomSelectSongReq : IExtensible
  {
    private PacketID _id1;
    private PacketID2 _id2;
    /// <summary>
    /// An integer with no bounds check. 0 is both the initial value and a value that is still
    /// written, because the member is required.
    /// </summary>
    private int _song;
    private IExtension extensionObject;

    private global::XLua.LuaTable __Hitfix_xluaStateTable;
    private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
    private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
    private static XLua.__Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;
    private static XLua.__Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;
    private static XLua.__Gen_Hotfix_Delegate1237 __Hitfix0_get_id2;
    private static XLua.__Gen_Hotfix_Delegate1238 __Hitfix0_set_id2;
    private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_song;
    private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_song;


    public CS_PacketRoomSelectSongReq()
    {
      if (_c__Hitfix0_ctor != null)
      {
         __Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
      }
    }
    
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
        // Forwarding here means protobuf-net uses whatever extension object the delegate returns
        // instead of the local one.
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
      /// The tag number 3, not the property name, identifies this value on the wire. Renaming the
      /// property keeps compatibility, but changing the tag does not.
      /// </summary>
      [ProtoMember(3, IsRequired=true, Name="song", DataFormat=DataFormat.TwosComplement)]
    public int song
    {
      get
      {
        if(__Hitfix0_get_song != null) return __Hitfix0_get_song(__Hitfix_xluaStateTable);
        return this._song;
      }
      set 
      {
        if(__Hitfix0_set_song != null) 
        {
            __Hitfix0_set_song(__Hitfix_xluaStateTable, value);
            return;
        }
        this._song = value;
      }
    }
  }
}
