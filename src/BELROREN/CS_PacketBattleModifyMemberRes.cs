/*
 * Describes the protobuf-net reply with the same two identifier fields plus a required
 * ret_error_code result at tag 3. Every accessor first checks its static XLua hotfix delegate. If
 * one is present, the accessor forwards to it with the instance's Lua table; otherwise it uses the
 * private field. All three members are required, so each is written even at its default value.
 */
namespace BELROREN
{
    [System.Serializable]
    [ProtoBuf.ProtoContract(Name = "CS_PacketBattleModifyMemberRes")]
    public class CS_PacketBattleModifyMemberRes : ProtoBuf.IExtensible
    {
        /// <summary>
        /// These backing fields are used only while the matching hook is null; while a getter hook
        /// is installed, the property returns the hook's value and never reads the field.
        /// </summary>
        private PacketID _id1;
        private PacketID2 _id2;
        private ret_error_code _res;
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
        /// <summary>
        /// When no constructor hook is installed, the state table stays null, and any accessor hook
        /// added later still receives null for this instance. Objects created before the hook was
        /// set get no table from this constructor.
        /// </summary>
        public CS_PacketBattleModifyMemberRes()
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
            // With a setter hook installed, the value goes only to the hook, so _id1 keeps its old
            // value and the plain getter path would not see the change.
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

        private static XLua.__Gen_Hotfix_Delegate1239 __Hitfix0_get_res;
        private static XLua.__Gen_Hotfix_Delegate1240 __Hitfix0_set_res;
        /// <summary>
        /// res is encoded as a varint of the enum's underlying number. Small non-negative codes
        /// take one byte, while a negative value takes ten bytes under TwosComplement.
        /// </summary>
        [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"res", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public ret_error_code res
        {
            get { var __Hitfix_local = __Hitfix0_get_res;
                if (__Hitfix_local != null) {
                    return __Hitfix_local.Invoke(__Hitfix_xluaStateTable);
                }else {
                    return this._res;
                }
            }
            set { var __Hitfix_local = __Hitfix0_set_res;
                if (__Hitfix_local != null) {
                    __Hitfix_local.Invoke(__Hitfix_xluaStateTable, value);
                }else {
                    this._res = value;
                }
            }
        }
    }
}
