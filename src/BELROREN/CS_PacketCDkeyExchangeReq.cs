/*
 * Defines a protobuf-net message with three fields: two packet identifiers and a string key. All
 * three are required, so each one is written even when it holds its default value. Each member
 * first checks its own static XLua delegate. If the delegate is set, the call goes to it along
 * with the per-instance LuaTable that the constructor delegate returned, and the C# field is
 * skipped. If the delegate is null, the member reads or writes its plain backing field, and an
 * extension object keeps any undeclared fields across a read and a later write.
 */
namespace BELROREN {
    using ProtoBuf;
    using System;
    
    
    [ProtoContract(Name="CS_PacketCDkeyExchangeReq")]
    [Serializable()]
    public class CS_PacketCDkeyExchangeReq : IExtensible {
        
        private PacketID _id1;
        
        private PacketID2 _id2;
        
        private string _cdkey;
        
        /// <summary>
        /// Lazily created store for fields read off the wire that this contract does not declare;
        /// it is reached only through GetExtensionObject.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// Per-instance state passed to every redirected member. It is assigned only when the
        /// constructor delegate was non-null at construction, so otherwise it stays null.
        /// </summary>
        private XLua.LuaTable __Hitfix_xluaStateTable;

        private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;

        private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;

        private static XLua.__Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;

        private static XLua.__Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;

        private static XLua.__Gen_Hotfix_Delegate1237 __Hitfix0_get_id2;

        private static XLua.__Gen_Hotfix_Delegate1238 __Hitfix0_set_id2;

        private static XLua.__Gen_Hotfix_Delegate51 __Hitfix0_get_cdkey;

        private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set_cdkey;
        
        public CS_PacketCDkeyExchangeReq() {
            if ((_c__Hitfix0_ctor != null)) {
                // The delegate receives the new instance, and whatever table it returns becomes
                // the state for all later redirected calls on this object.
                this.__Hitfix_xluaStateTable = _c__Hitfix0_ctor.Invoke(this);
            }
        }
        
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            if ((__Hitfix0_GetExtensionObject != null)) {
                return __Hitfix0_GetExtensionObject.Invoke(__Hitfix_xluaStateTable, createIfMissing);
            }
            // With createIfMissing true, protobuf-net allocates the store into extensionObject on
            // first use. With false and nothing stored yet, the result is null.
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
        
        [ProtoMember(1, IsRequired=true, Name="id1", DataFormat=DataFormat.TwosComplement)]
        public PacketID id1 {
            get {
                if ((__Hitfix0_get_id1 != null)) {
                    return __Hitfix0_get_id1.Invoke(__Hitfix_xluaStateTable);
                }
                return this._id1;
            }
            set {
                if ((__Hitfix0_set_id1 != null)) {
                    // Returning here skips the field write, so _id1 keeps its earlier value. If
                    // the delegate is later cleared, the plain getter returns that older value,
                    // not this one.
                    __Hitfix0_set_id1.Invoke(__Hitfix_xluaStateTable, value);
                    return;
                }
                this._id1 = value;
            }
        }
        
        [ProtoMember(2, IsRequired=true, Name="id2", DataFormat=DataFormat.TwosComplement)]
        public PacketID2 id2 {
            get {
                if ((__Hitfix0_get_id2 != null)) {
                    return __Hitfix0_get_id2.Invoke(__Hitfix_xluaStateTable);
                }
                return this._id2;
            }
            set {
                if ((__Hitfix0_set_id2 != null)) {
                    __Hitfix0_set_id2.Invoke(__Hitfix_xluaStateTable, value);
                    return;
                }
                this._id2 = value;
            }
        }
        
        /// <summary>
        /// Tag 3 is a length-delimited string. As a required member it is emitted even when it is
        /// empty.
        /// </summary>
        [ProtoMember(3, IsRequired=true, Name="cdkey", DataFormat=DataFormat.Default)]
        public string cdkey {
            get {
                if ((__Hitfix0_get_cdkey != null)) {
                    return __Hitfix0_get_cdkey.Invoke(__Hitfix_xluaStateTable);
                }
                return this._cdkey;
            }
            set {
                if ((__Hitfix0_set_cdkey != null)) {
                    __Hitfix0_set_cdkey.Invoke(__Hitfix_xluaStateTable, value);
                    return;
                }
                this._cdkey = value;
            }
        }
    }
}
