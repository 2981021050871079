/*
 * Carries one protobuf-net response with two packet identifiers, a result code and a quest number.
 * The constructor asks an optional static xLua hook for a Lua table tied to this instance. Each
 * accessor and the extension lookup forward to their own static hook with that table when it is
 * set. Otherwise they work on the private fields. Because res takes tag 3, the quest number moves
 * to tag 4, unlike tag 5 in the request.
 */
using System;
using XLua;
using ProtoBuf;
namespace BELROREN
{
    [ProtoContract(Name = @"CS_PacketQuestGetRes")]
        [Serializable]
        public class CS_PacketQuestGetRes : IExtensible
      {
        public CS_PacketQuestGetRes() {
            if (_c__Hitfix0_ctor != null) 
            {
                // The ctor hook gets the new object itself and returns the table kept for later
                // hook calls.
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
        /// Required, so the result code is encoded even when equal to the enum default, and it is
        /// written as a varint.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"res", DataFormat = DataFormat.TwosComplement)]
              public ret_error_code res { get {
                  if (__Hitfix0_get_res != null) return __Hitfix0_get_res.Invoke(__Hitfix_xluaStateTable);
                  return this._res;
            } 
            set { 
                  // With this hook set, the decoded result code goes to Lua, and _res is never
                  // assigned.
                  if (__Hitfix0_set_res != null) { __Hitfix0_set_res.Invoke(__Hitfix_xluaStateTable, value);return; }
                  this._res = value;
            } }
      
        /// <summary>
        /// Tag 4 must stay in line with the peer's schema for this response, even though the
        /// request uses tag 5.
        /// </summary>
        [ProtoMember(4, IsRequired = true, Name = @"questid", DataFormat = DataFormat.TwosComplement)]
              public int questid { get {
                  if (__Hitfix0_get_questid != null) return __Hitfix0_get_questid.Invoke(__Hitfix_xluaStateTable);
                  return this._questid;
            } 
            set { 
                  // An int questid below zero still round-trips, but under TwosComplement it costs
                  // ten bytes.
                  if (__Hitfix0_set_questid != null) { __Hitfix0_set_questid.Invoke(__Hitfix_xluaStateTable, value);return; }
                  this._questid = value;
            } }
      
        private PacketID _id1;
        private PacketID2 _id2;
        private ret_error_code _res;
        private int _questid;
        private IExtension extensionObject;
        
        /// <summary>
        /// This table stays null unless the constructor hook ran for this instance.
        /// </summary>
        private XLua.LuaTable __Hitfix_xluaStateTable = null;
        private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor = null;
      private static __Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject = null;
        private static __Gen_Hotfix_Delegate1235 __Hitfix0_get_id1 = null;
        private static __Gen_Hotfix_Delegate1236 __Hitfix0_set_id1 = null;
        private static __Gen_Hotfix_Delegate1237 __Hitfix0_get_id2 = null;
        private static __Gen_Hotfix_Delegate1238 __Hitfix0_set_id2 = null;
        private static __Gen_Hotfix_Delegate1239 __Hitfix0_get_res = null;
        private static __Gen_Hotfix_Delegate1240 __Hitfix0_set_res = null;
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_questid = null;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_questid = null;
 IExtension IExtensible.GetExtensionObject(bool createIfMissing) 
        {
            if (__Hitfix0_GetExtensionObject != null) 
            {
                return __Hitfix0_GetExtensionObject.Invoke(__Hitfix_xluaStateTable, createIfMissing);
            }
            // Without a hook, extensionObject is created lazily, only when createIfMissing is
            // true.
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
