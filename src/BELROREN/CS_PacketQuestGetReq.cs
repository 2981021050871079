/*
 * Carries one protobuf-net request with two packet identifiers and a quest number at tag 5. The
 * constructor, each property and the extension lookup check a static xLua hook first. When the
 * hook is set, they forward to Lua with the instance's table, which only the constructor hook
 * assigns. When the hook is null, they read or write the private fields.
 */
using System;
using XLua;
using ProtoBuf;
namespace BELROREN
{
    [ProtoContract(Name = @"CS_PacketQuestGetReq")]
        [Serializable]
        public class CS_PacketQuestGetReq : IExtensible
      {
        public CS_PacketQuestGetReq() {
            if (_c__Hitfix0_ctor != null) 
            {
                // This table is what every property hook receives, so it must be in place before
                // those hooks are used on this object.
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
        /// Tag 5 identifies questid on the wire, so a peer's schema must use the same number for
        /// this field.
        /// </summary>
        [ProtoMember(5, IsRequired = true, Name = @"questid", DataFormat = DataFormat.TwosComplement)]
              public int questid { get {
                  // The getter hook's result replaces _questid both for callers and for
                  // serialization.
                  if (__Hitfix0_get_questid != null) return __Hitfix0_get_questid.Invoke(__Hitfix_xluaStateTable);
                  return this._questid;
            } 
            set { 
                  // Once the setter hook returns, _questid is left unchanged, so the two values
                  // can differ.
                  if (__Hitfix0_set_questid != null) { __Hitfix0_set_questid.Invoke(__Hitfix_xluaStateTable, value);return; }
                  this._questid = value;
            } }
      
        private PacketID _id1;
        private PacketID2 _id2;
        private int _questid;
        private IExtension extensionObject;
        
        /// <summary>
        /// Static hooks apply to every CS_PacketQuestGetReq, while this table is specific to one
        /// object.
        /// </summary>
        private XLua.LuaTable __Hitfix_xluaStateTable = null;
        private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor = null;
      private static __Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject = null;
        private static __Gen_Hotfix_Delegate1235 __Hitfix0_get_id1 = null;
        private static __Gen_Hotfix_Delegate1236 __Hitfix0_set_id1 = null;
        private static __Gen_Hotfix_Delegate1237 __Hitfix0_get_id2 = null;
        private static __Gen_Hotfix_Delegate1238 __Hitfix0_set_id2 = null;
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_questid = null;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_questid = null;
 IExtension IExtensible.GetExtensionObject(bool createIfMissing) 
        {
            if (__Hitfix0_GetExtensionObject != null) 
            {
                // Lua decides whether to create an extension, and extensionObject is bypassed on
                // this path.
                return __Hitfix0_GetExtensionObject.Invoke(__Hitfix_xluaStateTable, createIfMissing);
            }
            // With no hook, a missing store gives null when createIfMissing is false; otherwise a
            // new one is created and kept.
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
