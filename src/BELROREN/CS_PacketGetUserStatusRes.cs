/*
 * Holds a protobuf-net message with two required identifiers, a required result code and a
 * repeated list of nested UserStatusInfo messages. As in the other messages here, the list is made
 * in the constructor and has no setter, so deserialization appends into it. Every accessor first
 * checks a static delegate, and when one is set it routes the call there with this instance's Lua
 * state table. Otherwise it uses the backing field.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using XLua;

namespace BELROREN
{
    [Serializable, ProtoContract(Name="CS_PacketGetUserStatusRes")]
    public class CS_PacketGetUserStatusRes : IExtensible
    {
        public CS_PacketGetUserStatusRes()
        {
            // The list exists before the constructor delegate is called, so code behind that
            // delegate can read info on the new instance right away.
            this._info = new List<UserStatusInfo>();
            if (null != _c__Hitfix0_ctor) { __Hitfix_xluaStateTable = _c__Hitfix0_ctor(this); }
        }
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (null != __Hitfix0_GetExtensionObject) { return __Hitfix0_GetExtensionObject(__Hitfix_xluaStateTable, createIfMissing); }
            // The first call with createIfMissing true stores a new extension in extensionObject.
            // Later calls return that same object.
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
        /// Field 3, required, so it is written even when the enum holds 0. It is encoded as a
        /// varint.
        /// </summary>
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
        /// Repeated field 4. DataFormat.Default writes each UserStatusInfo as a length-prefixed
        /// sub-message, one per element, in list order. An empty list writes nothing.
        /// </summary>
        [ProtoMember(4, Name="info", DataFormat=DataFormat.Default)]
        public List<UserStatusInfo> info
        {
            get
            {
                // A getter delegate that returns another list makes serialization use that list,
                // and _info is then neither read nor filled.
                if (null != __Hitfix0_get_info) { return __Hitfix0_get_info(__Hitfix_xluaStateTable); }
                return this._info;
            }
        }

        /// <summary>
        /// readonly keeps this list object fixed for the instance. Entries are still added and
        /// removed through the getter.
        /// </summary>
        private readonly List<UserStatusInfo> _info;
        private PacketID _id1;
        private PacketID2 _id2;
        private ret_error_code _res;
        private IExtension extensionObject;
        private LuaTable __Hitfix_xluaStateTable;
        private static __Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
        private static __Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
        private static __Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;
        private static __Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;
        private static __Gen_Hotfix_Delegate1237 __Hitfix0_get_id2;
        private static __Gen_Hotfix_Delegate1238 __Hitfix0_set_id2;
        private static __Gen_Hotfix_Delegate1239 __Hitfix0_get_res;
        private static __Gen_Hotfix_Delegate1240 __Hitfix0_set_res;
        private static __Gen_Hotfix_Delegate1252 __Hitfix0_get_info;
    }
}
