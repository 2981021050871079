/*
 * Holds one request message for protobuf-net with four required fields (two packet ids, an enum
 * position and an int point), all always written as varints. The constructor and each accessor
 * behave the same way: if a static delegate field is assigned, the call goes to it with the
 * instance's LuaTable and the backing field is bypassed; otherwise the plain field is used.
 */
using System;
using UnityEngine;
using XLua;

namespace BELROREN
{
  [Serializable]
  [global::ProtoBuf.ProtoContract(Name = "CS_PacketHouseEnterPosReq")]
  public class CS_PacketHouseEnterPosReq : global::ProtoBuf.IExtensible
  {
    private PacketID _id1;
    private PacketID2 _id2;
    /// <summary>
    /// Enum value written on the wire as its underlying integer, so renumbering SOCIAL_ROOM_POS
    /// members changes what the peer reads.
    /// </summary>
    private SOCIAL_ROOM_POS _pos;
    private int _point;
    /// <summary>
    /// Created on demand by Extensible.GetExtensionObject to keep fields with undeclared tags from
    /// a received message.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    
    /// <summary>
    /// The LuaTable is taken only here, so a ctor delegate assigned after construction does not
    /// give an existing instance a table.
    /// </summary>
    public CS_PacketHouseEnterPosReq() {
      if (_c__Hitfix0_ctor != null)
      {
        __Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
      }
return;      
    }
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing){
      if (__Hitfix0_GetExtensionObject != null) { return __Hitfix0_GetExtensionObject(__Hitfix_xluaStateTable, createIfMissing); }
      return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
    

    /// <summary>
    /// Tag numbers, not property names, identify fields on the wire; changing 1 to 4 here breaks
    /// agreement with the other side.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PacketID id1
    {
      get { if (__Hitfix0_get_id1 != null) {  return __Hitfix0_get_id1(__Hitfix_xluaStateTable); } return _id1;} 
      set { if (__Hitfix0_set_id1 != null) { __Hitfix0_set_id1(__Hitfix_xluaStateTable, value); return; } _id1 = value; }
    }
    
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PacketID2 id2
    {
      get { if (__Hitfix0_get_id2 != null) {  return __Hitfix0_get_id2(__Hitfix_xluaStateTable); } return _id2;} 
      set { if (__Hitfix0_set_id2 != null) { __Hitfix0_set_id2(__Hitfix_xluaStateTable, value); return; } _id2 = value; }
    }
    
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public SOCIAL_ROOM_POS pos
    {
      // When get_pos is assigned, the value comes from the delegate and _pos is ignored, even if
      // it was set earlier.
      get { if (__Hitfix0_get_pos != null) {  return __Hitfix0_get_pos(__Hitfix_xluaStateTable); } return _pos;} 
      set { if (__Hitfix0_set_pos != null) { __Hitfix0_set_pos(__Hitfix_xluaStateTable, value); return; } _pos = value; }
    }
    
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int point
    {
      get { if (__Hitfix0_get_point != null) {  return __Hitfix0_get_point(__Hitfix_xluaStateTable); } return _point;} 
      set { if (__Hitfix0_set_point != null) { __Hitfix0_set_point(__Hitfix_xluaStateTable, value); return; } _point = value; }
    }
    /// <summary>
    /// Passed to every routed accessor of this instance; it stays null when no ctor delegate was
    /// set at construction.
    /// </summary>
    private LuaTable __Hitfix_xluaStateTable;
	private  static __Gen_Hotfix_Delegate50 _c__Hitfix0_ctor ;
	private  static __Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject ;
	private  static __Gen_Hotfix_Delegate1235 __Hitfix0_get_id1 ;
	private  static __Gen_Hotfix_Delegate1236 __Hitfix0_set_id1 ;
	private  static __Gen_Hotfix_Delegate1237 __Hitfix0_get_id2 ;
	private  static __Gen_Hotfix_Delegate1238 __Hitfix0_set_id2 ;
	private  static __Gen_Hotfix_Delegate1144 __Hitfix0_get_pos ;
	private  static __Gen_Hotfix_Delegate1145 __Hitfix0_set_pos ;
	private  static __Gen_Hotfix_Delegate81 __Hitfix0_get_point ;
	private  static __Gen_Hotfix_Delegate102 __Hitfix0_set_point ;
  }
  
}
