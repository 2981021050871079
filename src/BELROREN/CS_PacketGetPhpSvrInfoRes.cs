/*
 * Defines a protobuf-net message with four required fields (id1, id2, a MEDIA_MODE value and a res
 * code) followed by four optional ones: ip, port, phpname and szrc4. The optional strings start as
 * empty strings and carry a default of "", so an empty value is left off the wire and a missing
 * tag reads back as "" rather than null. Each member first defers to its static XLua delegate,
 * passing the per-instance LuaTable made in the constructor, and otherwise uses its private field.
 */
namespace BELROREN {
    using ProtoBuf;
    using System;
    
    
    [ProtoBuf.ProtoContract(Name="CS_PacketGetPhpSvrInfoRes")]
    [Serializable]
    public class CS_PacketGetPhpSvrInfoRes : IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        private MEDIA_MODE _mode;
        private ret_error_code _res;
        /// <summary>
        /// The three string fields hold "" from construction onward, and they change only through
        /// their setters or deserialization.
        /// </summary>
        private string _ip;
        private int _port;
        private string _phpname;
        private string _szrc4;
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
        private static XLua.__Gen_Hotfix_Delegate1239 __Hitfix0_get_res;
        private static XLua.__Gen_Hotfix_Delegate1240 __Hitfix0_set_res;
        /// <summary>
        /// The same delegate types serve every string member here (51 and 54), and the int port
        /// uses the same pair (81 and 102) as the int members of the media info request.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate51 __Hitfix0_get_ip;
        private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set_ip;
        private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_port;
        private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_port;
        private static XLua.__Gen_Hotfix_Delegate51 __Hitfix0_get_phpname;
        private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set_phpname;
        private static XLua.__Gen_Hotfix_Delegate51 __Hitfix0_get_szrc4;
        private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set_szrc4;
        
        public CS_PacketGetPhpSvrInfoRes()
        {
            // These strings are set before the constructor delegate runs, so that delegate and any
            // later reader see "" rather than null, which matches the DefaultValue on each string
            // property.
            this._ip = "";
            this._phpname = "";
            this._szrc4 = "";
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
            // protobuf-net reaches this through the IExtensible interface, and the helper creates
            // extensionObject only when createIfMissing is true.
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
                // This assignment runs only when no setter delegate is installed; otherwise _id1
                // keeps its previous value.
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
                    return;
                }
                this._mode = value;
            }
        }
        
        /// <summary>
        /// res is required, so it is written on every serialization, even at the enum's zero value.
        /// </summary>
        [ProtoBuf.ProtoMember(4, IsRequired=true, Name="res", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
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
        /// With a default of "", an empty ip is not written; when tag 5 is absent, _ip keeps the ""
        /// set by the constructor.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute("")]
        [ProtoBuf.ProtoMember(5, IsRequired=false, Name="ip", DataFormat=ProtoBuf.DataFormat.Default)]
        public string ip
        {
            get
            {
                if ((__Hitfix0_get_ip != null))
                {
                    return __Hitfix0_get_ip.Invoke(this.__Hitfix_xluaStateTable);
                }
                return this._ip;
            }
            set
            {
                if ((__Hitfix0_set_ip != null))
                {
                    __Hitfix0_set_ip.Invoke(this.__Hitfix_xluaStateTable, value);
                    return;
                }
                this._ip = value;
            }
        }
        
        /// <summary>
        /// The attribute order differs from the other optional members but has no effect; a port of
        /// 0 is not written, and an absent tag 6 leaves _port at 0, so a reader cannot tell 0 from
        /// missing.
        /// </summary>
        [ProtoBuf.ProtoMember(6, IsRequired=false, Name="port", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int port
        {
            get
            {
                if ((__Hitfix0_get_port != null))
                {
                    return __Hitfix0_get_port.Invoke(this.__Hitfix_xluaStateTable);
                }
                return this._port;
            }
            set
            {
                if ((__Hitfix0_set_port != null))
                {
                    __Hitfix0_set_port.Invoke(this.__Hitfix_xluaStateTable, value);
                    return;
                }
                this._port = value;
            }
        }
        
        /// <summary>
        /// phpname follows the same rule as ip: an empty value is omitted, and an absent tag 7
        /// reads back as "".
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute("")]
        [ProtoBuf.ProtoMember(7, IsRequired=false, Name="phpname", DataFormat=ProtoBuf.DataFormat.Default)]
        public string phpname
        {
            get
            {
                if ((__Hitfix0_get_phpname != null))
                {
                    return __Hitfix0_get_phpname.Invoke(this.__Hitfix_xluaStateTable);
                }
                return this._phpname;
            }
            set
            {
                if ((__Hitfix0_set_phpname != null))
                {
                    __Hitfix0_set_phpname.Invoke(this.__Hitfix_xluaStateTable, value);
                    return;
                }
                this._phpname = value;
            }
        }
        
        /// <summary>
        /// szrc4 is written as a length-prefixed UTF-8 string only when it is not ""; otherwise tag
        /// 8 is left out and the constructor's "" remains on read.
        /// </summary>
        [ProtoBuf.ProtoMember(8, IsRequired=false, Name="szrc4", DataFormat=ProtoBuf.DataFormat.Default)]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string szrc4
        {
            get
            {
                if ((__Hitfix0_get_szrc4 != null))
                {
                    return __Hitfix0_get_szrc4.Invoke(this.__Hitfix_xluaStateTable);
                }
                return this._szrc4;
            }
            set
            {
                if ((__Hitfix0_set_szrc4 != null))
                {
                    __Hitfix0_set_szrc4.Invoke(this.__Hitfix_xluaStateTable, value);
                    // The early return leaves _szrc4 unchanged while the setter delegate is
                    // present.
                    return;
                }
                this._szrc4 = value;
            }
        }
    }
}
