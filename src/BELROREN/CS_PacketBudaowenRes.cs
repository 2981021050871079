/*
 * Holds one response message for protobuf-net: tags 1 to 5 are required and always written, tags 6
 * and 7 are optional, and any fields the class does not declare are kept in an extension store.
 * Each property accessor and the constructor first test a static delegate field. When that
 * delegate is assigned, the call goes to it together with the instance's LuaTable, and the backing
 * field is neither read nor written. Otherwise the plain backing field is used. The LuaTable is
 * taken only in the constructor, so an instance built before the ctor delegate was assigned has no
 * table.
 */
using System;
using UnityEngine;
using XLua;

namespace BELROREN
{
  [Serializable]
  [global::ProtoBuf.ProtoContract(Name = "CS_PacketBudaowenRes")]
  public class CS_PacketBudaowenRes : global::ProtoBuf.IExtensible
  {
    private PacketID _id1;
    private PacketID2 _id2;
    private ret_error_code _res;
    private int _idx;
    private int _usersn;
    /// <summary>
    /// Starts as null, which matches the DefaultValue(null) on tag 6, so a reply built without shop
    /// data leaves the tag off the wire.
    /// </summary>
    private ShopUnzippedInfo _unzippedinfo;
    /// <summary>
    /// The explicit 0 matches DefaultValue(default(int)) on tag 7. protobuf-net skips writing a
    /// value equal to its default, so a seed of 0 is not sent, and a reader that gets no tag 7
    /// keeps 0.
    /// </summary>
    private int _randseed = 0;
    /// <summary>
    /// Filled lazily by Extensible.GetExtensionObject; holds wire fields with tags this class does
    /// not declare, so they survive a read followed by a write.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    
    /// <summary>
    /// When the ctor delegate is set, its result becomes this instance's LuaTable, which every
    /// routed accessor later passes on; otherwise the table stays null.
    /// </summary>
    public CS_PacketBudaowenRes() {
      if (_c__Hitfix0_ctor != null)
      {
        __Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
      }
return;      
    }
    
    /// <summary>
    /// With createIfMissing false and no unknown fields seen, the library path can hand back null,
    /// so callers must allow for it.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing){
      if (__Hitfix0_GetExtensionObject != null) { return __Hitfix0_GetExtensionObject(__Hitfix_xluaStateTable, createIfMissing); }
      return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
    

    /// <summary>
    /// TwosComplement writes the plain integer value as a varint: small positive values take one
    /// byte, while any negative value, such as -1, takes ten.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PacketID id1
    {
      // A setter that goes to its delegate returns before touching _id1, so while the delegates
      // are assigned the backing field can hold an old value.
      get { if (__Hitfix0_get_id1 != null) {  return __Hitfix0_get_id1(__Hitfix_xluaStateTable); } return _id1;} 
      set { if (__Hitfix0_set_id1 != null) { __Hitfix0_set_id1(__Hitfix_xluaStateTable, value); return; } _id1 = value; }
    }
    
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PacketID2 id2
    {
      get { if (__Hitfix0_get_id2 != null) {  return __Hitfix0_get_id2(__Hitfix_xluaStateTable); } return _id2;} 
      set { if (__Hitfix0_set_id2 != null) { __Hitfix0_set_id2(__Hitfix_xluaStateTable, value); return; } _id2 = value; }
    }
    
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ret_error_code res
    {
      get { if (__Hitfix0_get_res != null) {  return __Hitfix0_get_res(__Hitfix_xluaStateTable); } return _res;} 
      set { if (__Hitfix0_set_res != null) { __Hitfix0_set_res(__Hitfix_xluaStateTable, value); return; } _res = value; }
    }
    
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"idx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int idx
    {
      get { if (__Hitfix0_get_idx != null) {  return __Hitfix0_get_idx(__Hitfix_xluaStateTable); } return _idx;} 
      set { if (__Hitfix0_set_idx != null) { __Hitfix0_set_idx(__Hitfix_xluaStateTable, value); return; } _idx = value; }
    }
    
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"usersn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int usersn
    {
      get { if (__Hitfix0_get_usersn != null) {  return __Hitfix0_get_usersn(__Hitfix_xluaStateTable); } return _usersn;} 
      set { if (__Hitfix0_set_usersn != null) { __Hitfix0_set_usersn(__Hitfix_xluaStateTable, value); return; } _usersn = value; }
    }
    
    /// <summary>
    /// Nested message written as a length-prefixed sub-message; a null value is treated as absent
    /// rather than as an empty message.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"unzippedinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ShopUnzippedInfo unzippedinfo
    {
      get { if (__Hitfix0_get_unzippedinfo != null) {  return __Hitfix0_get_unzippedinfo(__Hitfix_xluaStateTable); } return _unzippedinfo;} 
      set { if (__Hitfix0_set_unzippedinfo != null) { __Hitfix0_set_unzippedinfo(__Hitfix_xluaStateTable, value); return; } _unzippedinfo = value; }
    }
    
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"randseed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int randseed
    {
      get { if (__Hitfix0_get_randseed != null) {  return __Hitfix0_get_randseed(__Hitfix_xluaStateTable); } return _randseed;} 
      set { if (__Hitfix0_set_randseed != null) { __Hitfix0_set_randseed(__Hitfix_xluaStateTable, value); return; } _randseed = value; }
    }
    /// <summary>
    /// Per-instance state handed to every routed call; it is set only by the constructor.
    /// </summary>
    private LuaTable __Hitfix_xluaStateTable;
	/// <summary>
	/// Static, so assigning one of these delegates changes the behaviour of every instance of this
	/// class at once. The same delegate type serves every int getter here (81) and every int setter
	/// (102).
	/// </summary>
	private  static __Gen_Hotfix_Delegate50 _c__Hitfix0_ctor ;
	private  static __Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject ;
	private  static __Gen_Hotfix_Delegate1235 __Hitfix0_get_id1 ;
	private  static __Gen_Hotfix_Delegate1236 __Hitfix0_set_id1 ;
	private  static __Gen_Hotfix_Delegate1237 __Hitfix0_get_id2 ;
	private  static __Gen_Hotfix_Delegate1238 __Hitfix0_set_id2 ;
	private  static __Gen_Hotfix_Delegate1239 __Hitfix0_get_res ;
	private  static __Gen_Hotfix_Delegate1240 __Hitfix0_set_res ;
	private  static __Gen_Hotfix_Delegate81 __Hitfix0_get_idx ;
	private  static __Gen_Hotfix_Delegate102 __Hitfix0_set_idx ;
	private  static __Gen_Hotfix_Delegate81 __Hitfix0_get_usersn ;
	private  static __Gen_Hotfix_Delegate102 __Hitfix0_set_usersn ;
	private  static __Gen_Hotfix_Delegate1258 __Hitfix0_get_unzippedinfo ;
	private  static __Gen_Hotfix_Delegate54 __Hitfix0_set_unzippedinfo ;
	private  static __Gen_Hotfix_Delegate81 __Hitfix0_get_randseed ;
	private  static __Gen_Hotfix_Delegate102 __Hitfix0_set_randseed ;
  }
  
}
