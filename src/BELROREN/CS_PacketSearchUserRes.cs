/*
 * Holds a protobuf-net message with two required identifiers, a required result code and an
 * optional nested FriendInfo message. Every property checks its own static delegate first and,
 * when one is set, sends the call there with the instance's Lua state table, which the constructor
 * obtained. Otherwise the private field is used. A null info is left off the wire, so a reader
 * gets null back for it.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using XLua;

namespace BELROREN
{
    [Serializable, ProtoContract(Name="CS_PacketSearchUserRes")]
    public class CS_PacketSearchUserRes : IExtensible
    {
        public CS_PacketSearchUserRes()
        {
            // The accessor delegates all receive whatever table this call stored, or null if the
            // constructor delegate was not set.
            if (null != _c__Hitfix0_ctor) { __Hitfix_xluaStateTable = _c__Hitfix0_ctor(this); }
        }
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (null != __Hitfix0_GetExtensionObject) { return __Hitfix0_GetExtensionObject(__Hitfix_xluaStateTable, createIfMissing); }
            // The extension object is created only on the first call with createIfMissing true,
            // and then reused.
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
        /// Field 3, required. The enum is written as a plain varint, even when it is 0.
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
        /// Optional field 4, written as a length-prefixed sub-message. When info is null,
        /// DefaultValue(null) means nothing is written. After reading a message without this field,
        /// info stays null, so callers must handle null.
        /// </summary>
        [ProtoMember(4, IsRequired=false, Name="info", DataFormat=DataFormat.Default), DefaultValue(null)]
        public FriendInfo info
        {
            get
            {
                if (null != __Hitfix0_get_info) { return __Hitfix0_get_info(__Hitfix_xluaStateTable); }
                return this._info;
            }
            set
            {
                if (null != __Hitfix0_set_info) { __Hitfix0_set_info(__Hitfix_xluaStateTable, value); return; }
                // A set replaces the reference; the FriendInfo object itself is shared with the
                // caller, not copied.
                this._info = value;
            }
        }

        private PacketID _id1;
        private PacketID2 _id2;
        private ret_error_code _res;
        /// <summary>
        /// This starts as null because the constructor does not create one, unlike the list fields
        /// in the status messages.
        /// </summary>
        private FriendInfo _info;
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
        private static __Gen_Hotfix_Delegate1084 __Hitfix0_get_info;
        /// <summary>
        /// The info setter uses delegate type 54 and its getter uses 1084. Both take this
        /// instance's state table first.
        /// </summary>
        private static __Gen_Hotfix_Delegate54 __Hitfix0_set_info;
    }
}
