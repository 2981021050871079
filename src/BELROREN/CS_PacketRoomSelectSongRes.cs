/*
 * Holds a serializable message of two packet identifiers plus required integers usersn and song,
 * at protobuf tags 1 to 4. The static XLua delegate fields form one slot each for the constructor,
 * every accessor and the extension lookup. Any slot left null makes that one member use its
 * backing field, so field and delegate paths can be mixed member by member within one instance.
 */
namespace BELROREN
{
  using ProtoBuf;
  using System;

  [Serializable, ProtoContract(Name="CS_PacketRoomSelectSongRes")]
  public class CS_PacketRoomSelectSongRes : IExtensible
  {
    private PacketID _id1;
    private PacketID2 _id2;
    private int _usersn;
    private int _song;
    private IExtension extensionObject;

    /// <summary>
    /// Filled once by the constructor delegate. Accessor delegates installed afterwards still get
    /// this same table, or null if none existed at construction.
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
    /// <summary>
    /// The getter and setter slots for song are separate, so one may be set while the other is
    /// null.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_song;
    private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_song;


    public CS_PacketRoomSelectSongRes()
    {
      if (_c__Hitfix0_ctor != null)
      {
         __Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
      }
    }
    
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
        if(__Hitfix0_GetExtensionObject != null) return __Hitfix0_GetExtensionObject(__Hitfix_xluaStateTable, createIfMissing);
      // Keeps unknown fields from incoming data in extensionObject, so extra tags survive when the
      // object is read and then written again.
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
      /// Required: protobuf-net writes usersn even when it is 0, so the field is always present on
      /// the wire.
      /// </summary>
      [ProtoMember(3, IsRequired=true, Name="usersn", DataFormat=DataFormat.TwosComplement)]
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
      /// <summary>
      /// song uses tag 4 here but tag 3 in CS_PacketRoomSelectSongReq, where this type puts usersn.
      /// Bytes of one type decoded as the other would therefore misplace the values.
      /// </summary>
      [ProtoMember(4, IsRequired=true, Name="song", DataFormat=DataFormat.TwosComplement)]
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
