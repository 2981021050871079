/*
 * Carries a protobuf-net message of three required fields, id1, id2 and res, behind properties
 * that can be redirected to XLua hotfix delegates. Every accessor checks its static delegate on
 * each call. When the delegate is set, the call goes to Lua with the state table the constructor
 * hook returned for this instance; when it is null, the private backing field is used.
 * protobuf-net serializes through these properties, so any installed hook also controls what goes
 * on the wire.
 */
namespace BELROREN
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketCoupleBreakRes")]
    public class CS_PacketCoupleBreakRes : global::ProtoBuf.IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        private ret_error_code _res;
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Lua state for this instance, filled only by the constructor hook; objects built while
        /// that hook was null keep it null, and hooks installed later then receive null.
        /// </summary>
        private XLua.LuaTable __Hitfix_xluaStateTable;
        private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
        private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
        private static XLua.__Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;
        private static XLua.__Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;
        private static XLua.__Gen_Hotfix_Delegate1237 __Hitfix0_get_id2;
        private static XLua.__Gen_Hotfix_Delegate1238 __Hitfix0_set_id2;
        private static XLua.__Gen_Hotfix_Delegate1239 __Hitfix0_get_res;
        private static XLua.__Gen_Hotfix_Delegate1240 __Hitfix0_set_res;
        public CS_PacketCoupleBreakRes()
        {
            if (_c__Hitfix0_ctor != null)
            {
                __Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
            }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (__Hitfix0_GetExtensionObject != null)
            {
                return __Hitfix0_GetExtensionObject(__Hitfix_xluaStateTable, createIfMissing);
            }
            // With no hook, protobuf-net allocates the extension store on first request when
            // createIfMissing is true, and otherwise returns what it already holds, possibly null.
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        /// <summary>
        /// IsRequired makes tag 1 always written; TwosComplement uses a plain varint, so 300 takes
        /// two bytes and a negative value takes ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get
            {
                if (__Hitfix0_get_id1 != null)
                {
                    return __Hitfix0_get_id1(__Hitfix_xluaStateTable);
                }
                return _id1;
            }
            set
            {
                // With a set hook the backing field is left untouched, so it keeps its earlier
                // value if the hooks are later cleared.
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
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get
            {
                if (__Hitfix0_get_id2 != null)
                {
                    return __Hitfix0_get_id2(__Hitfix_xluaStateTable);
                }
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
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ret_error_code res
        {
            get
            {
                if (__Hitfix0_get_res != null)
                {
                    return __Hitfix0_get_res(__Hitfix_xluaStateTable);
                }
                return _res;
            }
            set
            {
                if (__Hitfix0_set_res != null)
                {
                    __Hitfix0_set_res(__Hitfix_xluaStateTable, value);
                }
                else
                {
                    _res = value;
                }
            }
        }
    }
}
