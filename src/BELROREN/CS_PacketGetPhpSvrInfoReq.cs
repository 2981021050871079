/*
 * Defines a small protobuf-net message with three required fields (id1, id2 and a MEDIA_MODE
 * value), each behind a property. A property hands the call to its static XLua delegate when one
 * is assigned, and otherwise uses its private field. The constructor obtains the per-instance
 * LuaTable that those delegates receive, and wire fields this contract does not list are kept in
 * the extension object.
 */
namespace BELROREN {
    using ProtoBuf;
    using System;
    
    
    [ProtoBuf.ProtoContract(Name="CS_PacketGetPhpSvrInfoReq")]
    [Serializable]
    public class CS_PacketGetPhpSvrInfoReq : IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        /// <summary>
        /// This holds MEDIA_MODE, an enum distinct from the MEDIA_INFO_MODE held by the media info
        /// messages, and it has its own get and set delegate types.
        /// </summary>
        private MEDIA_MODE _mode;
        private IExtension extensionObject;
        private XLua.LuaTable __Hitfix_xluaStateTable;
        private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
        private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
        private static XLua.__Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;
        private static XLua.__Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;
        private static XLua.__Gen_Hotfix_Delegate1237 __Hitfix0_get_id2;
        private static XLua.__Gen_Hotfix_Delegate1238 __Hitfix0_set_id2;
        private static XLua.__Gen_Hotfix_Delegate1266 __Hitfix0_get_mode;
        private static XLua.__Gen_Hotfix_Delegate1267 __Hitfix0_set_mode;
        
        public CS_PacketGetPhpSvrInfoReq()
        {
            if ((_c__Hitfix0_ctor != null))
            {
                // The table is fixed here for the life of the instance; every accessor delegate is
                // handed this same reference, or null if no constructor delegate was present.
                this.__Hitfix_xluaStateTable = _c__Hitfix0_ctor.Invoke(this);
            }
        }
        
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if ((__Hitfix0_GetExtensionObject != null))
            {
                return __Hitfix0_GetExtensionObject.Invoke(this.__Hitfix_xluaStateTable, createIfMissing);
            }
            // With no delegate installed, Extensible.GetExtensionObject returns the existing
            // extension, or creates and stores one only when createIfMissing is true.
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
        
        [ProtoBuf.ProtoMember(1, IsRequired=true, Name="id1", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get
            {
                if ((__Hitfix0_get_id1 != null))
                {
                    return __Hitfix0_get_id1.Invoke(this.__Hitfix_xluaStateTable);
                }
                return this._id1;
            }
            set
            {
                if ((__Hitfix0_set_id1 != null))
                {
                    __Hitfix0_set_id1.Invoke(this.__Hitfix_xluaStateTable, value);
                    return;
                }
                this._id1 = value;
            }
        }
        
        [ProtoBuf.ProtoMember(2, IsRequired=true, Name="id2", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get
            {
                if ((__Hitfix0_get_id2 != null))
                {
                    return __Hitfix0_get_id2.Invoke(this.__Hitfix_xluaStateTable);
                }
                return this._id2;
            }
            set
            {
                if ((__Hitfix0_set_id2 != null))
                {
                    __Hitfix0_set_id2.Invoke(this.__Hitfix_xluaStateTable, value);
                    return;
                }
                this._id2 = value;
            }
        }
        
        /// <summary>
        /// As a required field with TwosComplement format, mode is written as a varint on every
        /// serialization, including when it is zero.
        /// </summary>
        [ProtoBuf.ProtoMember(3, IsRequired=true, Name="mode", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        public MEDIA_MODE mode
        {
            get
            {
                if ((__Hitfix0_get_mode != null))
                {
                    return __Hitfix0_get_mode.Invoke(this.__Hitfix_xluaStateTable);
                }
                return this._mode;
            }
            set
            {
                if ((__Hitfix0_set_mode != null))
                {
                    __Hitfix0_set_mode.Invoke(this.__Hitfix_xluaStateTable, value);
                    // Returning here skips the write to _mode, so reads made without a getter
                    // delegate keep seeing the value from before the delegate was installed.
                    return;
                }
                this._mode = value;
            }
        }
    }
}
