/*
 * Protocol Buffers response message for protobuf-net with two required packet identifiers and a
 * repeated field of CS_PacketChatDalabaRes messages. The scalar accessors, the list getter and the
 * extension lookup all use a static delegate when one is set, passing this instance's LuaTable,
 * and fall back to the backing field otherwise. The list has only a getter, so protobuf-net fills
 * it by adding decoded items to whatever list that getter returns.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

using XLua;

namespace BELROREN
{
    [ProtoContract(Name = "CS_PacketLeaveDalabaRes")]
    [Serializable]
    public class CS_PacketLeaveDalabaRes :  IExtensible
    {
        private static __Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;
        private static __Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;
        private static __Gen_Hotfix_Delegate1237 __Hitfix0_get_id2;
        private static __Gen_Hotfix_Delegate1238 __Hitfix0_set_id2;
        /// <summary>
        /// The list has only a getter hook; there is no setter to route.
        /// </summary>
        private static __Gen_Hotfix_Delegate1260 __Hitfix0_get_dalaba;
        private PacketID _id1;
        private PacketID2 _id2;
        /// <summary>
        /// Created once in the constructor and never replaced, so callers and the deserializer
        /// share this one instance unless the getter hook returns a different list.
        /// </summary>
        private readonly List<CS_PacketChatDalabaRes> _dalaba;
        private LuaTable __Hitfix_xluaStateTable;
        private IExtension extensionObject;
        private static __Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
        private static __Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;

        [ProtoMember(1, IsRequired = true, Name = "id1", DataFormat = DataFormat.TwosComplement)]
        public PacketID id1
        {
          get
          {
            LuaTable luaTable = __Hitfix_xluaStateTable;
            if (__Hitfix0_get_id1 != null)
              return __Hitfix0_get_id1(luaTable);
            return _id1;
          }
          set
          {
            if (__Hitfix0_set_id1 != null)
            {
              __Hitfix0_set_id1(__Hitfix_xluaStateTable, value);
            }
            else
            {
              _id1 = value;
            }
          }
        }

        [ProtoMember(2, IsRequired = true, Name = "id2", DataFormat = DataFormat.TwosComplement)]
        public PacketID2 id2
        {
          get
          {
            LuaTable luaTable = __Hitfix_xluaStateTable;
            if (__Hitfix0_get_id2 != null)
              return __Hitfix0_get_id2(luaTable);
            return _id2;
          }
          set
          {
            if (__Hitfix0_set_id2 != null)
            {
              __Hitfix0_set_id2(__Hitfix_xluaStateTable, value);
            }
            else
            {
              _id2 = value;
            }
          }
        }

        /// <summary>
        /// Repeated field: each element is written as its own tag-3 entry (key byte 0x1A) with a
        /// length prefix, and an empty list writes nothing.
        /// </summary>
        [ProtoMember(3, Name = "dalaba", DataFormat = DataFormat.Default)]
        public List<CS_PacketChatDalabaRes> dalaba
        {
          get
          {
            LuaTable luaTable = __Hitfix_xluaStateTable;
            if (__Hitfix0_get_dalaba != null)
              return __Hitfix0_get_dalaba(luaTable);
            return _dalaba;
          }
        }

        /// <summary>
        /// The list has to exist before the hook runs and before any deserialization, because there
        /// is no setter through which protobuf-net could supply one.
        /// </summary>
        public CS_PacketLeaveDalabaRes()
        {
            _dalaba = new List<CS_PacketChatDalabaRes>();
            if (_c__Hitfix0_ctor != null)
            {
                __Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
            }
        }

        /// <summary>
        /// Same hook-then-default route as the accessors, with extensionObject created only when
        /// createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            LuaTable luaTable = __Hitfix_xluaStateTable;
            if (__Hitfix0_GetExtensionObject != null)
                return __Hitfix0_GetExtensionObject(luaTable, createIfMissing);
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
