/*
 * Carries one protobuf-net request with two packet identifiers and an item code at tag 3. The
 * constructor may call a static xLua hook that returns this instance's Lua table. Each property
 * and the extension lookup then pass to their own hook with that table when the hook is set. When
 * the hook is null, they fall back to the private fields.
 */
using System;
using XLua;
using ProtoBuf;
namespace BELROREN
{
    [ProtoContract(Name = @"CS_PacketBuyPenReq")]
        [Serializable]
        public class CS_PacketBuyPenReq : IExtensible
      {
        public CS_PacketBuyPenReq() {
            if (_c__Hitfix0_ctor != null) 
            {
                // The table is stored here because every later hook call on this object receives
                // it.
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
        /// A zero item code is still written, because IsRequired overrides protobuf-net's skipping
        /// of default values.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"itemcode", DataFormat = DataFormat.TwosComplement)]
              public int itemcode { get {
                  if (__Hitfix0_get_itemcode != null) return __Hitfix0_get_itemcode.Invoke(__Hitfix_xluaStateTable);
                  return this._itemcode;
            } 
            set { 
                  // Both hook paths return early, so with a setter hook set, _itemcode keeps
                  // whatever it held before.
                  if (__Hitfix0_set_itemcode != null) { __Hitfix0_set_itemcode.Invoke(__Hitfix_xluaStateTable, value);return; }
                  this._itemcode = value;
            } }
      
        private PacketID _id1;
        private PacketID2 _id2;
        private int _itemcode;
        private IExtension extensionObject;
        
        /// <summary>
        /// This table belongs to one object, unlike the static hooks, which every
        /// CS_PacketBuyPenReq shares.
        /// </summary>
        private XLua.LuaTable __Hitfix_xluaStateTable = null;
        private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor = null;
      private static __Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject = null;
        private static __Gen_Hotfix_Delegate1235 __Hitfix0_get_id1 = null;
        private static __Gen_Hotfix_Delegate1236 __Hitfix0_set_id1 = null;
        private static __Gen_Hotfix_Delegate1237 __Hitfix0_get_id2 = null;
        private static __Gen_Hotfix_Delegate1238 __Hitfix0_set_id2 = null;
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_itemcode = null;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_itemcode = null;
 IExtension IExtensible.GetExtensionObject(bool createIfMissing) 
        {
            if (__Hitfix0_GetExtensionObject != null) 
            {
                return __Hitfix0_GetExtensionObject.Invoke(__Hitfix_xluaStateTable, createIfMissing);
            }
            // With createIfMissing false and nothing stored, the result is null; with it true, a
            // new extension is created and saved into extensionObject through ref.
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
