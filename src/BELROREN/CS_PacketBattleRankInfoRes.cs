/*
 * Holds a protobuf-net reply made of the two required identifier fields and a repeated guildinfo
 * list of GuildBattleSignedGuild messages. Reads and writes go through static XLua hotfix
 * delegates when they are set, passing the Lua table the constructor hook may have attached.
 * Otherwise the private fields and the readonly list serve directly.
 */
namespace BELROREN
{
    [System.Serializable]
    [ProtoBuf.ProtoContract(Name = "CS_PacketBattleRankInfoRes")]
    public class CS_PacketBattleRankInfoRes : ProtoBuf.IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        /// <summary>
        /// The list is created once and is readonly, so the same instance lives as long as the
        /// message; callers and the decoder fill it in place instead of replacing it.
        /// </summary>
        private readonly System.Collections.Generic.List<GuildBattleSignedGuild> _guildinfo = new System.Collections.Generic.List<GuildBattleSignedGuild>();
        private ProtoBuf.IExtension extensionObject;
        private XLua.LuaTable __Hitfix_xluaStateTable;
        private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
        private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { var __Hitfix_local = __Hitfix0_GetExtensionObject;
            if (__Hitfix_local != null) {
                 return __Hitfix_local.Invoke(__Hitfix_xluaStateTable, createIfMissing);
            }else {
                return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }
        }
        public CS_PacketBattleRankInfoRes()
        {
            // The hook runs after field initializers, so _guildinfo already exists when the hook
            // receives this; the table it returns is stored for all later hooked calls.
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
            // A setter hook receives the new value and the Lua table, and it alone decides whether
            // anything is stored.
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


        private static XLua.__Gen_Hotfix_Delegate1295 __Hitfix0_get_guildinfo;
        /// <summary>
        /// Tag 4 with DataFormat.Default: each element is written as its own length-delimited
        /// nested message with key byte 0x22, and an empty list contributes no bytes. With a getter
        /// hook installed, decoded entries go into whatever list the hook returns.
        /// </summary>
        [ProtoBuf.ProtoMember(4, Name=@"guildinfo", DataFormat = ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<GuildBattleSignedGuild> guildinfo
        {
            get { var __Hitfix_local = __Hitfix0_get_guildinfo;
                if (__Hitfix_local != null) {
                    return __Hitfix_local.Invoke(__Hitfix_xluaStateTable);
                }else {
                    return this._guildinfo;
                }
            }
        }
    }
}
