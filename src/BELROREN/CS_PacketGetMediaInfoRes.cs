/*
 * Defines a protobuf-net message holding id1, id2, type and mode, a required res value, a repeated
 * list of MEDIA_INFO entries and an optional page number. Its tag numbers differ from the media
 * info request: type is 3 here and 4 there, and pageNo is 7 here and 6 there. Code that reads raw
 * tags therefore has to follow each contract on its own. Each member first hands the call to its
 * static XLua delegate when one is assigned, passing the per-instance LuaTable made in the
 * constructor. Otherwise it uses its private field.
 */
namespace BELROREN {
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    
    
    [ProtoBuf.ProtoContract(Name="CS_PacketGetMediaInfoRes")]
    [Serializable]
    public class CS_PacketGetMediaInfoRes : IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        private MEDIA_TYPE _type;
        private MEDIA_INFO_MODE _mode;
        private ret_error_code _res;
        /// <summary>
        /// This field is readonly and the property has no setter, so protobuf-net fills the list by
        /// calling the getter and adding each decoded entry rather than replacing it.
        /// </summary>
        private readonly List<MEDIA_INFO> _info;
        private int _pageNo;
        private IExtension extensionObject;
        private XLua.LuaTable __Hitfix_xluaStateTable;
        private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
        private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
        private static XLua.__Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;
        private static XLua.__Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;
        private static XLua.__Gen_Hotfix_Delegate1237 __Hitfix0_get_id2;
        private static XLua.__Gen_Hotfix_Delegate1238 __Hitfix0_set_id2;
        private static XLua.__Gen_Hotfix_Delegate1048 __Hitfix0_get_type;
        private static XLua.__Gen_Hotfix_Delegate1063 __Hitfix0_set_type;
        private static XLua.__Gen_Hotfix_Delegate1268 __Hitfix0_get_mode;
        private static XLua.__Gen_Hotfix_Delegate1269 __Hitfix0_set_mode;
        private static XLua.__Gen_Hotfix_Delegate1239 __Hitfix0_get_res;
        private static XLua.__Gen_Hotfix_Delegate1240 __Hitfix0_set_res;
        /// <summary>
        /// Only a getter delegate exists for info, because the property exposes no setter to
        /// redirect.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate1270 __Hitfix0_get_info;
        private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_pageNo;
        private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_pageNo;
        
        public CS_PacketGetMediaInfoRes()
        {
            // The list is created before the constructor delegate runs, so that delegate already
            // sees a list when it receives this instance, and deserialization always has a list to
            // add to.
            this._info = new List<MEDIA_INFO>();
            if ((_c__Hitfix0_ctor != null))
            {
                this.__Hitfix_xluaStateTable = _c__Hitfix0_ctor.Invoke(this);
            }
        }
        
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if ((__Hitfix0_GetExtensionObject != null))
            {
                return __Hitfix0_GetExtensionObject.Invoke(this.__Hitfix_xluaStateTable, createIfMissing);
            }
            // With no delegate, protobuf-net's helper keeps unknown fields in extensionObject,
            // creating it only when createIfMissing is true.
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
                    // The early return means _id1 is not updated while the setter delegate is
                    // installed, so the field and the delegate's state can drift apart.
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
        
        [ProtoBuf.ProtoMember(3, IsRequired=true, Name="type", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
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
        
        [ProtoBuf.ProtoMember(4, IsRequired=true, Name="mode", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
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
        /// Because res is required, it is written even when it equals the enum's zero value, so a
        /// reader always finds tag 5.
        /// </summary>
        [ProtoBuf.ProtoMember(5, IsRequired=true, Name="res", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        public ret_error_code res
        {
            get
            {
                if ((__Hitfix0_get_res != null))
                {
                    return __Hitfix0_get_res.Invoke(this.__Hitfix_xluaStateTable);
                }
                return this._res;
            }
            set
            {
                if ((__Hitfix0_set_res != null))
                {
                    __Hitfix0_set_res.Invoke(this.__Hitfix_xluaStateTable, value);
                    return;
                }
                this._res = value;
            }
        }
        
        /// <summary>
        /// The repeated field has no IsRequired flag: an empty list writes nothing, and each
        /// MEDIA_INFO is written as its own tag-6 entry in list order.
        /// </summary>
        [ProtoBuf.ProtoMember(6, Name="info", DataFormat=ProtoBuf.DataFormat.Default)]
        public List<MEDIA_INFO> info
        {
            get
            {
                if ((__Hitfix0_get_info != null))
                {
                    // When this delegate is set, callers and protobuf-net both get the list it
                    // returns, so items added during deserialization land there and _info stays
                    // untouched.
                    return __Hitfix0_get_info.Invoke(this.__Hitfix_xluaStateTable);
                }
                return this._info;
            }
        }
        
        /// <summary>
        /// An optional field with a default of 0: a page number of 0 is not written, and a missing
        /// tag 7 leaves _pageNo at 0.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute(0)]
        [ProtoBuf.ProtoMember(7, IsRequired=false, Name="pageNo", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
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
