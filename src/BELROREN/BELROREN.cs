/*
 * Defines protobuf-net message contracts. Each one carries id1 and id2 at tags 1 and 2, followed
 * by its own bools, ints, a result value or a nickname string. The classes only hold data;
 * protobuf-net encodes and decodes them through their properties. Any constructor, accessor or
 * GetExtensionObject call can be redirected to Lua through static XLua delegate fields. The
 * constructor hook, if installed, returns a per-instance LuaTable, which is then passed to every
 * other hook. While a hook field is null, the plain backing field or protobuf-net's extension
 * helper is used instead.
 */
namespace BELROREN{
#pragma warning disable 0169, 0414
using System;
using UnityEngine;
using XLua;
using Object = UnityEngine.Object;

    /// <summary>
    /// Four required members: id1 and id2 at tags 1 and 2, then two bools at tags 3 and 4. The
    /// contract Name is only a label. On the wire each field is identified by its tag number, so
    /// renumbering a member breaks decoding on the other side, while renaming the C# property does
    /// not.
    /// </summary>
    [ProtoBuf.ProtoContract(Name=@"CS_PacketHideInviteSettingReq")]
  [System.Serializable]
  public class CS_PacketHideInviteSettingReq : ProtoBuf.IExtensible {

  /// <summary>
  /// Backing store used only while no id1 hook is installed. Once the setter hook is set, this
  /// field goes stale, because the setter returns before assigning it.
  /// </summary>
  private PacketID _id1;
    /// <summary>
    /// IsRequired = true makes protobuf-net write tag 1 even when the value equals its default, so
    /// the field is present in every encoded message.
    /// </summary>
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  public PacketID id1
  {
           // protobuf-net reads through this getter when serializing. A Lua getter hook therefore
           // changes what goes on the wire, not just what callers see.
           get {if(__Hitfix0_get_id1 != null) return __Hitfix0_get_id1(this.__Hitfix_xluaStateTable); return _id1; }
      
           // With a setter hook installed, decoded values also flow into Lua, and _id1 keeps
           // whatever it held before.
           set {if(__Hitfix0_set_id1 != null){ __Hitfix0_set_id1(this.__Hitfix_xluaStateTable, value); return;}            _id1 = value; }
       }

  private PacketID2 _id2;
    /// <summary>
    /// TwosComplement selects the ordinary varint encoding. Small non-negative values take one or
    /// two bytes; a negative value is sign-extended and takes ten.
    /// </summary>
    [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  public PacketID2 id2
  {
           get {if(__Hitfix0_get_id2 != null) return __Hitfix0_get_id2(this.__Hitfix_xluaStateTable); return _id2; }
      
           set {if(__Hitfix0_set_id2 != null){ __Hitfix0_set_id2(this.__Hitfix_xluaStateTable, value); return;}            _id2 = value; }
       }

  /// <summary>
  /// Starts false; the constructor assigns nothing, so an unset message encodes false at tag 3.
  /// </summary>
  private bool _accept_invite_hide;
    /// <summary>
    /// DataFormat.Default for a bool writes a varint of 0 or 1 after the tag.
    /// </summary>
    [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"accept_invite_hide", DataFormat = ProtoBuf.DataFormat.Default)]
  public bool accept_invite_hide
  {
           get {if(__Hitfix0_get_accept_invite_hide != null) return __Hitfix0_get_accept_invite_hide(this.__Hitfix_xluaStateTable); return _accept_invite_hide; }
      
           set {if(__Hitfix0_set_accept_invite_hide != null){ __Hitfix0_set_accept_invite_hide(this.__Hitfix_xluaStateTable, value); return;}            _accept_invite_hide = value; }
       }

