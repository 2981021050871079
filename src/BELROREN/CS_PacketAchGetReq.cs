/*
 * Carries one protobuf-net request with two packet identifiers and an achievement number. The
 * constructor, each property accessor and the extension lookup first check a static xLua hook.
 * When that hook is set, the call goes to Lua with this instance's state table and the backing
 * field is skipped. Only the constructor hook fills that table, so property hooks receive null
 * unless the constructor hook was set before the object was built.
 */
using System;
using XLua;
using ProtoBuf;
namespace BELROREN
{
    /// <summary>
    /// Tags 1, 2 and 5 are each field's identity on the wire and must match the peer's schema, so
    /// renumbering a field breaks decoding.
    /// </summary>
    [ProtoContract(Name = @"CS_PacketAchGetReq")]
        [Serializable]
        public class CS_PacketAchGetReq : IExtensible
      {
        public CS_PacketAchGetReq() {
            if (_c__Hitfix0_ctor != null) 
            {
                __Hitfix_xluaStateTable = _c__Hitfix0_ctor.Invoke(this);
            }
        }
        /// <summary>
        /// IsRequired makes protobuf-net write this field even at its default value, and
        /// TwosComplement writes it as a plain varint.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = DataFormat.TwosComplement)]
              public PacketID id1 { get {
                  if (__Hitfix0_get_id1 != null) return __Hitfix0_get_id1.Invoke(__Hitfix_xluaStateTable);
                  return this._id1;
            } 
            set { 
                  // While a setter hook is set, _id1 is not updated, so a later read without the
                  // getter hook returns the older field value.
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
        /// Under TwosComplement a negative achid such as -1 takes ten bytes on the wire, while a
        /// value like 5 takes one.
        /// </summary>
        [ProtoMember(5, IsRequired = true, Name = @"achid", DataFormat = DataFormat.TwosComplement)]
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
        private int _achid;
        private IExtension extensionObject;
        
        private XLua.LuaTable __Hitfix_xluaStateTable = null;
        /// <summary>
        /// Every hook starts null, so by default each accessor reads and writes its backing field
        /// directly.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor = null;
      private static __Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject = null;
        private static __Gen_Hotfix_Delegate1235 __Hitfix0_get_id1 = null;
        private static __Gen_Hotfix_Delegate1236 __Hitfix0_set_id1 = null;
        private static __Gen_Hotfix_Delegate1237 __Hitfix0_get_id2 = null;
        private static __Gen_Hotfix_Delegate1238 __Hitfix0_set_id2 = null;
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_achid = null;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_achid = null;
 IExtension IExtensible.GetExtensionObject(bool createIfMissing) 
        {
            if (__Hitfix0_GetExtensionObject != null) 
            {
                return __Hitfix0_GetExtensionObject.Invoke(__Hitfix_xluaStateTable, createIfMissing);
            }
            // Without a hook, the store for unknown fields is created only when createIfMissing is
            // true, and null comes back while none exists.
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
