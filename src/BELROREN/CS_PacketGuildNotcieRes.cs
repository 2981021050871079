/*
 * Defines a protobuf-net message holding three required fields (id1, id2 and a GUILD_UPDATE_TYPE
 * value), each stored in a private field behind a property. When the matching static XLua delegate
 * is assigned, a property or the extension lookup forwards to it with the per-instance LuaTable
 * the constructor obtained. Otherwise the field or protobuf-net's extension helper is used.
 */
namespace BELROREN {
    using ProtoBuf;
    using System;
    
    
    [ProtoBuf.ProtoContract(Name="CS_PacketGuildNotcieRes")]
    [Serializable]
    public class CS_PacketGuildNotcieRes : IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        /// <summary>
        /// This field is read and written only when the type accessor delegates are null.
        /// </summary>
        private GUILD_UPDATE_TYPE _type;
        private IExtension extensionObject;
        private XLua.LuaTable __Hitfix_xluaStateTable;
        private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
        private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
        private static XLua.__Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;
        private static XLua.__Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;
        private static XLua.__Gen_Hotfix_Delegate1237 __Hitfix0_get_id2;
        private static XLua.__Gen_Hotfix_Delegate1238 __Hitfix0_set_id2;
        private static XLua.__Gen_Hotfix_Delegate1264 __Hitfix0_get_type;
        private static XLua.__Gen_Hotfix_Delegate1265 __Hitfix0_set_type;
        
        public CS_PacketGuildNotcieRes()
        {
            if ((_c__Hitfix0_ctor != null))
            {
                // The constructor delegate receives the new instance and its result becomes the
                // table passed to every other delegate of this object.
                this.__Hitfix_xluaStateTable = _c__Hitfix0_ctor.Invoke(this);
            }
        }
        
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if ((__Hitfix0_GetExtensionObject != null))
            {
                return __Hitfix0_GetExtensionObject.Invoke(this.__Hitfix_xluaStateTable, createIfMissing);
            }
            // Without a delegate, the helper returns the stored extension, or creates one only
            // when createIfMissing is true.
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
        /// Required and encoded as a varint on tag 3, so the field is written even when type holds
        /// the enum's zero value.
        /// </summary>
        [ProtoBuf.ProtoMember(3, IsRequired=true, Name="type", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        public GUILD_UPDATE_TYPE type
        {
            get
            {
                if ((__Hitfix0_get_type != null))
                {
                    return __Hitfix0_get_type.Invoke(this.__Hitfix_xluaStateTable);
                }
                return this._type;
            }
            set
            {
                if ((__Hitfix0_set_type != null))
                {
                    __Hitfix0_set_type.Invoke(this.__Hitfix_xluaStateTable, value);
                    // Returning here leaves _type unchanged, so the field reflects only writes
                    // made while no setter delegate was installed.
                    return;
                }
                this._type = value;
            }
        }
    }
}