  /// <summary>
  /// Same handling as accept_invite_hide, but at tag 4. Both bools are written on every encode
  /// because each is marked required.
  /// </summary>
  private bool _need_invite_tohide;
    [ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"need_invite_tohide", DataFormat = ProtoBuf.DataFormat.Default)]
  public bool need_invite_tohide
  {
           get {if(__Hitfix0_get_need_invite_tohide != null) return __Hitfix0_get_need_invite_tohide(this.__Hitfix_xluaStateTable); return _need_invite_tohide; }
      
           set {if(__Hitfix0_set_need_invite_tohide != null){ __Hitfix0_set_need_invite_tohide(this.__Hitfix_xluaStateTable, value); return;}            _need_invite_tohide = value; }
       }
  /// <summary>
  /// Holds fields that arrive with tags this class does not declare (anything outside 1 to 4), so
  /// they survive a decode followed by a re-encode. Stays null until something asks for it with
  /// createIfMissing.
  /// </summary>
  private ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// When the hook is set, Lua fully replaces extension storage and extensionObject is bypassed.
    /// Otherwise protobuf-net's helper returns the existing object. It creates one into the ref
    /// field when createIfMissing is true, and returns null when it is false and none exists yet.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {if(__Hitfix0_GetExtensionObject != null) return __Hitfix0_GetExtensionObject(__Hitfix_xluaStateTable, createIfMissing);  
      return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

        #region __Hitfix
    
/// <summary>
/// Passed as the first argument to every hook. It is assigned only in the constructor, so it stays
/// null for objects built while _c__Hitfix0_ctor was null, even if other hooks are installed later.
/// </summary>
private XLua.LuaTable __Hitfix_xluaStateTable;
      /// <summary>
      /// Static, so installing it affects every instance of this class created afterward. Each
      /// message class declares its own set of these fields, so hooking one class leaves the others
      /// unchanged.
      /// </summary>
      private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor = null;
    
    /// <summary>
    /// Once set, it is consulted by every extension lookup on every instance of this class.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject = null;
    
    /// <summary>
    /// Getter and setter hooks are separate fields. With only the getter installed, reads come from
    /// Lua while writes still land in _id1 and are never seen by callers.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate1235 __Hitfix0_get_id1 = null;
    
    private static XLua.__Gen_Hotfix_Delegate1236 __Hitfix0_set_id1 = null;
    
    private static XLua.__Gen_Hotfix_Delegate1237 __Hitfix0_get_id2 = null;
    
    private static XLua.__Gen_Hotfix_Delegate1238 __Hitfix0_set_id2 = null;
    
    /// <summary>
    /// Both bool properties use the same delegate types for their getter and setter hooks, so one
    /// Lua function shape fits either. Each still has its own field and can be hooked
    /// independently.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate52 __Hitfix0_get_accept_invite_hide = null;
    
    private static XLua.__Gen_Hotfix_Delegate53 __Hitfix0_set_accept_invite_hide = null;
    
    private static XLua.__Gen_Hotfix_Delegate52 __Hitfix0_get_need_invite_tohide = null;
    
