namespace BELROREN
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketCoupleMarriageReplyReq")]
    public class CS_PacketCoupleMarriageReplyReq : global::ProtoBuf.IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        private bool _accept;
        private global::ProtoBuf.IExtension extensionObject;
        private XLua.LuaTable __Hitfix_xluaStateTable;
        /// <summary>
        /// Hook delegates are static, so installing or clearing one changes the behaviour of every
        /// instance at once, including messages already built.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
        private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
        private static XLua.__Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;
        private static XLua.__Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;
        private static XLua.__Gen_Hotfix_Delegate1237 __Hitfix0_get_id2;
        private static XLua.__Gen_Hotfix_Delegate1238 __Hitfix0_set_id2;
        private static XLua.__Gen_Hotfix_Delegate52 __Hitfix0_get_accept;
        private static XLua.__Gen_Hotfix_Delegate53 __Hitfix0_set_accept;
        public CS_PacketCoupleMarriageReplyReq()
        {
            if (_c__Hitfix0_ctor != null)
            {
                __Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
            }
        }
        /// <summary>
        /// Explicit IExtensible implementation, reachable only through the interface; protobuf-net
        /// calls it to keep fields the contract does not declare.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (__Hitfix0_GetExtensionObject != null)
            {
                return __Hitfix0_GetExtensionObject(__Hitfix_xluaStateTable, createIfMissing);
            }
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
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
        /// <summary>
        /// Accept sits at tag 3 here, while the reply response places it at tag 4 after res, so the
        /// two messages are not interchangeable on the wire. Default format encodes the bool as
        /// varint 0 or 1.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"accept", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool accept
        {
            get
            {
                if (__Hitfix0_get_accept != null)
                {
                    return __Hitfix0_get_accept(__Hitfix_xluaStateTable);
                }
                return _accept;
            }
            set
            {
                // As with the other setters, a hook replaces the field write rather than running
                // before it.
                if (__Hitfix0_set_accept != null)
                {
                    __Hitfix0_set_accept(__Hitfix_xluaStateTable, value);
                }
                else
                {
                    _accept = value;
                }
            }
        }
    }
}
