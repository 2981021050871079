/*
 * Defines a protobuf-net message with five required fields (id1, id2, usersn, type and mode) and
 * an optional page number, each kept in a private field behind a public property. Every property,
 * the constructor and the extension lookup first check a matching static XLua delegate. When that
 * delegate is assigned, the call goes to it along with a per-instance LuaTable, and the private
 * field is bypassed. The constructor fills that table once, so accessor delegates installed later
 * receive whatever it stored, which is null if no constructor delegate existed when the instance
 * was built.
 */
namespace BELROREN {
    using ProtoBuf;
    using System;
    
    
    [ProtoBuf.ProtoContract(Name="CS_PacketGetMediaInfoReq")]
    [Serializable]
    public class CS_PacketGetMediaInfoReq : IExtensible
    {
        /// <summary>
        /// Each private field is read or written only while its accessor delegate is null;
        /// protobuf-net serializes through the public properties, so an installed delegate decides
        /// what goes on the wire.
        /// </summary>
        private PacketID _id1;
        private PacketID2 _id2;
        private int _usersn;
        private MEDIA_TYPE _type;
        private MEDIA_INFO_MODE _mode;
        private int _pageNo;
        /// <summary>
        /// Holds wire fields whose tags this contract does not list; it stays null until
        /// GetExtensionObject is asked to create it.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// This table is set from the constructor delegate's result and passed to every accessor
        /// delegate of this instance.
        /// </summary>
        private XLua.LuaTable __Hitfix_xluaStateTable;
        /// <summary>
        /// These statics are shared by all instances of the class, so assigning one changes the
        /// behaviour of existing and future messages alike.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
        private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
        private static XLua.__Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;
        private static XLua.__Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;
        private static XLua.__Gen_Hotfix_Delegate1237 __Hitfix0_get_id2;
        private static XLua.__Gen_Hotfix_Delegate1238 __Hitfix0_set_id2;
        private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_usersn;
        private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_usersn;
        private static XLua.__Gen_Hotfix_Delegate1048 __Hitfix0_get_type;
        private static XLua.__Gen_Hotfix_Delegate1063 __Hitfix0_set_type;
        private static XLua.__Gen_Hotfix_Delegate1268 __Hitfix0_get_mode;
        private static XLua.__Gen_Hotfix_Delegate1269 __Hitfix0_set_mode;
        private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_pageNo;
        private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_pageNo;
        
        public CS_PacketGetMediaInfoReq()
        {
            if ((_c__Hitfix0_ctor != null))
            {
                // This runs only during construction, so installing the constructor delegate
                // afterwards leaves older instances with a null table.
                this.__Hitfix_xluaStateTable = _c__Hitfix0_ctor.Invoke(this);
            }
        }
        
        /// <summary>
        /// protobuf-net calls this to keep or read unknown fields; with createIfMissing false the
        /// fallback can return null, and with true Extensible.GetExtensionObject creates the object
        /// and stores it in extensionObject through the ref.
        /// </summary>
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if ((__Hitfix0_GetExtensionObject != null))
            {
                return __Hitfix0_GetExtensionObject.Invoke(this.__Hitfix_xluaStateTable, createIfMissing);
            }
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
        
        /// <summary>
        /// IsRequired=true makes protobuf-net write the field even when it holds the zero value,
        /// and TwosComplement encodes it as a plain varint, where a negative value takes ten bytes.
        /// </summary>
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
                    // The value reaches only the delegate; because of the early return, _id1 keeps
                    // its older value, and a later read with no getter delegate returns that older
                    // value.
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
        /// Tag 3 belongs to usersn here, while the response class puts type on tag 3, so tag
        /// numbers do not line up between the two messages.
        /// </summary>
        [ProtoBuf.ProtoMember(3, IsRequired=true, Name="usersn", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        public int usersn
        {
            get
            {
                if ((__Hitfix0_get_usersn != null))
                {
                    return __Hitfix0_get_usersn.Invoke(this.__Hitfix_xluaStateTable);
                }
                return this._usersn;
            }
            set
            {
                if ((__Hitfix0_set_usersn != null))
                {
                    __Hitfix0_set_usersn.Invoke(this.__Hitfix_xluaStateTable, value);
                    return;
                }
                this._usersn = value;
            }
        }
        
        [ProtoBuf.ProtoMember(4, IsRequired=true, Name="type", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        public MEDIA_TYPE type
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
                    return;
                }
                this._type = value;
            }
        }
        
        [ProtoBuf.ProtoMember(5, IsRequired=true, Name="mode", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        public MEDIA_INFO_MODE mode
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
                    return;
                }
                this._mode = value;
            }
        }
        
        /// <summary>
        /// With IsRequired=false and a default of 0, protobuf-net leaves pageNo off the wire when
        /// it is 0, and a message without tag 6 leaves _pageNo at 0, so a zero value and an absent
        /// one read the same.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute(0)]
        [ProtoBuf.ProtoMember(6, IsRequired=false, Name="pageNo", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        public int pageNo
        {
            get
            {
                if ((__Hitfix0_get_pageNo != null))
                {
                    return __Hitfix0_get_pageNo.Invoke(this.__Hitfix_xluaStateTable);
                }
                return this._pageNo;
            }
            set
            {
                if ((__Hitfix0_set_pageNo != null))
                {
                    __Hitfix0_set_pageNo.Invoke(this.__Hitfix_xluaStateTable, value);
                    return;
                }
                this._pageNo = value;
            }
        }
    }
}
