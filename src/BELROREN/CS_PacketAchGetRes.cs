/*
 * Carries one protobuf-net response with two packet identifiers, a result code and an achievement
 * number. The constructor, every accessor and the extension lookup hand off to a static xLua hook
 * when one is set. The hook is passed the per-instance Lua table that the constructor hook
 * returned. When no hook is set, the private fields are used. Because res occupies tag 3, the
 * achievement number sits at tag 4, not at tag 5 as in the matching request.
 */
using System;
using XLua;
using ProtoBuf;
namespace BELROREN
{
    [ProtoContract(Name = @"CS_PacketAchGetRes")]
        [Serializable]
        public class CS_PacketAchGetRes : IExtensible
      {
        public CS_PacketAchGetRes() {
            if (_c__Hitfix0_ctor != null) 
            {
                // The returned table is this object's state on the Lua side, and without the
                // constructor hook it stays null for the object's lifetime.
                __Hitfix_xluaStateTable = _c__Hitfix0_ctor.Invoke(this);
            }
        }
        [ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = DataFormat.TwosComplement)]
              public PacketID id1 { get {
                  if (__Hitfix0_get_id1 != null) return __Hitfix0_get_id1.Invoke(__Hitfix_xluaStateTable);
                  return this._id1;
            } 
            set { 
                  if (__Hitfix0_set_id1 != null) { __Hitfix0_set_id1.Invoke(__Hitfix_xluaStateTable, value);return; }
                  this._id1 = value;
            } }
      
        [ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = DataFormat.TwosComplement)]
              public PacketID2 id2 { get {
                  if (__Hitfix0_get_id2 != null) return __Hitfix0_get_id2.Invoke(__Hitfix_xluaStateTable);
                  return this._id2;
            } 
            set { 
                  if (__Hitfix0_set_id2 != null) { __Hitfix0_set_id2.Invoke(__Hitfix_xluaStateTable, value);return; }
                  this._id2 = value;
            } }
      
        /// <summary>
        /// Because the field is required, the result code is written even when it equals the enum's
        /// default value.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"res", DataFormat = DataFormat.TwosComplement)]
              public ret_error_code res { get {
                  if (__Hitfix0_get_res != null) return __Hitfix0_get_res.Invoke(__Hitfix_xluaStateTable);
                  return this._res;
            } 
            set { 
                  // A hooked setter leaves _res untouched, so a result code decoded through this
                  // property reaches only Lua.
                  if (__Hitfix0_set_res != null) { __Hitfix0_set_res.Invoke(__Hitfix_xluaStateTable, value);return; }
                  this._res = value;
            } }
      
        /// <summary>
        /// Tag 4 here and tag 5 in the request carry the same kind of number, so each tag must
        /// match the schema of its own message.
        /// </summary>
        [ProtoMember(4, IsRequired = true, Name = @"achid", DataFormat = DataFormat.TwosComplement)]
              public int achid { get {
                  if (__Hitfix0_get_achid != null) return __Hitfix0_get_achid.Invoke(__Hitfix_xluaStateTable);
                  return this._achid;
            } 
            set { 
                  if (__Hitfix0_set_achid != null) { __Hitfix0_set_achid.Invoke(__Hitfix_xluaStateTable, value);return; }
                  this._achid = value;
            } }
      
        private PacketID _id1;
        private PacketID2 _id2;
        private ret_error_code _res;
        private int _achid;
        /// <summary>
        /// Extensible.GetExtensionObject fills this lazily to keep fields the contract does not
        /// declare.
        /// </summary>
        private IExtension extensionObject;
        
        private XLua.LuaTable __Hitfix_xluaStateTable = null;
        /// <summary>
        /// Each hook's delegate type fixes the signature Lua must match, and the id1, id2 and int
        /// hooks reuse the same delegate types across these packet classes.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor = null;
      private static __Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject = null;
        private static __Gen_Hotfix_Delegate1235 __Hitfix0_get_id1 = null;
        private static __Gen_Hotfix_Delegate1236 __Hitfix0_set_id1 = null;
        private static __Gen_Hotfix_Delegate1237 __Hitfix0_get_id2 = null;
        private static __Gen_Hotfix_Delegate1238 __Hitfix0_set_id2 = null;
        private static __Gen_Hotfix_Delegate1239 __Hitfix0_get_res = null;
        private static __Gen_Hotfix_Delegate1240 __Hitfix0_set_res = null;
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_achid = null;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_achid = null;
 IExtension IExtensible.GetExtensionObject(bool createIfMissing) 
        {
            if (__Hitfix0_GetExtensionObject != null) 
            {
                // Lua receives createIfMissing and decides what to return, and extensionObject is
                // then neither read nor written.
                return __Hitfix0_GetExtensionObject.Invoke(__Hitfix_xluaStateTable, createIfMissing);
            }
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
