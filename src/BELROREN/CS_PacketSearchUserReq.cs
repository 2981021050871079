/*
 * Holds a protobuf-net message with three required fields: two identifiers and an int. The
 * constructor may obtain a Lua state table through a static delegate, and each accessor passes
 * that table to its own delegate when that delegate is set. When no delegate is set, reads and
 * writes use the private fields directly. The int getter and setter share delegate types 81 and
 * 102 with the optional int in the blacklist reply message.
 */
using ProtoBuf;
using System;
using XLua;

namespace BELROREN
{
    [Serializable, ProtoContract(Name="CS_PacketSearchUserReq")]
    public class CS_PacketSearchUserReq : IExtensible
    {
        public CS_PacketSearchUserReq()
        {
            // If the constructor delegate is not set when this runs, the instance's table stays
            // null for its whole life, because nothing else assigns it.
            if (null != _c__Hitfix0_ctor) { __Hitfix_xluaStateTable = _c__Hitfix0_ctor(this); }
        }
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (null != __Hitfix0_GetExtensionObject) { return __Hitfix0_GetExtensionObject(__Hitfix_xluaStateTable, createIfMissing); }
            // This keeps fields from the wire that this contract does not declare, so they can be
            // carried along when the message is written again.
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
        /// Field 3. Unlike the optional int in the blacklist reply, IsRequired makes protobuf-net
        /// write it even when it is 0. It uses plain varint encoding, so a negative value takes ten
        /// bytes.
        /// </summary>
        [ProtoMember(3, IsRequired=true, Name="usersn", DataFormat=DataFormat.TwosComplement)]
        public int usersn
        {
            get
            {
                if (null != __Hitfix0_get_usersn) { return __Hitfix0_get_usersn(__Hitfix_xluaStateTable); }
                return this._usersn;
            }
            set
            {
                // The setter delegate replaces the store entirely. A value set this way is never
                // seen in _usersn.
                if (null != __Hitfix0_set_usersn) { __Hitfix0_set_usersn(__Hitfix_xluaStateTable, value); return; }
                this._usersn = value;
            }
        }

        private PacketID _id1;
        private PacketID2 _id2;
        /// <summary>
        /// This holds the value only on the path where no usersn delegate is set.
        /// </summary>
        private int _usersn;
        private IExtension extensionObject;
        private LuaTable __Hitfix_xluaStateTable;
        private static __Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
        private static __Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
        private static __Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;
        private static __Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;
        private static __Gen_Hotfix_Delegate1237 __Hitfix0_get_id2;
        private static __Gen_Hotfix_Delegate1238 __Hitfix0_set_id2;
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_usersn;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_usersn;
    }
}