    private static XLua.__Gen_Hotfix_Delegate53 __Hitfix0_set_need_invite_tohide = null;
    
    
    /// <summary>
    /// The constructor hook runs before any property is touched. When Lua receives this, all
    /// backing fields still hold their defaults (PacketID defaults, false, null extension).
    /// </summary>
    public CS_PacketHideInviteSettingReq () {
            if (_c__Hitfix0_ctor != null) {
                this.__Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
            }
        }
    #endregion
  }
    

    /// <summary>
    /// Same tags, types and hook layout as CS_PacketHideInviteSettingReq. The two encode
    /// identically for equal values, but this class has its own static hook fields.
    /// </summary>
    [ProtoBuf.ProtoContract(Name=@"CS_PacketHideInviteSettingRes")]
  [System.Serializable]
  public class CS_PacketHideInviteSettingRes : ProtoBuf.IExtensible {

  /// <summary>
  /// Ignored while the id1 hooks below are installed.
  /// </summary>
  private PacketID _id1;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  public PacketID id1
  {
           // Falls back to _id1 only when the getter hook is null. A hook installed while objects
           // already exist takes effect for them on their next read.
           get {if(__Hitfix0_get_id1 != null) return __Hitfix0_get_id1(this.__Hitfix_xluaStateTable); return _id1; }
      
           set {if(__Hitfix0_set_id1 != null){ __Hitfix0_set_id1(this.__Hitfix_xluaStateTable, value); return;}            _id1 = value; }
       }

  private PacketID2 _id2;
    [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  public PacketID2 id2
  {
           get {if(__Hitfix0_get_id2 != null) return __Hitfix0_get_id2(this.__Hitfix_xluaStateTable); return _id2; }
      
           set {if(__Hitfix0_set_id2 != null){ __Hitfix0_set_id2(this.__Hitfix_xluaStateTable, value); return;}            _id2 = value; }
       }

  /// <summary>
  /// The bool at tag 3, always written because it is marked required.
  /// </summary>
  private bool _accept_invite_hide;
    [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"accept_invite_hide", DataFormat = ProtoBuf.DataFormat.Default)]
  public bool accept_invite_hide
  {
           get {if(__Hitfix0_get_accept_invite_hide != null) return __Hitfix0_get_accept_invite_hide(this.__Hitfix_xluaStateTable); return _accept_invite_hide; }
      
           set {if(__Hitfix0_set_accept_invite_hide != null){ __Hitfix0_set_accept_invite_hide(this.__Hitfix_xluaStateTable, value); return;}            _accept_invite_hide = value; }
       }

  private bool _need_invite_tohide;
    [ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"need_invite_tohide", DataFormat = ProtoBuf.DataFormat.Default)]
  public bool need_invite_tohide
  {
           get {if(__Hitfix0_get_need_invite_tohide != null) return __Hitfix0_get_need_invite_tohide(this.__Hitfix_xluaStateTable); return _need_invite_tohide; }
      
           set {if(__Hitfix0_set_need_invite_tohide != null){ __Hitfix0_set_need_invite_tohide(this.__Hitfix_xluaStateTable, value); return;}            _need_invite_tohide = value; }
       }
  /// <summary>
  /// Keeps wire fields with tags other than 1 to 4 so they are not lost on re-encode.
  /// </summary>
  private ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {if(__Hitfix0_GetExtensionObject != null) return __Hitfix0_GetExtensionObject(__Hitfix_xluaStateTable, createIfMissing);  
      return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

        #region __Hitfix
    
/// <summary>
/// Null unless the constructor hook existed when this object was built; hooks must then cope with a
/// null table.
/// </summary>
private XLua.LuaTable __Hitfix_xluaStateTable;
      private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor = null;
    
    private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject = null;
    
    private static XLua.__Gen_Hotfix_Delegate1235 __Hitfix0_get_id1 = null;
    
    private static XLua.__Gen_Hotfix_Delegate1236 __Hitfix0_set_id1 = null;
    
    private static XLua.__Gen_Hotfix_Delegate1237 __Hitfix0_get_id2 = null;
    
    private static XLua.__Gen_Hotfix_Delegate1238 __Hitfix0_set_id2 = null;
    
    private static XLua.__Gen_Hotfix_Delegate52 __Hitfix0_get_accept_invite_hide = null;
    
    private static XLua.__Gen_Hotfix_Delegate53 __Hitfix0_set_accept_invite_hide = null;
    
    private static XLua.__Gen_Hotfix_Delegate52 __Hitfix0_get_need_invite_tohide = null;
    
    private static XLua.__Gen_Hotfix_Delegate53 __Hitfix0_set_need_invite_tohide = null;
    
    
    /// <summary>
    /// Builds the per-instance Lua state exactly once; nothing else in this class writes
    /// __Hitfix_xluaStateTable.
    /// </summary>
    public CS_PacketHideInviteSettingRes () {
            if (_c__Hitfix0_ctor != null) {
                this.__Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
            }
        }
    #endregion
  }
    

    /// <summary>
    /// Three required members: id1, id2 and the int walkersn at tag 3.
    /// </summary>
    [ProtoBuf.ProtoContract(Name=@"CS_PacketInviteHidemeReq")]
  [System.Serializable]
  public class CS_PacketInviteHidemeReq : ProtoBuf.IExtensible {

  private PacketID _id1;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  public PacketID id1
  {
           get {if(__Hitfix0_get_id1 != null) return __Hitfix0_get_id1(this.__Hitfix_xluaStateTable); return _id1; }
      
           set {if(__Hitfix0_set_id1 != null){ __Hitfix0_set_id1(this.__Hitfix_xluaStateTable, value); return;}            _id1 = value; }
       }

  private PacketID2 _id2;
    [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  public PacketID2 id2
  {
           get {if(__Hitfix0_get_id2 != null) return __Hitfix0_get_id2(this.__Hitfix_xluaStateTable); return _id2; }
      
           set {if(__Hitfix0_set_id2 != null){ __Hitfix0_set_id2(this.__Hitfix_xluaStateTable, value); return;}            _id2 = value; }
       }

    
  /// <summary>
  /// Starts at 0, so an unset message sends walkersn 0 rather than omitting it.
  /// </summary>
  private int _walkersn;
    /// <summary>
    /// Worked encoding: walkersn = 5 is written as tag byte 0x18 (field 3, varint wire type)
    /// followed by 0x05. A value of -1 would take ten bytes after the tag.
    /// </summary>
    [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"walkersn", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  public int walkersn
  {
           get {if(__Hitfix0_get_walkersn != null) return __Hitfix0_get_walkersn(this.__Hitfix_xluaStateTable); return _walkersn; }
      
           set {if(__Hitfix0_set_walkersn != null){ __Hitfix0_set_walkersn(this.__Hitfix_xluaStateTable, value); return;}            _walkersn = value; }
       }
  /// <summary>
  /// Catches wire fields with tags other than 1 to 3.
  /// </summary>
  private ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {if(__Hitfix0_GetExtensionObject != null) return __Hitfix0_GetExtensionObject(__Hitfix_xluaStateTable, createIfMissing);  
      return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

        #region __Hitfix
    
private XLua.LuaTable __Hitfix_xluaStateTable;
      private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor = null;
    
    private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject = null;
    
    private static XLua.__Gen_Hotfix_Delegate1235 __Hitfix0_get_id1 = null;
    
    private static XLua.__Gen_Hotfix_Delegate1236 __Hitfix0_set_id1 = null;
    
    private static XLua.__Gen_Hotfix_Delegate1237 __Hitfix0_get_id2 = null;
    
    private static XLua.__Gen_Hotfix_Delegate1238 __Hitfix0_set_id2 = null;
    
    /// <summary>
    /// The int member uses different delegate types from the bool hooks in the other classes,
    /// because the Lua function must return and accept an int.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_walkersn = null;
    
    private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_walkersn = null;
    
    
    /// <summary>
    /// If this hook is absent at construction, the object never gets a Lua table, whatever is
    /// installed later.
    /// </summary>
    public CS_PacketInviteHidemeReq () {
            if (_c__Hitfix0_ctor != null) {
                this.__Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
            }
        }
    #endregion
  }
    

    /// <summary>
    /// Six required members: id1, id2, then the ints driversn and walkersn at tags 3 and 4, res at
    /// tag 5 and the string inviternick at tag 6.
    /// </summary>
    [ProtoBuf.ProtoContract(Name=@"CS_PacketInviteHidemeRes")]
  [System.Serializable]
  public class CS_PacketInviteHidemeRes : ProtoBuf.IExtensible {

  private PacketID _id1;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  public PacketID id1
  {
           get {if(__Hitfix0_get_id1 != null) return __Hitfix0_get_id1(this.__Hitfix_xluaStateTable); return _id1; }
      
           set {if(__Hitfix0_set_id1 != null){ __Hitfix0_set_id1(this.__Hitfix_xluaStateTable, value); return;}            _id1 = value; }
       }

  private PacketID2 _id2;
    [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  public PacketID2 id2
  {
           get {if(__Hitfix0_get_id2 != null) return __Hitfix0_get_id2(this.__Hitfix_xluaStateTable); return _id2; }
      
           set {if(__Hitfix0_set_id2 != null){ __Hitfix0_set_id2(this.__Hitfix_xluaStateTable, value); return;}            _id2 = value; }
       }

    
  /// <summary>
  /// Tag 3 holds driversn here. In CS_PacketInviteHidemeReq, tag 3 is walkersn, so the two classes
  /// do not share a layout beyond tags 1 and 2.
  /// </summary>
  private int _driversn;
    [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"driversn", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  public int driversn
  {
           get {if(__Hitfix0_get_driversn != null) return __Hitfix0_get_driversn(this.__Hitfix_xluaStateTable); return _driversn; }
      
           set {if(__Hitfix0_set_driversn != null){ __Hitfix0_set_driversn(this.__Hitfix_xluaStateTable, value); return;}            _driversn = value; }
       }

    
  private int _walkersn;
    [ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"walkersn", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  public int walkersn
  {
           get {if(__Hitfix0_get_walkersn != null) return __Hitfix0_get_walkersn(this.__Hitfix_xluaStateTable); return _walkersn; }
      
           set {if(__Hitfix0_set_walkersn != null){ __Hitfix0_set_walkersn(this.__Hitfix_xluaStateTable, value); return;}            _walkersn = value; }
       }

  /// <summary>
  /// ret_error_code is encoded with the same varint format as the id members.
  /// </summary>
  private ret_error_code _res;
    [ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"res", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  public ret_error_code res
  {
           get {if(__Hitfix0_get_res != null) return __Hitfix0_get_res(this.__Hitfix_xluaStateTable); return _res; }
      
           set {if(__Hitfix0_set_res != null){ __Hitfix0_set_res(this.__Hitfix_xluaStateTable, value); return;}            _res = value; }
       }

  /// <summary>
  /// Unlike the value-type members, this backing field starts null rather than at a usable default.
  /// </summary>
  private string _inviternick;
    /// <summary>
    /// A string is written length-prefixed as UTF-8 bytes. For example, a 4-byte nickname takes the
    /// tag byte, a length byte of 4 and the 4 bytes.
    /// </summary>
    [ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"inviternick", DataFormat = ProtoBuf.DataFormat.Default)]
  public string inviternick
  {
           get {if(__Hitfix0_get_inviternick != null) return __Hitfix0_get_inviternick(this.__Hitfix_xluaStateTable); return _inviternick; }
      
           set {if(__Hitfix0_set_inviternick != null){ __Hitfix0_set_inviternick(this.__Hitfix_xluaStateTable, value); return;}            _inviternick = value; }
       }
  /// <summary>
  /// Retains wire fields with tags other than 1 to 6.
  /// </summary>
  private ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {if(__Hitfix0_GetExtensionObject != null) return __Hitfix0_GetExtensionObject(__Hitfix_xluaStateTable, createIfMissing);  
      return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

        #region __Hitfix
    
private XLua.LuaTable __Hitfix_xluaStateTable;
      private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor = null;
    
    private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject = null;
    
    private static XLua.__Gen_Hotfix_Delegate1235 __Hitfix0_get_id1 = null;
    
    private static XLua.__Gen_Hotfix_Delegate1236 __Hitfix0_set_id1 = null;
    
    private static XLua.__Gen_Hotfix_Delegate1237 __Hitfix0_get_id2 = null;
    
    private static XLua.__Gen_Hotfix_Delegate1238 __Hitfix0_set_id2 = null;
    
    private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_driversn = null;
    
    private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_driversn = null;
    
    private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_walkersn = null;
    
    private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_walkersn = null;
    
    /// <summary>
    /// The getter and setter hooks for res have their own delegate types matching ret_error_code.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate1239 __Hitfix0_get_res = null;
    
    private static XLua.__Gen_Hotfix_Delegate1240 __Hitfix0_set_res = null;
    
    /// <summary>
    /// The string property hooks use the same delegate types as respnick in
    /// CS_PacketInviteHideResponsRes.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate51 __Hitfix0_get_inviternick = null;
    
    private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set_inviternick = null;
    
    
    /// <summary>
    /// Hooks see a null inviternick at this point, since no initializer runs before the constructor
    /// body.
    /// </summary>
    public CS_PacketInviteHidemeRes () {
            if (_c__Hitfix0_ctor != null) {
                this.__Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
            }
        }
    #endregion
  }
    

    /// <summary>
    /// Four required members: id1, id2, the int driversn at tag 3 and the bool agree at tag 4.
    /// </summary>
    [ProtoBuf.ProtoContract(Name=@"CS_PacketInviteHideResponsReq")]
  [System.Serializable]
  public class CS_PacketInviteHideResponsReq : ProtoBuf.IExtensible {

  private PacketID _id1;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  public PacketID id1
  {
           get {if(__Hitfix0_get_id1 != null) return __Hitfix0_get_id1(this.__Hitfix_xluaStateTable); return _id1; }
      
           set {if(__Hitfix0_set_id1 != null){ __Hitfix0_set_id1(this.__Hitfix_xluaStateTable, value); return;}            _id1 = value; }
       }

  private PacketID2 _id2;
    [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  public PacketID2 id2
  {
           get {if(__Hitfix0_get_id2 != null) return __Hitfix0_get_id2(this.__Hitfix_xluaStateTable); return _id2; }
      
           set {if(__Hitfix0_set_id2 != null){ __Hitfix0_set_id2(this.__Hitfix_xluaStateTable, value); return;}            _id2 = value; }
       }

  private int _driversn;
    [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"driversn", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  public int driversn
  {
           get {if(__Hitfix0_get_driversn != null) return __Hitfix0_get_driversn(this.__Hitfix_xluaStateTable); return _driversn; }
      
           set {if(__Hitfix0_set_driversn != null){ __Hitfix0_set_driversn(this.__Hitfix_xluaStateTable, value); return;}            _driversn = value; }
       }

  /// <summary>
  /// Starts false, so an unset message sends agree = false on the wire rather than leaving it out.
  /// </summary>
  private bool _agree;
    /// <summary>
    /// Encoded as a 0 or 1 varint under tag 4.
    /// </summary>
    [ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"agree", DataFormat = ProtoBuf.DataFormat.Default)]
  public bool agree
  {
           get {if(__Hitfix0_get_agree != null) return __Hitfix0_get_agree(this.__Hitfix_xluaStateTable); return _agree; }
      
           set {if(__Hitfix0_set_agree != null){ __Hitfix0_set_agree(this.__Hitfix_xluaStateTable, value); return;}            _agree = value; }
       }
  /// <summary>
  /// Keeps any fields whose tags fall outside 1 to 4.
  /// </summary>
  private ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {if(__Hitfix0_GetExtensionObject != null) return __Hitfix0_GetExtensionObject(__Hitfix_xluaStateTable, createIfMissing);  
      return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

        #region __Hitfix
    
private XLua.LuaTable __Hitfix_xluaStateTable;
      private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor = null;
    
    private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject = null;
    
    private static XLua.__Gen_Hotfix_Delegate1235 __Hitfix0_get_id1 = null;
    
    private static XLua.__Gen_Hotfix_Delegate1236 __Hitfix0_set_id1 = null;
    
    private static XLua.__Gen_Hotfix_Delegate1237 __Hitfix0_get_id2 = null;
    
    private static XLua.__Gen_Hotfix_Delegate1238 __Hitfix0_set_id2 = null;
    
    private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_driversn = null;
    
    private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_driversn = null;
    
    /// <summary>
    /// The agree hooks reuse the same bool getter and setter delegate types as the bool members of
    /// the settings classes.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate52 __Hitfix0_get_agree = null;
    
    private static XLua.__Gen_Hotfix_Delegate53 __Hitfix0_set_agree = null;
    
    
    /// <summary>
    /// Same one-time Lua state setup as the other messages; it is skipped entirely when no
    /// constructor hook is installed.
    /// </summary>
    public CS_PacketInviteHideResponsReq () {
            if (_c__Hitfix0_ctor != null) {
                this.__Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
            }
        }
    #endregion
  }
    

    /// <summary>
    /// Seven required members, the most of any class here: id1, id2, driversn, walkersn, agree, res
    /// and the string respnick, at tags 1 to 7 in that order.
    /// </summary>
    [ProtoBuf.ProtoContract(Name=@"CS_PacketInviteHideResponsRes")]
  [System.Serializable]
  public class CS_PacketInviteHideResponsRes : ProtoBuf.IExtensible {

  private PacketID _id1;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  public PacketID id1
  {
           get {if(__Hitfix0_get_id1 != null) return __Hitfix0_get_id1(this.__Hitfix_xluaStateTable); return _id1; }
      
           set {if(__Hitfix0_set_id1 != null){ __Hitfix0_set_id1(this.__Hitfix_xluaStateTable, value); return;}            _id1 = value; }
       }

  private PacketID2 _id2;
    [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  public PacketID2 id2
  {
           get {if(__Hitfix0_get_id2 != null) return __Hitfix0_get_id2(this.__Hitfix_xluaStateTable); return _id2; }
      
           set {if(__Hitfix0_set_id2 != null){ __Hitfix0_set_id2(this.__Hitfix_xluaStateTable, value); return;}            _id2 = value; }
       }

  /// <summary>
  /// Reads and writes go through the driversn hooks whenever they are installed.
  /// </summary>
  private int _driversn;
    [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"driversn", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  public int driversn
  {
           get {if(__Hitfix0_get_driversn != null) return __Hitfix0_get_driversn(this.__Hitfix_xluaStateTable); return _driversn; }
      
           set {if(__Hitfix0_set_driversn != null){ __Hitfix0_set_driversn(this.__Hitfix_xluaStateTable, value); return;}            _driversn = value; }
       }

  private int _walkersn;
    [ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"walkersn", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  public int walkersn
  {
           get {if(__Hitfix0_get_walkersn != null) return __Hitfix0_get_walkersn(this.__Hitfix_xluaStateTable); return _walkersn; }
      
           set {if(__Hitfix0_set_walkersn != null){ __Hitfix0_set_walkersn(this.__Hitfix_xluaStateTable, value); return;}            _walkersn = value; }
       }

  /// <summary>
  /// Tag 5 here, not 4 as in CS_PacketInviteHideResponsReq. A matching decoder must use this class,
  /// not that one.
  /// </summary>
  private bool _agree;
    [ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"agree", DataFormat = ProtoBuf.DataFormat.Default)]
  public bool agree
  {
           get {if(__Hitfix0_get_agree != null) return __Hitfix0_get_agree(this.__Hitfix_xluaStateTable); return _agree; }
      
           set {if(__Hitfix0_set_agree != null){ __Hitfix0_set_agree(this.__Hitfix_xluaStateTable, value); return;}            _agree = value; }
       }

  /// <summary>
  /// Placed at tag 6 in this class; in CS_PacketInviteHidemeRes, res sits at tag 5.
  /// </summary>
  private ret_error_code _res;
    [ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"res", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  public ret_error_code res
  {
           get {if(__Hitfix0_get_res != null) return __Hitfix0_get_res(this.__Hitfix_xluaStateTable); return _res; }
      
           set {if(__Hitfix0_set_res != null){ __Hitfix0_set_res(this.__Hitfix_xluaStateTable, value); return;}            _res = value; }
       }

  /// <summary>
  /// Starts null, like inviternick; nothing in this class gives it a value.
  /// </summary>
  private string _respnick;
    [ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"respnick", DataFormat = ProtoBuf.DataFormat.Default)]
  public string respnick
  {
           get {if(__Hitfix0_get_respnick != null) return __Hitfix0_get_respnick(this.__Hitfix_xluaStateTable); return _respnick; }
      
           set {if(__Hitfix0_set_respnick != null){ __Hitfix0_set_respnick(this.__Hitfix_xluaStateTable, value); return;}            _respnick = value; }
       }
  /// <summary>
  /// Keeps wire fields with tags other than 1 to 7.
  /// </summary>
  private ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {if(__Hitfix0_GetExtensionObject != null) return __Hitfix0_GetExtensionObject(__Hitfix_xluaStateTable, createIfMissing);  
      return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

        #region __Hitfix
    
/// <summary>
/// Null unless the constructor hook was present at construction time.
/// </summary>
private XLua.LuaTable __Hitfix_xluaStateTable;
      private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor = null;
    
    private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject = null;
    
    private static XLua.__Gen_Hotfix_Delegate1235 __Hitfix0_get_id1 = null;
    
    private static XLua.__Gen_Hotfix_Delegate1236 __Hitfix0_set_id1 = null;
    
    private static XLua.__Gen_Hotfix_Delegate1237 __Hitfix0_get_id2 = null;
    
    private static XLua.__Gen_Hotfix_Delegate1238 __Hitfix0_set_id2 = null;
    
    private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_driversn = null;
    
    private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_driversn = null;
    
    private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_walkersn = null;
    
    private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_walkersn = null;
    
    private static XLua.__Gen_Hotfix_Delegate52 __Hitfix0_get_agree = null;
    
    private static XLua.__Gen_Hotfix_Delegate53 __Hitfix0_set_agree = null;
    
    private static XLua.__Gen_Hotfix_Delegate1239 __Hitfix0_get_res = null;
    
    private static XLua.__Gen_Hotfix_Delegate1240 __Hitfix0_set_res = null;
    
    private static XLua.__Gen_Hotfix_Delegate51 __Hitfix0_get_respnick = null;
    
    private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set_respnick = null;
    
    
    /// <summary>
    /// The hook receives the fresh instance and returns the table that all its other hooks will
    /// receive.
    /// </summary>
    public CS_PacketInviteHideResponsRes () {
            if (_c__Hitfix0_ctor != null) {
                this.__Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
            }
        }
    #endregion
  }
    

    /// <summary>
    /// Three required members: id1, id2 and the int driversn at tag 3. Its layout matches
    /// CS_PacketInviteHidemeReq, since tag 3 is an int in both, so equal values encode to identical
    /// bytes.
    /// </summary>
    [ProtoBuf.ProtoContract(Name=@"CS_PacketHideAppReq")]
  [System.Serializable]
  public class CS_PacketHideAppReq : ProtoBuf.IExtensible {

  private PacketID _id1;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  public PacketID id1
  {
           get {if(__Hitfix0_get_id1 != null) return __Hitfix0_get_id1(this.__Hitfix_xluaStateTable); return _id1; }
      
           set {if(__Hitfix0_set_id1 != null){ __Hitfix0_set_id1(this.__Hitfix_xluaStateTable, value); return;}            _id1 = value; }
       }

  private PacketID2 _id2;
    [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  public PacketID2 id2
  {
           get {if(__Hitfix0_get_id2 != null) return __Hitfix0_get_id2(this.__Hitfix_xluaStateTable); return _id2; }
      
           set {if(__Hitfix0_set_id2 != null){ __Hitfix0_set_id2(this.__Hitfix_xluaStateTable, value); return;}            _id2 = value; }
       }

    
  /// <summary>
  /// Written at tag 3 even when it is 0.
  /// </summary>
  private int _driversn;
    [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"driversn", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  public int driversn
  {
           get {if(__Hitfix0_get_driversn != null) return __Hitfix0_get_driversn(this.__Hitfix_xluaStateTable); return _driversn; }
      
           set {if(__Hitfix0_set_driversn != null){ __Hitfix0_set_driversn(this.__Hitfix_xluaStateTable, value); return;}            _driversn = value; }
       }
  /// <summary>
  /// Keeps wire fields with tags other than 1 to 3.
  /// </summary>
  private ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {if(__Hitfix0_GetExtensionObject != null) return __Hitfix0_GetExtensionObject(__Hitfix_xluaStateTable, createIfMissing);  
      return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

        #region __Hitfix
    
private XLua.LuaTable __Hitfix_xluaStateTable;
      private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor = null;
    
    private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject = null;
    
    private static XLua.__Gen_Hotfix_Delegate1235 __Hitfix0_get_id1 = null;
    
    private static XLua.__Gen_Hotfix_Delegate1236 __Hitfix0_set_id1 = null;
    
    private static XLua.__Gen_Hotfix_Delegate1237 __Hitfix0_get_id2 = null;
    
    private static XLua.__Gen_Hotfix_Delegate1238 __Hitfix0_set_id2 = null;
    
    /// <summary>
    /// The driversn hooks use the same int delegate types as the other int members.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_driversn = null;
    
    private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_driversn = null;
    
    
    /// <summary>
    /// Ends the file's pattern. When no constructor hook is installed, the object is a plain
    /// protobuf-net message and every accessor uses its backing field until some accessor hook is
    /// installed.
    /// </summary>
    public CS_PacketHideAppReq () {
            if (_c__Hitfix0_ctor != null) {
                this.__Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
            }
        }
    #endregion
  }
    
}
