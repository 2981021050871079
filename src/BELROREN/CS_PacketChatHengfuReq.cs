/*
 * Protocol Buffers request message for protobuf-net with four required fields: two packet
 * identifiers, an integer item code and a content string. Each getter and setter first checks its
 * own static delegate. When one is assigned, the work is handed to it along with this instance's
 * LuaTable instead of touching the backing field. The constructor fills that table only if the
 * static constructor hook exists at the moment of construction, and the extension lookup follows
 * the same hook-then-default route.
 */
using System;
using ProtoBuf;

using XLua;

namespace BELROREN
{
    [Serializable]
    [ProtoContract(Name = "CS_PacketChatHengfuReq")]
    public class CS_PacketChatHengfuReq :  IExtensible
    {
        /// <summary>
        /// All hooks are static, so assigning one reroutes the matching accessor on every existing
        /// and future instance.
        /// </summary>
        private static __Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;
        private static __Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;
        private static __Gen_Hotfix_Delegate1237 __Hitfix0_get_id2;
        private static __Gen_Hotfix_Delegate1238 __Hitfix0_set_id2;
        /// <summary>
        /// The itemcode hooks use the same delegate types as the other int-valued accessors in
        /// these messages, and the content hooks use the same types as the string ones.
        /// </summary>
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_itemcode;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_itemcode;
        private static __Gen_Hotfix_Delegate51 __Hitfix0_get_content;
        private static __Gen_Hotfix_Delegate54 __Hitfix0_set_content;
        private PacketID _id1;
        private PacketID2 _id2;
        private int _itemcode;
        private string _content;
        /// <summary>
        /// Null unless _c__Hitfix0_ctor was set when this object was constructed; hooks receive it
        /// as is, null included.
        /// </summary>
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
        /// Required, so it is written even when it is 0; 100 goes out as key byte 0x18 ((3 &lt;&lt;
        /// 3) | 0) then 0x64, while a negative code costs ten varint bytes under TwosComplement.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = "itemcode", DataFormat = DataFormat.TwosComplement)]
        public int itemcode
        {
          get
          {
            LuaTable luaTable = __Hitfix_xluaStateTable;
            if (__Hitfix0_get_itemcode != null)
              return __Hitfix0_get_itemcode(luaTable);
            return _itemcode;
          }
          set
          {
            if (__Hitfix0_set_itemcode != null)
            {
              __Hitfix0_set_itemcode(__Hitfix_xluaStateTable, value);
            }
            else
            {
              _itemcode = value;
            }
          }
        }

        /// <summary>
        /// DataFormat.Default writes the string as length-prefixed UTF-8; the backing field starts
        /// null because the constructor sets no default for it.
        /// </summary>
        [ProtoMember(4, IsRequired = true, Name = "content", DataFormat = DataFormat.Default)]
        public string content
        {
          get
          {
            LuaTable luaTable = __Hitfix_xluaStateTable;
            if (__Hitfix0_get_content != null)
              return __Hitfix0_get_content(luaTable);
            return _content;
          }
          set
          {
            if (__Hitfix0_set_content != null)
            {
              __Hitfix0_set_content(__Hitfix_xluaStateTable, value);
            }
            else
            {
              _content = value;
            }
          }
        }

        /// <summary>
        /// Without a constructor hook every field keeps its CLR default: zero ids, itemcode 0 and
        /// null content.
        /// </summary>
        public CS_PacketChatHengfuReq()
        {
            if (_c__Hitfix0_ctor != null)
            {
                __Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
            }
        }

        /// <summary>
        /// Same fallback as the accessors: a non-null hook answers instead of the local
        /// extensionObject store.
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
