/*
 * Defines a protobuf-net message with three required, varint-encoded fields: two packet
 * identifiers and a user serial number. Each property's getter and setter first checks a static
 * XLua delegate. If one is assigned, it calls that delegate. Otherwise it uses a private backing
 * field. The constructor may obtain a per-instance Lua table, and every later delegate call
 * receives that table as its first argument. Because the delegate fields are static, assigning one
 * changes that accessor for every instance at once.
 */
namespace BELROREN
{
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name="CS_PacketFriendAcpReq")]
    public class CS_PacketFriendAcpReq : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// If the constructor delegate is null at this point, the Lua table stays null. Any
        /// accessor delegate assigned afterwards is then called with null as its state.
        /// </summary>
        public CS_PacketFriendAcpReq()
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
            // Without a delegate, protobuf-net keeps unknown fields in extensionObject. It creates
            // that store lazily, and only when createIfMissing is true.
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
                // A set delegate returns early, so _id1 keeps its old value and only the Lua side
                // sees the new one.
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
        /// Tag 3 is required, so protobuf-net writes usersn even when it is 0. As a TwosComplement
        /// varint, a negative serial costs ten bytes on the wire.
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

	private XLua.LuaTable __Hitfix_xluaStateTable;
	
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
