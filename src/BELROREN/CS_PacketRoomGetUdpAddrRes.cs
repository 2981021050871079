/*
 * Holds a serializable message of two packet identifiers plus a required string ip and integer
 * port, as protobuf tags 1 to 4. A static XLua delegate per accessor overrides the field access
 * when set, receiving the Lua table that the constructor delegate returned. The constructor is the
 * only place that assigns that table.
 */
namespace BELROREN
{
  using ProtoBuf;
  using System;

  [Serializable, ProtoContract(Name="CS_PacketRoomGetUdpAddrRes")]
  public class CS_PacketRoomGetUdpAddrRes : IExtensible
  {
    private PacketID _id1;
    private PacketID2 _id2;
    /// <summary>
    /// Starts null until it is assigned or read from the wire. DataFormat.Default writes it as a
    /// length-prefixed UTF-8 string.
    /// </summary>
    private string _ip;
    /// <summary>
    /// A plain int with no range check anywhere in this type, so any value, including negatives or
    /// numbers above 65535, is stored and sent exactly as given.
    /// </summary>
    private int _port;
    private IExtension extensionObject;

    private global::XLua.LuaTable __Hitfix_xluaStateTable;
    private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
    private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
    private static XLua.__Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;
    private static XLua.__Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;
    private static XLua.__Gen_Hotfix_Delegate1237 __Hitfix0_get_id2;
    private static XLua.__Gen_Hotfix_Delegate1238 __Hitfix0_set_id2;
    private static XLua.__Gen_Hotfix_Delegate51 __Hitfix0_get_ip;
    private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set_ip;
    private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_port;
    private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_port;


    public CS_PacketRoomGetUdpAddrRes()
    {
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
      /// <summary>
      /// When the getter delegate is set, its return value, not _ip, is what gets serialized.
      /// </summary>
      [ProtoMember(3, IsRequired=true, Name="ip", DataFormat=DataFormat.Default)]
    public string ip
    {
      get
      {
        if(__Hitfix0_get_ip != null) return __Hitfix0_get_ip(__Hitfix_xluaStateTable);
        return this._ip;
      }
      set 
      {
        if(__Hitfix0_set_ip != null) 
        {
            __Hitfix0_set_ip(__Hitfix_xluaStateTable, value);
            return;
        }
        this._ip = value;
      }
    }
      /// <summary>
      /// TwosComplement varint: a port of 8080 encodes as two varint bytes after the tag, while a
      /// negative value would take ten.
      /// </summary>
      [ProtoMember(4, IsRequired=true, Name="port", DataFormat=DataFormat.TwosComplement)]
    public int port
    {
      get
      {
        if(__Hitfix0_get_port != null) return __Hitfix0_get_port(__Hitfix_xluaStateTable);
        return this._port;
      }
      set 
      {
        // A set delegate takes the write, and _port is left unchanged.
        if(__Hitfix0_set_port != null) 
        {
            __Hitfix0_set_port(__Hitfix_xluaStateTable, value);
            return;
        }
        this._port = value;
      }
    }
  }
}
