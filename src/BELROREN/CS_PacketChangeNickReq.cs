/*
 * Protocol Buffers message class, serialized by protobuf-net, carrying two packet identifiers and
 * a new nickname string as required fields 1 to 3. Every property accessor, the constructor and
 * the extension lookup first check a static delegate. When that delegate is non-null, the call
 * goes to it together with this instance's LuaTable; otherwise the private backing field or
 * protobuf-net's own extension store is used. The delegates are static, so assigning one changes
 * every instance at once, and while one is set the matching backing field is neither read nor
 * written.
 */
using System;
using ProtoBuf;

using XLua;

namespace BELROREN
{
    [ProtoContract(Name = "CS_PacketChangeNickReq")]
    [Serializable]
    public class CS_PacketChangeNickReq :  IExtensible
    {
        /// <summary>
        /// Static hooks shared by all instances; each stays null until assigned from outside, and
        /// while null the plain backing-field path is used.
        /// </summary>
        private static __Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;
        private static __Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;
        private static __Gen_Hotfix_Delegate1237 __Hitfix0_get_id2;
        private static __Gen_Hotfix_Delegate1238 __Hitfix0_set_id2;
        private static __Gen_Hotfix_Delegate51 __Hitfix0_get_newnick;
        private static __Gen_Hotfix_Delegate54 __Hitfix0_set_newnick;
        private PacketID _id1;
        private PacketID2 _id2;
        private string _newnick;
        /// <summary>
        /// Per-instance table passed to every hook; only the constructor fills it, so an object
        /// built while _c__Hitfix0_ctor was null keeps a null table even if hooks are assigned
        /// later.
        /// </summary>
        private LuaTable __Hitfix_xluaStateTable;
        private IExtension extensionObject;
        private static __Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
        private static __Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;

        /// <summary>
        /// IsRequired makes protobuf-net write this field even when it holds the enum's zero value;
        /// TwosComplement sends the enum's numeric value as a plain varint.
        /// </summary>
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
            // With a hook present the value reaches only the hook, so if the hook is later cleared
            // the getter falls back to whatever _id1 held before.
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

        [ProtoMember(3, IsRequired = true, Name = "newnick", DataFormat = DataFormat.Default)]
        public string newnick
        {
          get
          {
            LuaTable luaTable = __Hitfix_xluaStateTable;
            if (__Hitfix0_get_newnick != null)
              return __Hitfix0_get_newnick(luaTable);
            return _newnick;
          }
          set
          {
            if (__Hitfix0_set_newnick != null)
            {
              __Hitfix0_set_newnick(__Hitfix_xluaStateTable, value);
            }
            else
            {
              _newnick = value;
            }
          }
        }

        public CS_PacketChangeNickReq()
        {
            if (_c__Hitfix0_ctor != null)
            {
                __Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
            }
        }

        /// <summary>
        /// Holds unknown fields met while deserializing; Extensible.GetExtensionObject creates the
        /// store in extensionObject on demand when createIfMissing is true.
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
