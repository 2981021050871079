/*
 * Defines a protobuf-net message of four fields: two required packet identifiers, an optional user
 * serial number defaulting to 0, and a required result code of type ret_error_code. Every property
 * reads and writes through a static XLua delegate when one is assigned, and otherwise through its
 * private backing field. The delegate receives the per-instance Lua table the constructor may have
 * obtained. The delegate fields are static, so assigning one redirects that accessor for every
 * instance of the class.
 */
namespace BELROREN
{
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name="CS_PacketFriendAcpRes")]
    public class CS_PacketFriendAcpRes : global::ProtoBuf.IExtensible
    {
        public CS_PacketFriendAcpRes()
        {
            if (_c__Hitfix0_ctor != null)
            {
                // The table returned here is stored per instance. Apart from the value being set,
                // it is the only state the delegates receive.
                __Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
            }
            
        }
        
        private BELROREN.PacketID _id1;
        
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // The extension lookup and each accessor check their delegate on every call. A
            // delegate assigned or cleared at runtime therefore takes effect at once for existing
            // instances.
            if (__Hitfix0_GetExtensionObject!=null) return __Hitfix0_GetExtensionObject(__Hitfix_xluaStateTable, createIfMissing);
            return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="id1", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public BELROREN.PacketID id1
        {
            get
            {
                if (__Hitfix0_get_id1!=null) return __Hitfix0_get_id1(__Hitfix_xluaStateTable);
                return this._id1;
            }
            
            set
            {
                if (__Hitfix0_set_id1!=null) { __Hitfix0_set_id1(__Hitfix_xluaStateTable, value);  return; }
                this._id1 = value;
            }
        }
        
        private BELROREN.PacketID2 _id2;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="id2", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public BELROREN.PacketID2 id2
        {
            get
            {
                if (__Hitfix0_get_id2!=null) return __Hitfix0_get_id2(__Hitfix_xluaStateTable);
                return this._id2;
            }
            
            set
            {
                if (__Hitfix0_set_id2!=null) { __Hitfix0_set_id2(__Hitfix_xluaStateTable, value);  return; }
                this._id2 = value;
            }
        }
        
        private int _usersn;
        /// <summary>
        /// Because the field is optional with a default of 0, protobuf-net omits usersn when it is
        /// 0, and a reader that finds tag 3 absent keeps 0. For example, usersn = 42 is written,
        /// while usersn = 0 adds no bytes.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(0)]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="usersn", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int usersn
        {
            get
            {
                if (__Hitfix0_get_usersn!=null) return __Hitfix0_get_usersn(__Hitfix_xluaStateTable);
                return this._usersn;
            }
            
            set
            {
                if (__Hitfix0_set_usersn!=null) { __Hitfix0_set_usersn(__Hitfix_xluaStateTable, value);  return; }
                this._usersn = value;
            }
        }
        
        private BELROREN.ret_error_code _res;
        /// <summary>
        /// Tag 4 is required, so res is always written, including when its underlying value is 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name="res", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public BELROREN.ret_error_code res
        {
            get
            {
                if (__Hitfix0_get_res!=null) return __Hitfix0_get_res(__Hitfix_xluaStateTable);
                return this._res;
            }
            
            set
            {
                if (__Hitfix0_set_res!=null) { __Hitfix0_set_res(__Hitfix_xluaStateTable, value);  return; }
                this._res = value;
            }
        }

        /// <summary>
        /// Holds unknown fields seen while reading. It stays null until GetExtensionObject is asked
        /// to create it.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;

	private XLua.LuaTable __Hitfix_xluaStateTable;
	
	private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
	
	private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
	
	
	private static XLua.__Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;
	
	
	private static XLua.__Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;
	
	
	private static XLua.__Gen_Hotfix_Delegate1237 __Hitfix0_get_id2;
	
	
	private static XLua.__Gen_Hotfix_Delegate1238 __Hitfix0_set_id2;
	
	
	private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_usersn;
	
	
	private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_usersn;
	
	
	private static XLua.__Gen_Hotfix_Delegate1239 __Hitfix0_get_res;
	
	
	private static XLua.__Gen_Hotfix_Delegate1240 __Hitfix0_set_res;
	}
}
