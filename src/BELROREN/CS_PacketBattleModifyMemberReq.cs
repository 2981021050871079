/*
 * Declares a protobuf-net message with two required identifier fields and a repeated int field,
 * usersn, whose accessors can each be taken over by an XLua hotfix delegate. A non-null static
 * delegate replaces that accessor for every instance at once; a null one leaves the private
 * backing field in charge. The constructor lets a hook attach a per-instance Lua table, which
 * every hooked accessor then receives as its first argument.
 */
namespace BELROREN
{
    [System.Serializable]
    [ProtoBuf.ProtoContract(Name = "CS_PacketBattleModifyMemberReq")]
    public class CS_PacketBattleModifyMemberReq : ProtoBuf.IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        private readonly System.Collections.Generic.List<int> _usersn = new System.Collections.Generic.List<int>();
        private ProtoBuf.IExtension extensionObject;
        private XLua.LuaTable __Hitfix_xluaStateTable;
        private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
        private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
        /// <summary>
        /// Explicit IExtensible member, so it is reached only through the interface; protobuf-net
        /// uses it to keep unknown fields read during decoding in extensionObject, which is created
        /// on demand only when createIfMissing is true.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { var __Hitfix_local = __Hitfix0_GetExtensionObject;
            // The static delegate is read once into a local, so the null test and the call use the
            // same value even if the field is reassigned in between.
            if (__Hitfix_local != null) {
                 return __Hitfix_local.Invoke(__Hitfix_xluaStateTable, createIfMissing);
            }else {
                return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }
        }
        public CS_PacketBattleModifyMemberReq()
        {
            if (_c__Hitfix0_ctor != null) {
                __Hitfix_xluaStateTable = _c__Hitfix0_ctor.Invoke(this);
            }
        }
        private static XLua.__Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;
        private static XLua.__Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;
        /// <summary>
        /// Tag 1; IsRequired makes protobuf-net write it even when it holds the enum's zero value,
        /// so the receiver always gets an explicit id1.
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


        private static XLua.__Gen_Hotfix_Delegate255 __Hitfix0_get_usersn;
        /// <summary>
        /// There is no setter, so decoding appends elements to the list the getter returns.
        /// Elements are unpacked varints, each with its own key byte: [5, 7] encodes as 0x18 0x05
        /// 0x18 0x07, and an empty list writes nothing.
        /// </summary>
        [ProtoBuf.ProtoMember(3, Name=@"usersn", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public System.Collections.Generic.List<int> usersn
        {
            get { var __Hitfix_local = __Hitfix0_get_usersn;
                if (__Hitfix_local != null) {
                    return __Hitfix_local.Invoke(__Hitfix_xluaStateTable);
                }else {
                    return this._usersn;
                }
            }
        }
    }
}
