/*
 * Carries one protobuf-net response with two packet identifiers, a list of integer ids and a list
 * of QuestProcessInfo entries. Both lists are built in the constructor and exposed only through
 * getters. protobuf-net therefore appends decoded items to those existing lists instead of
 * assigning new ones. Each accessor and the extension lookup defer to a static xLua hook, passing
 * this instance's Lua table, whenever that hook is set.
 */
using System;
using XLua;
using System.Collections.Generic;
using ProtoBuf;
namespace BELROREN
{
    [ProtoContract(Name = @"CS_PacketAchInfoRes")]
        [Serializable]
        public class CS_PacketAchInfoRes : IExtensible
      {
        public CS_PacketAchInfoRes() {
            // The lists are allocated before the constructor hook runs, so Lua sees both already
            // present and empty.
            this._done_id = new List<int>();
            this._process_info = new List<QuestProcessInfo>();
            if (_c__Hitfix0_ctor != null) 
            {
                __Hitfix_xluaStateTable = _c__Hitfix0_ctor.Invoke(this);
            }
        }
        /// <summary>
        /// The two identifiers are required varints at tags 1 and 2, and the lists follow at 3 and
        /// 4.
        /// </summary>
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
        /// This field is repeated and not required, so an empty list writes nothing, and a message
        /// without tag 3 leaves the list empty rather than null.
        /// </summary>
        [ProtoMember(3, Name = @"done_id", DataFormat = DataFormat.TwosComplement)]
              public List<int> done_id { get {
                  // A getter hook replaces the list that protobuf-net fills and serializes, so
                  // decoded ids then go into whatever list Lua returns.
                  if (__Hitfix0_get_done_id != null) return __Hitfix0_get_done_id.Invoke(__Hitfix_xluaStateTable);
                  return this._done_id;
            } }
      
        /// <summary>
        /// With DataFormat.Default, each QuestProcessInfo is encoded as a nested message, one entry
        /// per element.
        /// </summary>
        [ProtoMember(4, Name = @"process_info", DataFormat = DataFormat.Default)]
              public List<QuestProcessInfo> process_info { get {
                  if (__Hitfix0_get_process_info != null) return __Hitfix0_get_process_info.Invoke(__Hitfix_xluaStateTable);
                  return this._process_info;
            } }
      
        private PacketID _id1;
        private PacketID2 _id2;
        /// <summary>
        /// Being readonly, each list keeps the same reference for the object's lifetime, so callers
        /// change its contents, not the list itself.
        /// </summary>
        private readonly List<int> _done_id;
        private readonly List<QuestProcessInfo> _process_info;
        private IExtension extensionObject;
        
        private XLua.LuaTable __Hitfix_xluaStateTable = null;
        private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor = null;
      private static __Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject = null;
        private static __Gen_Hotfix_Delegate1235 __Hitfix0_get_id1 = null;
        private static __Gen_Hotfix_Delegate1236 __Hitfix0_set_id1 = null;
        private static __Gen_Hotfix_Delegate1237 __Hitfix0_get_id2 = null;
        private static __Gen_Hotfix_Delegate1238 __Hitfix0_set_id2 = null;
        private static __Gen_Hotfix_Delegate255 __Hitfix0_get_done_id = null;
        private static __Gen_Hotfix_Delegate285 __Hitfix0_get_process_info = null;
 IExtension IExtensible.GetExtensionObject(bool createIfMissing) 
        {
            if (__Hitfix0_GetExtensionObject != null) 
            {
                // A hooked call ignores extensionObject, so unknown fields handled by Lua are not
                // stored there.
                return __Hitfix0_GetExtensionObject.Invoke(__Hitfix_xluaStateTable, createIfMissing);
            }
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
