/*
 * Holds a protobuf-net message with two required identifiers and a repeated list of int values.
 * The list is created in the constructor and exposed only through a getter. Callers and the
 * deserializer therefore add to that one list instead of replacing it. Each accessor defers to its
 * static delegate when one is set, passing the Lua state table that the constructor stored.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using XLua;

namespace BELROREN
{
    [Serializable, ProtoContract(Name="CS_PacketGetUserStatusReq")]
    public class CS_PacketGetUserStatusReq : IExtensible
    {
        public CS_PacketGetUserStatusReq()
        {
            // The list is created before the constructor delegate runs, so that delegate already
            // sees an empty list on the instance passed to it.
            this._usersn = new List<int>();
            if (null != _c__Hitfix0_ctor) { __Hitfix_xluaStateTable = _c__Hitfix0_ctor(this); }
        }
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (null != __Hitfix0_GetExtensionObject) { return __Hitfix0_GetExtensionObject(__Hitfix_xluaStateTable, createIfMissing); }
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
        /// Repeated field 3 with no IsRequired. An empty list writes nothing. Each element is
        /// written as its own tagged varint, not packed, because IsPacked is not set.
        /// </summary>
        [ProtoMember(3, Name="usersn", DataFormat=DataFormat.TwosComplement)]
        public List<int> usersn
        {
            get
            {
                // When this delegate is set, the list it returns is the one that serialization
                // reads and deserialization appends to, and _usersn is bypassed.
                if (null != __Hitfix0_get_usersn) { return __Hitfix0_get_usersn(__Hitfix_xluaStateTable); }
                return this._usersn;
            }
        }

        /// <summary>
        /// readonly fixes which list object the instance holds for its whole life. The list's
        /// contents can still be changed freely.
        /// </summary>
        private readonly List<int> _usersn;
        private PacketID _id1;
        private PacketID2 _id2;
        private IExtension extensionObject;
        private LuaTable __Hitfix_xluaStateTable;
        private static __Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
        private static __Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
        private static __Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;
        private static __Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;
        private static __Gen_Hotfix_Delegate1237 __Hitfix0_get_id2;
        private static __Gen_Hotfix_Delegate1238 __Hitfix0_set_id2;
        private static __Gen_Hotfix_Delegate255 __Hitfix0_get_usersn;
    }
}
