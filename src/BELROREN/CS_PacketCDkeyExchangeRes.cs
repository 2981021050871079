/*
 * Defines the protobuf-net reply to the key exchange request. It carries the same two identifiers,
 * a required result code, and an optional ShopUnzippedInfo payload under tag 4. Every getter and
 * setter first tests its own static XLua delegate. When that delegate is set, the call is routed
 * to it with the LuaTable produced by the constructor delegate, and the backing field is neither
 * read nor written. When the delegate is null, the member uses its private field directly.
 * Undeclared wire fields are kept in an extension store that GetExtensionObject creates on demand.
 */
namespace BELROREN {
    using ProtoBuf;
    using System;
    using System.ComponentModel;
    
    
    [ProtoContract(Name="CS_PacketCDkeyExchangeRes")]
    [Serializable]
    public class CS_PacketCDkeyExchangeRes : IExtensible {

        private PacketID _id1;

        private PacketID2 _id2;

        /// <summary>
        /// Holds the result code for the exchange. It is an enum serialized as a plain varint under
        /// tag 3.
        /// </summary>
        private ret_error_code _res;

        /// <summary>
        /// Stays null unless a payload was read or assigned. It is the only optional member, so it
        /// may be absent on the wire.
        /// </summary>
        private ShopUnzippedInfo _unzippedinfo;

        private IExtension extensionObject;

        /// <summary>
        /// State table returned by the constructor delegate and handed to each redirected member.
        /// It stays null when no constructor delegate was set at creation.
        /// </summary>
        private XLua.LuaTable __Hitfix_xluaStateTable;

        private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;

        private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;

        private static XLua.__Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;

        private static XLua.__Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;

        private static XLua.__Gen_Hotfix_Delegate1237 __Hitfix0_get_id2;

        private static XLua.__Gen_Hotfix_Delegate1238 __Hitfix0_set_id2;

        private static XLua.__Gen_Hotfix_Delegate1239 __Hitfix0_get_res;

        private static XLua.__Gen_Hotfix_Delegate1240 __Hitfix0_set_res;

        private static XLua.__Gen_Hotfix_Delegate1258 __Hitfix0_get_unzippedinfo;

        private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set_unzippedinfo;

        public CS_PacketCDkeyExchangeRes() {
            if ((_c__Hitfix0_ctor != null)) {
                // The table is captured once here. Delegates set after construction still receive
                // whatever this line stored, which may be null.
                this.__Hitfix_xluaStateTable = _c__Hitfix0_ctor.Invoke(this);
            }
        }
        
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            if ((__Hitfix0_GetExtensionObject != null)) {
                return __Hitfix0_GetExtensionObject.Invoke(__Hitfix_xluaStateTable, createIfMissing);
            }
            // protobuf-net keeps unknown tags in this store so they can be written back out.
            // Passing false never allocates and can return null.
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
        /// TwosComplement encodes the enum as a non-zigzag varint. A negative value would therefore
        /// take ten bytes, while small non-negative codes take one.
        /// </summary>
        [ProtoMember(3, IsRequired=true, Name="res", DataFormat=DataFormat.TwosComplement)]
        public ret_error_code res {
            get {
                if ((__Hitfix0_get_res != null)) {
                    return __Hitfix0_get_res.Invoke(__Hitfix_xluaStateTable);
                }
                return this._res;
            }
            set {
                if ((__Hitfix0_set_res != null)) {
                    __Hitfix0_set_res.Invoke(__Hitfix_xluaStateTable, value);
                    return;
                }
                this._res = value;
            }
        }
        
        /// <summary>
        /// Because the default is null, protobuf-net writes tag 4 only when a payload object is
        /// present. A message without tag 4 leaves the property null after reading.
        /// </summary>
        [DefaultValue((string)null)]
        [ProtoMember(4, IsRequired=false, Name="unzippedinfo", DataFormat=DataFormat.Default)]
        public ShopUnzippedInfo unzippedinfo {
            get {
                if ((__Hitfix0_get_unzippedinfo != null)) {
                    return __Hitfix0_get_unzippedinfo.Invoke(__Hitfix_xluaStateTable);
                }
                return this._unzippedinfo;
            }
            set {
                if ((__Hitfix0_set_unzippedinfo != null)) {
                    // A redirected setter returns before _unzippedinfo is touched, so the field is
                    // not updated on this path.
                    __Hitfix0_set_unzippedinfo.Invoke(__Hitfix_xluaStateTable, value);
                    return;
                }
                this._unzippedinfo = value;
            }
        }
    }
}
