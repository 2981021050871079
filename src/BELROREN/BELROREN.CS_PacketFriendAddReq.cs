/*
 * Defines a protobuf-net message with three required fields (two packet identifiers and a user
 * serial number) and two optional ones, a string name and an integer level. Each accessor routes
 * to a static XLua delegate when one is assigned, passing the per-instance Lua table from the
 * constructor, and otherwise uses a private backing field.
 */
namespace BELROREN
{
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name="CS_PacketFriendAddReq")]
    public class CS_PacketFriendAddReq : global::ProtoBuf.IExtensible
    {
        public CS_PacketFriendAddReq()
        {
            // Setting _name first means a constructor delegate already sees an empty name rather
            // than null. It also means a message that never sets name serialises nothing for tag
            // 4.
            this._name = string.Empty;
            if (_c__Hitfix0_ctor != null)
            {
                __Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
            }
            
        }
        
        private BELROREN.PacketID _id1;
        
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // A delegate here replaces protobuf-net's own extension storage entirely, so
            // extensionObject is then neither read nor created.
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
        /// Required tag 3: protobuf-net writes usersn in every message, even when it is 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="usersn", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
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
        
        private string _name;
        /// <summary>
        /// With a default of "", an empty name is left off the wire, and a reader that sees no tag
        /// 4 keeps string.Empty from the constructor. A name such as "abc" is written
        /// length-prefixed as UTF-8: a length byte of 3, then three bytes.
        /// </summary>
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="name", DataFormat=global::ProtoBuf.DataFormat.Default)]
        public string name
        {
            get
            {
                if (__Hitfix0_get_name!=null) return __Hitfix0_get_name(__Hitfix_xluaStateTable);
                return this._name;
            }
            
            set
            {
                if (__Hitfix0_set_name!=null) { __Hitfix0_set_name(__Hitfix_xluaStateTable, value);  return; }
                // Assigning null stores null here, and the getter then returns null rather than
                // the empty default.
                this._name = value;
            }
        }
        
        private int _level;
        /// <summary>
        /// level is optional with default 0. Level 0 is omitted, while level 5 is written under tag
        /// 5 as the single varint byte 5.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(0)]
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="level", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int level
        {
            get
            {
                if (__Hitfix0_get_level!=null) return __Hitfix0_get_level(__Hitfix_xluaStateTable);
                return this._level;
            }
            
            set
            {
                if (__Hitfix0_set_level!=null) { __Hitfix0_set_level(__Hitfix_xluaStateTable, value);  return; }
                this._level = value;
            }
        }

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
	/// The name and level accessors have their own delegate fields. level reuses the same delegate
	/// types as usersn, since both are int properties.
	/// </summary>
	private static XLua.__Gen_Hotfix_Delegate51 __Hitfix0_get_name;
	
	
	private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set_name;
	
	
	private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_level;
	
	
	private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_level;
	}
}
