/*
 * Holds a protobuf-net message with four fields: two required identifiers, a required result code
 * and an optional int. Each property first checks its own static delegate. When that delegate is
 * set, the read or write goes to it together with this instance's Lua state table, and the backing
 * field is not used. Otherwise the plain field is read or written. protobuf-net serializes through
 * these properties, so a delegate that is set also changes what is written and what is read back.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using XLua;

namespace BELROREN
{
    [Serializable, ProtoContract(Name="CS_PacketBlackListDelRes")]
    public class CS_PacketBlackListDelRes : IExtensible
    {
        public CS_PacketBlackListDelRes()
        {
            // Runs once per instance. If the constructor delegate is null here, the state table
            // stays null, and any accessor delegate assigned later receives null as its table.
            if (null != _c__Hitfix0_ctor) { __Hitfix_xluaStateTable = _c__Hitfix0_ctor(this); }
        }
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // With createIfMissing false this returns the stored extension or null. With true it
            // creates one in extensionObject on first use. protobuf-net keeps fields it does not
            // recognise there.
            if (null != __Hitfix0_GetExtensionObject) { return __Hitfix0_GetExtensionObject(__Hitfix_xluaStateTable, createIfMissing); }
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        
        /// <summary>
        /// Field 1, required. TwosComplement writes the enum as a plain varint rather than zigzag,
        /// so a negative value takes ten bytes on the wire.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="id1", DataFormat=DataFormat.TwosComplement)]
        public PacketID id1
        {
            get
            {
                if (null != __Hitfix0_get_id1) { return __Hitfix0_get_id1(__Hitfix_xluaStateTable); }
                return this._id1;
            }
            set
            {
                // The early return skips _id1, so the field keeps its old value. A read made while
                // only this setter delegate is set still returns that old value.
                if (null != __Hitfix0_set_id1) { __Hitfix0_set_id1(__Hitfix_xluaStateTable, value); return; }
                this._id1 = value;
            }
        }
        
        [ProtoMember(2, IsRequired=true, Name="id2", DataFormat=DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get
            {
                if (null != __Hitfix0_get_id2) { return __Hitfix0_get_id2(__Hitfix_xluaStateTable); }
                return this._id2;
            }
            set
            {
                if (null != __Hitfix0_set_id2) { __Hitfix0_set_id2(__Hitfix_xluaStateTable, value); return; }
                this._id2 = value;
            }
        }

        [ProtoMember(3, IsRequired=true, Name="res", DataFormat=DataFormat.TwosComplement)]
        public ret_error_code res
        {
            get
            {
                if (null != __Hitfix0_get_res) { return __Hitfix0_get_res(__Hitfix_xluaStateTable); }
                return this._res;
            }
            set
            {
                if (null != __Hitfix0_set_res) { __Hitfix0_set_res(__Hitfix_xluaStateTable, value); return; }
                this._res = value;
            }
        }

        /// <summary>
        /// Optional field 4. Because of DefaultValue(0), protobuf-net does not write the field when
        /// it holds 0. A receiver then reads 0 whether the sender held 0 or never set it.
        /// </summary>
        [ProtoMember(4, IsRequired=false, Name="usersn", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int usersn
        {
            get
            {
                if (null != __Hitfix0_get_usersn) { return __Hitfix0_get_usersn(__Hitfix_xluaStateTable); }
                return this._usersn;
            }
            set
            {
                if (null != __Hitfix0_set_usersn) { __Hitfix0_set_usersn(__Hitfix_xluaStateTable, value); return; }
                this._usersn = value;
            }
        }

        private PacketID _id1;
        private PacketID2 _id2;
        private ret_error_code _res;
        private int _usersn;
        private IExtension extensionObject;
        private LuaTable __Hitfix_xluaStateTable;
        /// <summary>
        /// These static hooks are shared by every instance. The numbered delegate types are reused
        /// across these packet classes wherever the signature matches; for example, type 1235 backs
        /// the id1 getter in each of them.
        /// </summary>
        private static __Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
        private static __Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
        private static __Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;
        private static __Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;
        private static __Gen_Hotfix_Delegate1237 __Hitfix0_get_id2;
        private static __Gen_Hotfix_Delegate1238 __Hitfix0_set_id2;
        private static __Gen_Hotfix_Delegate1239 __Hitfix0_get_res;
        private static __Gen_Hotfix_Delegate1240 __Hitfix0_set_res;
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_usersn;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_usersn;
    }
}
