/*
 * Carries one protobuf-net request with two packet identifiers and a pen code at tag 3.
 * Construction may run a static xLua hook that supplies this instance's Lua table. Every property
 * and the extension lookup then use their own static hook with that table when it is set. When the
 * hook is null, they use the private fields.
 */
using System;
using XLua;
using ProtoBuf;
namespace BELROREN
{
    [ProtoContract(Name = @"CS_PacketSetPenReq")]
        [Serializable]
        public class CS_PacketSetPenReq : IExtensible
      {
        public CS_PacketSetPenReq() {
            if (_c__Hitfix0_ctor != null) 
            {
                // The table is saved here so that later property and extension hooks act on this
                // same object's Lua state.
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
        /// Because the field is required, a zero pen code is still written, and it is encoded as a
        /// varint.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"pencode", DataFormat = DataFormat.TwosComplement)]
              public int pencode { get {
                  if (__Hitfix0_get_pencode != null) return __Hitfix0_get_pencode.Invoke(__Hitfix_xluaStateTable);
                  return this._pencode;
            } 
            set { 
                  // The early return means _pencode is left unchanged whenever the setter hook is
                  // present.
                  if (__Hitfix0_set_pencode != null) { __Hitfix0_set_pencode.Invoke(__Hitfix_xluaStateTable, value);return; }
                  this._pencode = value;
            } }
      
        private PacketID _id1;
        private PacketID2 _id2;
        /// <summary>
        /// This backing field is used only while the matching hooks are null.
        /// </summary>
        private int _pencode;
        private IExtension extensionObject;
        
        /// <summary>
        /// The table is per instance, while the hook fields below are static and shared by every
        /// CS_PacketSetPenReq.
        /// </summary>
        private XLua.LuaTable __Hitfix_xluaStateTable = null;
        private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor = null;
      private static __Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject = null;
        private static __Gen_Hotfix_Delegate1235 __Hitfix0_get_id1 = null;
        private static __Gen_Hotfix_Delegate1236 __Hitfix0_set_id1 = null;
        private static __Gen_Hotfix_Delegate1237 __Hitfix0_get_id2 = null;
        private static __Gen_Hotfix_Delegate1238 __Hitfix0_set_id2 = null;
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_pencode = null;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_pencode = null;
 IExtension IExtensible.GetExtensionObject(bool createIfMissing) 
        {
            if (__Hitfix0_GetExtensionObject != null) 
            {
                return __Hitfix0_GetExtensionObject.Invoke(__Hitfix_xluaStateTable, createIfMissing);
            }
            // When createIfMissing is false and nothing is stored yet, this returns null without
            // allocating.
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
