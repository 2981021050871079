/*
 * Holds a protobuf-net message with three required fields: two identifiers and a RANK_TYPE enum.
 * The constructor fills the per-instance Lua state table only if its static delegate is set. Each
 * getter and setter then either calls its own static delegate with that table or uses its plain
 * field. The fields have no default handling, so all three are always written, even when 0.
 */
using ProtoBuf;
using System;
using XLua;

namespace BELROREN
{
    [Serializable, ProtoContract(Name="CS_PacketRankInfoReq")]
    public class CS_PacketRankInfoReq : IExtensible
    {
        public CS_PacketRankInfoReq()
        {
            // The constructor has no other work, so the only result of a set delegate is the table
            // it returns. All accessor delegates use that table later.
            if (null != _c__Hitfix0_ctor) { __Hitfix_xluaStateTable = _c__Hitfix0_ctor(this); }
        }
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (null != __Hitfix0_GetExtensionObject) { return __Hitfix0_GetExtensionObject(__Hitfix_xluaStateTable, createIfMissing); }
            // Extension storage is created lazily. With createIfMissing false and nothing stored
            // yet, this returns null.
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        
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
                // The return means _id1 is not written while this setter delegate is set.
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

        /// <summary>
        /// Field 3, required, written as a varint. The getter and setter hooks are independent, so
        /// with only the setter delegate set, writes go to it and reads still return the untouched
        /// _type.
        /// </summary>
        [ProtoMember(3, IsRequired=true, Name="type", DataFormat=DataFormat.TwosComplement)]
        public RANK_TYPE type
        {
            get
            {
                if (null != __Hitfix0_get_type) { return __Hitfix0_get_type(__Hitfix_xluaStateTable); }
                return this._type;
            }
            set
            {
                if (null != __Hitfix0_set_type) { __Hitfix0_set_type(__Hitfix_xluaStateTable, value); return; }
                this._type = value;
            }
        }

        private PacketID _id1;
        private PacketID2 _id2;
        /// <summary>
        /// This field holds the value only when neither type delegate is set.
        /// </summary>
        private RANK_TYPE _type;
        private IExtension extensionObject;
        private LuaTable __Hitfix_xluaStateTable;
        private static __Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
        private static __Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
        private static __Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;
        private static __Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;
        private static __Gen_Hotfix_Delegate1237 __Hitfix0_get_id2;
        private static __Gen_Hotfix_Delegate1238 __Hitfix0_set_id2;
        private static __Gen_Hotfix_Delegate1253 __Hitfix0_get_type;
        /// <summary>
        /// The setter hook uses delegate type 1074, which is numbered apart from its getter's 1253
        /// but still takes the state table and the new value.
        /// </summary>
        private static __Gen_Hotfix_Delegate1074 __Hitfix0_set_type;
    }
}
