/*
 * Represents a protobuf-net request with the two required identifier fields and a required int
 * guildid at tag 3. Each accessor checks a static XLua hotfix delegate. When one is present, the
 * accessor invokes it with the per-instance Lua table; otherwise it falls back to the private
 * field. The constructor hook, if there is one, supplies that table.
 */
namespace BELROREN
{
    [System.Serializable]
    [ProtoBuf.ProtoContract(Name = "CS_PacketBattleRankPlayerReq")]
    public class CS_PacketBattleRankPlayerReq : ProtoBuf.IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        /// <summary>
        /// Starts at 0; because guildid is required, a request built without setting it still sends
        /// 0 explicitly.
        /// </summary>
        private int _guildid;
        private ProtoBuf.IExtension extensionObject;
        private XLua.LuaTable __Hitfix_xluaStateTable;
        private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
        private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { var __Hitfix_local = __Hitfix0_GetExtensionObject;
            if (__Hitfix_local != null) {
                 // A hooked version returns whatever extension store the Lua side supplies, and
                 // extensionObject is then left untouched.
                 return __Hitfix_local.Invoke(__Hitfix_xluaStateTable, createIfMissing);
            }else {
                return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }
        }
        public CS_PacketBattleRankPlayerReq()
        {
            if (_c__Hitfix0_ctor != null) {
                __Hitfix_xluaStateTable = _c__Hitfix0_ctor.Invoke(this);
            }
        }
        private static XLua.__Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;
        private static XLua.__Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;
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

        private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_guildid;
        private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_guildid;
        /// <summary>
        /// For example, guildid 300 is written as key 0x18 followed by 0xAC 0x02, three bytes in
        /// all. A negative id such as -1 costs ten value bytes, because TwosComplement sign-extends
        /// it to 64 bits.
        /// </summary>
        [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"guildid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int guildid
        {
            get { var __Hitfix_local = __Hitfix0_get_guildid;
                if (__Hitfix_local != null) {
                    return __Hitfix_local.Invoke(__Hitfix_xluaStateTable);
                }else {
                    return this._guildid;
                }
            }
            // Because hooked setters and getters are independent delegates, installing only one of
            // them splits reads and writes between the Lua side and _guildid.
            set { var __Hitfix_local = __Hitfix0_set_guildid;
                if (__Hitfix_local != null) {
                    __Hitfix_local.Invoke(__Hitfix_xluaStateTable, value);
                }else {
                    this._guildid = value;
                }
            }
        }
    }
}
