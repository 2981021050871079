/*
 * Defines a protobuf-net message holding two required packet identifiers, an optional user serial
 * number and a required ret_error_code result. Reads and writes of each property go to a static
 * XLua delegate when one is assigned, with the instance's Lua table as the first argument, and to
 * a private field otherwise. The table itself is created only by the constructor delegate.
 */
namespace BELROREN
{
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name="CS_PacketFriendDelRes")]
    public class CS_PacketFriendDelRes : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Construction does no field setup besides the optional Lua call, so all fields start at
        /// their type defaults: 0 for the enum and int fields.
        /// </summary>
        public CS_PacketFriendDelRes()
        {
            if (_c__Hitfix0_ctor != null)
            {
                __Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
            }
            
        }
        
        private BELROREN.PacketID _id1;
        
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // A delegate here answers for the whole extension mechanism, so unknown fields read
            // while it is set are not stored in extensionObject.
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
                // The setter returns right after the delegate, leaving _id1 unchanged.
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
        /// usersn is optional with default 0. Writing usersn = 7 emits tag 3 with varint 7, writing
        /// 0 emits nothing, and reading a message without tag 3 yields 0.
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
        /// Unlike usersn, res is required, so it appears in every serialised message.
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
        /// Stays null until something asks for the extension object with createIfMissing set while
        /// no delegate is assigned.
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
	
	
	/// <summary>
	/// res uses its own delegate types, distinct from the int-typed pair used by usersn.
	/// </summary>
	private static XLua.__Gen_Hotfix_Delegate1239 __Hitfix0_get_res;
	
	
	private static XLua.__Gen_Hotfix_Delegate1240 __Hitfix0_set_res;
	}
}
