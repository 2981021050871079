/*
 * Carries one protobuf-net response with two packet identifiers, a result code at tag 3 and an
 * item code at tag 4. Construction optionally runs a static xLua hook that returns a Lua table for
 * this instance. Every accessor and the extension lookup first test its own static hook and, if
 * that hook is set, pass the call and this table to Lua. Otherwise they use the private fields.
 * protobuf-net reads and writes through these properties, so hooks also shape the encoded message.
 */
using System;
using XLua;
using ProtoBuf;
namespace BELROREN
{
    [ProtoContract(Name = @"CS_PacketBuyPenRes")]
        [Serializable]
        public class CS_PacketBuyPenRes : IExtensible
      {
        public CS_PacketBuyPenRes() {
            if (_c__Hitfix0_ctor != null) 
            {
                // Without this hook, the table stays null, and any property hook set later
                // receives null.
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
        /// The result code is required, so it is encoded even when it is the enum's default, and it
        /// is written as a varint.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"res", DataFormat = DataFormat.TwosComplement)]
              public ret_error_code res { get {
                  if (__Hitfix0_get_res != null) return __Hitfix0_get_res.Invoke(__Hitfix_xluaStateTable);
                  return this._res;
            } 
            set { 
                  // A setter hook takes the decoded result code instead of _res, and the field
                  // keeps its earlier value.
                  if (__Hitfix0_set_res != null) { __Hitfix0_set_res.Invoke(__Hitfix_xluaStateTable, value);return; }
                  this._res = value;
            } }
      
        /// <summary>
        /// The item code is numbered 4 here but 3 in the request, because res takes tag 3.
        /// </summary>
        [ProtoMember(4, IsRequired = true, Name = @"itemcode", DataFormat = DataFormat.TwosComplement)]
              public int itemcode { get {
                  if (__Hitfix0_get_itemcode != null) return __Hitfix0_get_itemcode.Invoke(__Hitfix_xluaStateTable);
                  return this._itemcode;
            } 
            set { 
                  if (__Hitfix0_set_itemcode != null) { __Hitfix0_set_itemcode.Invoke(__Hitfix_xluaStateTable, value);return; }
                  this._itemcode = value;
            } }
      
        private PacketID _id1;
        private PacketID2 _id2;
        /// <summary>
        /// These fields are read only when the matching getter hook is null.
        /// </summary>
        private ret_error_code _res;
        private int _itemcode;
        private IExtension extensionObject;
        
        private XLua.LuaTable __Hitfix_xluaStateTable = null;
        private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor = null;
      private static __Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject = null;
        private static __Gen_Hotfix_Delegate1235 __Hitfix0_get_id1 = null;
        private static __Gen_Hotfix_Delegate1236 __Hitfix0_set_id1 = null;
        private static __Gen_Hotfix_Delegate1237 __Hitfix0_get_id2 = null;
        private static __Gen_Hotfix_Delegate1238 __Hitfix0_set_id2 = null;
        /// <summary>
        /// The res hooks use their own delegate pair because their value type is ret_error_code,
        /// not int.
        /// </summary>
        private static __Gen_Hotfix_Delegate1239 __Hitfix0_get_res = null;
        private static __Gen_Hotfix_Delegate1240 __Hitfix0_set_res = null;
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_itemcode = null;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_itemcode = null;
 IExtension IExtensible.GetExtensionObject(bool createIfMissing) 
        {
            if (__Hitfix0_GetExtensionObject != null) 
            {
                return __Hitfix0_GetExtensionObject.Invoke(__Hitfix_xluaStateTable, createIfMissing);
            }
            // Extensible.GetExtensionObject keeps unknown fields in extensionObject, creating it
            // only on request.
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
