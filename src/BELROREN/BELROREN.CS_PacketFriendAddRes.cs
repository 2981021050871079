/*
 * Defines a protobuf-net message with two required packet identifiers, an optional user serial
 * number, a required result code and an optional nested FriendInfo message. Every property first
 * checks a static XLua delegate. If one is assigned, the property hands it the per-instance Lua
 * table and either returns its result or skips the field write. Otherwise it uses the private
 * backing field. The Lua table comes only from the constructor delegate, so instances created
 * while that delegate is null keep a null table.
 */
namespace BELROREN
{
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name="CS_PacketFriendAddRes")]
    public class CS_PacketFriendAddRes : global::ProtoBuf.IExtensible
    {
        public CS_PacketFriendAddRes()
        {
            if (_c__Hitfix0_ctor != null)
            {
                __Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
            }
            
        }
        
        private BELROREN.PacketID _id1;
        
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (__Hitfix0_GetExtensionObject!=null) return __Hitfix0_GetExtensionObject(__Hitfix_xluaStateTable, createIfMissing);
            // protobuf-net's helper creates the extension store in extensionObject on first use
            // when createIfMissing is true. While the store is empty and createIfMissing is false,
            // it returns null.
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
        /// The attribute order differs from the other messages, but the effect is the same: usersn
        /// is optional, 0 is not written, and a missing tag 3 reads as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="usersn", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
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
        /// Tag 4 is required and always written, so a reader receives an explicit result code in
        /// every message.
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
        
        private BELROREN.FriendInfo _info;
        /// <summary>
        /// With a null default, a null info is simply not written. A non-null FriendInfo is
        /// serialised as an embedded, length-prefixed message under tag 5. A reader that sees no
        /// tag 5 leaves info null.
        /// </summary>
        [global::System.ComponentModel.DefaultValue((string)null)]
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="info", DataFormat=global::ProtoBuf.DataFormat.Default)]
        public BELROREN.FriendInfo info
        {
            get
            {
                if (__Hitfix0_get_info!=null) return __Hitfix0_get_info(__Hitfix_xluaStateTable);
                return this._info;
            }
            
            set
            {
                if (__Hitfix0_set_info!=null) { __Hitfix0_set_info(__Hitfix_xluaStateTable, value);  return; }
                // The object reference is stored as is, so later changes to that FriendInfo show
                // up when this message is serialised.
                this._info = value;
            }
        }

        private ProtoBuf.IExtension extensionObject;

	/// <summary>
	/// Set only in the constructor; it is the state handed to every delegate call for this
	/// instance.
	/// </summary>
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
	
	
	private static XLua.__Gen_Hotfix_Delegate1084 __Hitfix0_get_info;
	
	
	private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set_info;
	}
}
