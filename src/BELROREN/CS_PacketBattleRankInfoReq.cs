/*
 * Defines a protobuf-net request that carries nothing beyond the two required identifier fields at
 * tags 1 and 2. Its extension storage, constructor and both properties follow one pattern. If a
 * static XLua hotfix delegate is set, it takes over the call and receives the instance's Lua
 * table; if not, the plain field or the protobuf-net helper is used.
 */
namespace BELROREN
{
    [System.Serializable]
    [ProtoBuf.ProtoContract(Name = "CS_PacketBattleRankInfoReq")]
    public class CS_PacketBattleRankInfoReq : ProtoBuf.IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        private ProtoBuf.IExtension extensionObject;
        private XLua.LuaTable __Hitfix_xluaStateTable;
        private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
        private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
        /// <summary>
        /// Without a hook, this delegates to protobuf-net's Extensible helper, which takes
        /// extensionObject by reference so that a lazily created store stays on this instance.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { var __Hitfix_local = __Hitfix0_GetExtensionObject;
            if (__Hitfix_local != null) {
                 return __Hitfix_local.Invoke(__Hitfix_xluaStateTable, createIfMissing);
            }else {
                return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }
        }
        public CS_PacketBattleRankInfoReq()
        {
            if (_c__Hitfix0_ctor != null) {
                __Hitfix_xluaStateTable = _c__Hitfix0_ctor.Invoke(this);
            }
        }
        private static XLua.__Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;
        private static XLua.__Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;
        /// <summary>
        /// Tag numbers are the wire identity of each field; changing 1 or 2 here breaks decoding
        /// against a peer that uses the other numbering.
        /// </summary>
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { var __Hitfix_local = __Hitfix0_get_id1;
                if (__Hitfix_local != null) {
                    return __Hitfix_local.Invoke(__Hitfix_xluaStateTable);
                }else {
                    return this._id1;
                }
            }
            set { var __Hitfix_local = __Hitfix0_set_id1;
                if (__Hitfix_local != null) {
                    __Hitfix_local.Invoke(__Hitfix_xluaStateTable, value);
                }else {
                    this._id1 = value;
                }
            }
        }

        private static XLua.__Gen_Hotfix_Delegate1237 __Hitfix0_get_id2;
        private static XLua.__Gen_Hotfix_Delegate1238 __Hitfix0_set_id2;
        /// <summary>
        /// Getter and setter hooks are separate delegates. If only a getter hook is installed,
        /// reads ignore _id2 even though writes still land in it.
        /// </summary>
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { var __Hitfix_local = __Hitfix0_get_id2;
                if (__Hitfix_local != null) {
                    return __Hitfix_local.Invoke(__Hitfix_xluaStateTable);
                }else {
                    return this._id2;
                }
            }
            set { var __Hitfix_local = __Hitfix0_set_id2;
                if (__Hitfix_local != null) {
                    __Hitfix_local.Invoke(__Hitfix_xluaStateTable, value);
                }else {
                    this._id2 = value;
                }
            }
        }
    }
}
