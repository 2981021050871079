/*
 * Defines a protobuf-net message whose three fields, two packet identifiers and a user serial
 * number, are all required and integer-encoded. When an accessor's static XLua delegate is
 * assigned, the accessor calls it with this instance's Lua table. Otherwise it reads or writes the
 * backing field, so Lua code can take over one accessor without touching the others.
 */
namespace BELROREN
{
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name="CS_PacketFriendDelReq")]
    public class CS_PacketFriendDelReq : global::ProtoBuf.IExtensible
    {
        public CS_PacketFriendDelReq()
        {
            if (_c__Hitfix0_ctor != null)
            {
                // The returned table becomes the instance's state for all later delegate calls. It
                // is obtained only here.
                __Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
            }
            
        }
        
        private BELROREN.PacketID _id1;
        
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (__Hitfix0_GetExtensionObject!=null) return __Hitfix0_GetExtensionObject(__Hitfix_xluaStateTable, createIfMissing);
            // Passing the field by ref lets protobuf-net allocate the extension store in place the
            // first time it is needed.
            return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="id1", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public BELROREN.PacketID id1
        {
            get
            {
                // A get delegate's return value wins outright; _id1 is not consulted.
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
        /// Tags 1 to 3 are all required, so a serialised message always contains all three fields,
        /// each as a varint.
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

        private ProtoBuf.IExtension extensionObject;

	/// <summary>
	/// Null unless a constructor delegate was assigned when this instance was built.
	/// </summary>
	private XLua.LuaTable __Hitfix_xluaStateTable;
	
	/// <summary>
	/// Because this field is static, assigning it affects only instances constructed afterwards.
	/// </summary>
	private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
	
	private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
	
	
	private static XLua.__Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;
	
	
	private static XLua.__Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;
	
	
	private static XLua.__Gen_Hotfix_Delegate1237 __Hitfix0_get_id2;
	
	
	private static XLua.__Gen_Hotfix_Delegate1238 __Hitfix0_set_id2;
	
	
	private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_usersn;
	
	
	private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_usersn;
	}
}
