/*
 * Declares four protobuf-net message classes that form two request and response pairs: an info
 * request with only packet ids, an info response carrying completed ids, a daily count and
 * progress entries, a request naming one task id, and a response for that id with a result code
 * and two optional shop payloads. Every class follows the same rule. The constructor stores a
 * LuaTable from a static ctor delegate when one is assigned, and each accessor sends its work to
 * its own static delegate with that table when assigned, otherwise it reads or writes the backing
 * field. The two response lists are created once and exposed without setters, so data is added to
 * them, never swapped in.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using XLua;

namespace BELROREN
{
  /// <summary>
  /// Carries only the two required packet ids, so the serialized body is just tags 1 and 2.
  /// </summary>
  [Serializable]
  [global::ProtoBuf.ProtoContract(Name = "CS_PacketPicTaskInfoReq")]
  public class CS_PacketPicTaskInfoReq : global::ProtoBuf.IExtensible
  {
    private PacketID _id1;
    private PacketID2 _id2;
    private global::ProtoBuf.IExtension extensionObject;
    
    /// <summary>
    /// The table is taken only at construction; delegates assigned later do not give this instance
    /// one.
    /// </summary>
    public CS_PacketPicTaskInfoReq() {
      if (_c__Hitfix0_ctor != null)
      {
        __Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
      }
return;      
    }
    
    /// <summary>
    /// Returns the lazily created store for unknown tags; with createIfMissing false and nothing
    /// stored, the library path may return null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing){
      if (__Hitfix0_GetExtensionObject != null) { return __Hitfix0_GetExtensionObject(__Hitfix_xluaStateTable, createIfMissing); }
      return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
    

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
    private LuaTable __Hitfix_xluaStateTable;
	private  static __Gen_Hotfix_Delegate50 _c__Hitfix0_ctor ;
	private  static __Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject ;
	private  static __Gen_Hotfix_Delegate1235 __Hitfix0_get_id1 ;
	private  static __Gen_Hotfix_Delegate1236 __Hitfix0_set_id1 ;
	private  static __Gen_Hotfix_Delegate1237 __Hitfix0_get_id2 ;
	private  static __Gen_Hotfix_Delegate1238 __Hitfix0_set_id2 ;
  }
  
  /// <summary>
  /// Response for the info request. Required tags 1, 2 and 4 are always written, while the repeated
  /// tags 3 and 5 are written only when their lists have entries.
  /// </summary>
  [Serializable]
  [global::ProtoBuf.ProtoContract(Name = "CS_PacketPicTaskInfoRes")]
  public class CS_PacketPicTaskInfoRes : global::ProtoBuf.IExtensible
  {
    private PacketID _id1;
    private PacketID2 _id2;
    /// <summary>
    /// Created with the object and readonly, so protobuf-net adds the deserialized values into this
    /// same list instead of replacing it. A second deserialize into the same instance therefore
    /// appends to the old entries.
    /// </summary>
    private readonly List<int> _completeid = new List<int>();
    /// <summary>
    /// Required tag 4, so it is written even when 0, unlike an optional field with a default.
    /// </summary>
    private int _todaycnt;
    /// <summary>
    /// Same rule as _completeid: one list per instance, filled by adding.
    /// </summary>
    private readonly List<PicTaskProcess> _taskprocess = new List<PicTaskProcess>();
    private global::ProtoBuf.IExtension extensionObject;
    
    /// <summary>
    /// Field initializers for both lists run before this body, so the lists exist even when the
    /// ctor delegate is set.
    /// </summary>
    public CS_PacketPicTaskInfoRes() {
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
    
    /// <summary>
    /// Repeated field without IsPacked, so each id is written under its own tag 3. For example, ids
    /// 5 and 7 give two separate tag-value pairs, and an empty list writes nothing at all.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"completeid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<int> completeid
    {
      // Getter only: callers fill or clear the returned list. When the delegate is assigned, the
      // list it returns is used instead of _completeid.
      get { if (__Hitfix0_get_completeid != null) {  return __Hitfix0_get_completeid(__Hitfix_xluaStateTable); } return _completeid;}
    }
    
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"todaycnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int todaycnt
    {
      get { if (__Hitfix0_get_todaycnt != null) {  return __Hitfix0_get_todaycnt(__Hitfix_xluaStateTable); } return _todaycnt;} 
      set { if (__Hitfix0_set_todaycnt != null) { __Hitfix0_set_todaycnt(__Hitfix_xluaStateTable, value); return; } _todaycnt = value; }
    }
    
    /// <summary>
    /// Each PicTaskProcess is written as its own length-prefixed sub-message under tag 5, in list
    /// order.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, Name=@"taskprocess", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<PicTaskProcess> taskprocess
    {
      // With get_taskprocess assigned, readers and the deserializer work on whatever list the
      // delegate returns, not on _taskprocess.
      get { if (__Hitfix0_get_taskprocess != null) {  return __Hitfix0_get_taskprocess(__Hitfix_xluaStateTable); } return _taskprocess;}
    }
    /// <summary>
    /// Per-instance table passed to every routed accessor; null when no ctor delegate was assigned
    /// at construction.
    /// </summary>
    private LuaTable __Hitfix_xluaStateTable;
	private  static __Gen_Hotfix_Delegate50 _c__Hitfix0_ctor ;
	private  static __Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject ;
	private  static __Gen_Hotfix_Delegate1235 __Hitfix0_get_id1 ;
	private  static __Gen_Hotfix_Delegate1236 __Hitfix0_set_id1 ;
	private  static __Gen_Hotfix_Delegate1237 __Hitfix0_get_id2 ;
	private  static __Gen_Hotfix_Delegate1238 __Hitfix0_set_id2 ;
	private  static __Gen_Hotfix_Delegate255 __Hitfix0_get_completeid ;
	private  static __Gen_Hotfix_Delegate81 __Hitfix0_get_todaycnt ;
	private  static __Gen_Hotfix_Delegate102 __Hitfix0_set_todaycnt ;
	private  static __Gen_Hotfix_Delegate1301 __Hitfix0_get_taskprocess ;
  }
  
  /// <summary>
  /// Request naming one task; its three required fields are always written, so a taskid of 0 is
  /// still sent.
  /// </summary>
  [Serializable]
  [global::ProtoBuf.ProtoContract(Name = "CS_PacketPicTaskGetReq")]
  public class CS_PacketPicTaskGetReq : global::ProtoBuf.IExtensible
  {
    private PacketID _id1;
    private PacketID2 _id2;
    private int _taskid;
    private global::ProtoBuf.IExtension extensionObject;
    
    public CS_PacketPicTaskGetReq() {
      if (_c__Hitfix0_ctor != null)
      {
        __Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
      }
return;      
    }
    
    /// <summary>
    /// Same unknown-field store as the other classes in this file, kept in extensionObject.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing){
      if (__Hitfix0_GetExtensionObject != null) { return __Hitfix0_GetExtensionObject(__Hitfix_xluaStateTable, createIfMissing); }
      return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
    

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
    
    /// <summary>
    /// Written as a varint of the plain value; a negative id would take ten bytes under
    /// TwosComplement.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"taskid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int taskid
    {
      get { if (__Hitfix0_get_taskid != null) {  return __Hitfix0_get_taskid(__Hitfix_xluaStateTable); } return _taskid;} 
      set { if (__Hitfix0_set_taskid != null) { __Hitfix0_set_taskid(__Hitfix_xluaStateTable, value); return; } _taskid = value; }
    }
    /// <summary>
    /// Set only by the constructor and passed to each routed accessor.
    /// </summary>
    private LuaTable __Hitfix_xluaStateTable;
	private  static __Gen_Hotfix_Delegate50 _c__Hitfix0_ctor ;
	private  static __Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject ;
	private  static __Gen_Hotfix_Delegate1235 __Hitfix0_get_id1 ;
	private  static __Gen_Hotfix_Delegate1236 __Hitfix0_set_id1 ;
	private  static __Gen_Hotfix_Delegate1237 __Hitfix0_get_id2 ;
	private  static __Gen_Hotfix_Delegate1238 __Hitfix0_set_id2 ;
	private  static __Gen_Hotfix_Delegate81 __Hitfix0_get_taskid ;
	private  static __Gen_Hotfix_Delegate102 __Hitfix0_set_taskid ;
  }
  
  /// <summary>
  /// Response for one task. res is tag 4 here but tag 3 in other responses, so field numbers cannot
  /// be copied between classes by position.
  /// </summary>
  [Serializable]
  [global::ProtoBuf.ProtoContract(Name = "CS_PacketPicTaskGetRes")]
  public class CS_PacketPicTaskGetRes : global::ProtoBuf.IExtensible
  {
    private PacketID _id1;
    private PacketID2 _id2;
    private int _taskid;
    private ret_error_code _res;
    /// <summary>
    /// Both shop fields start as null, matching their DefaultValue(null), so a reply built without
    /// them leaves tags 5 and 6 off the wire.
    /// </summary>
    private ShopUnzippedInfo _unzippedinfo;
    private ShopUnzippedInfo _unzippedinfo2;
    private global::ProtoBuf.IExtension extensionObject;
    
    /// <summary>
    /// Same construction rule: the LuaTable exists only if the ctor delegate was assigned before
    /// this instance was made.
    /// </summary>
    public CS_PacketPicTaskGetRes() {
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
    
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"taskid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int taskid
    {
      get { if (__Hitfix0_get_taskid != null) {  return __Hitfix0_get_taskid(__Hitfix_xluaStateTable); } return _taskid;} 
      set { if (__Hitfix0_set_taskid != null) { __Hitfix0_set_taskid(__Hitfix_xluaStateTable, value); return; } _taskid = value; }
    }
    
    /// <summary>
    /// Required, so an error code whose integer value is 0 is still written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ret_error_code res
    {
      get { if (__Hitfix0_get_res != null) {  return __Hitfix0_get_res(__Hitfix_xluaStateTable); } return _res;} 
      set { if (__Hitfix0_set_res != null) { __Hitfix0_set_res(__Hitfix_xluaStateTable, value); return; } _res = value; }
    }
    
    /// <summary>
    /// Optional nested message under tag 5; a null value writes nothing, and a reader that gets no
    /// tag 5 keeps null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"unzippedinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ShopUnzippedInfo unzippedinfo
    {
      get { if (__Hitfix0_get_unzippedinfo != null) {  return __Hitfix0_get_unzippedinfo(__Hitfix_xluaStateTable); } return _unzippedinfo;} 
      set { if (__Hitfix0_set_unzippedinfo != null) { __Hitfix0_set_unzippedinfo(__Hitfix_xluaStateTable, value); return; } _unzippedinfo = value; }
    }
    
    /// <summary>
    /// Same type and handling as unzippedinfo but under tag 6, so the two payloads stay apart on
    /// the wire by tag alone.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"unzippedinfo2", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ShopUnzippedInfo unzippedinfo2
    {
      get { if (__Hitfix0_get_unzippedinfo2 != null) {  return __Hitfix0_get_unzippedinfo2(__Hitfix_xluaStateTable); } return _unzippedinfo2;} 
      set { if (__Hitfix0_set_unzippedinfo2 != null) { __Hitfix0_set_unzippedinfo2(__Hitfix_xluaStateTable, value); return; } _unzippedinfo2 = value; }
    }
    /// <summary>
    /// Handed to every delegate call made by this instance.
    /// </summary>
    private LuaTable __Hitfix_xluaStateTable;
	/// <summary>
	/// Static, so one assignment reroutes the member for all instances. unzippedinfo and
	/// unzippedinfo2 share delegate types 1258 and 54.
	/// </summary>
	private  static __Gen_Hotfix_Delegate50 _c__Hitfix0_ctor ;
	private  static __Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject ;
	private  static __Gen_Hotfix_Delegate1235 __Hitfix0_get_id1 ;
	private  static __Gen_Hotfix_Delegate1236 __Hitfix0_set_id1 ;
	private  static __Gen_Hotfix_Delegate1237 __Hitfix0_get_id2 ;
	private  static __Gen_Hotfix_Delegate1238 __Hitfix0_set_id2 ;
	private  static __Gen_Hotfix_Delegate81 __Hitfix0_get_taskid ;
	private  static __Gen_Hotfix_Delegate102 __Hitfix0_set_taskid ;
	private  static __Gen_Hotfix_Delegate1239 __Hitfix0_get_res ;
	private  static __Gen_Hotfix_Delegate1240 __Hitfix0_set_res ;
	private  static __Gen_Hotfix_Delegate1258 __Hitfix0_get_unzippedinfo ;
	private  static __Gen_Hotfix_Delegate54 __Hitfix0_set_unzippedinfo ;
	private  static __Gen_Hotfix_Delegate1258 __Hitfix0_get_unzippedinfo2 ;
	private  static __Gen_Hotfix_Delegate54 __Hitfix0_set_unzippedinfo2 ;
  }
  
}
