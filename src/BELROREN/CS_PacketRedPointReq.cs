/*
 * Defines a protobuf-net request holding two packet identifiers and a REDPOINT enum value. All
 * three are required fields with tags 1 to 3. Each accessor checks its own static XLua delegate,
 * and if one is set, it calls that delegate with the LuaTable captured by the constructor and
 * bypasses the field. Otherwise the plain backing field is read or written. GetExtensionObject
 * follows the same pattern, falling back to protobuf-net's lazily created store for unknown
 * fields.
 */
namespace BELROREN {
    using ProtoBuf;
    using System;
    
    
    [ProtoContract(Name="CS_PacketRedPointReq")]
    [Serializable()]
    public class CS_PacketRedPointReq : IExtensible {
        
        private PacketID _id1;
        
        private PacketID2 _id2;
        
        /// <summary>
        /// Enum value sent under tag 3. It starts at the enum's zero value until it is assigned.
        /// </summary>
        private REDPOINT _point;
        
        private IExtension extensionObject;

        /// <summary>
        /// Per-object state from the constructor delegate. It remains null when that delegate was
        /// absent at construction.
        /// </summary>
        private XLua.LuaTable __Hitfix_xluaStateTable;

        private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;

        private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;

        private static XLua.__Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;

        private static XLua.__Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;

        private static XLua.__Gen_Hotfix_Delegate1237 __Hitfix0_get_id2;

        private static XLua.__Gen_Hotfix_Delegate1238 __Hitfix0_set_id2;

        private static XLua.__Gen_Hotfix_Delegate1263 __Hitfix0_get_point;

        private static XLua.__Gen_Hotfix_Delegate453 __Hitfix0_set_point;
        
        public CS_PacketRedPointReq() {
            if ((_c__Hitfix0_ctor != null)) {
                // The instance is passed to the delegate only after field initialisation, so it
                // sees default field values.
                this.__Hitfix_xluaStateTable = _c__Hitfix0_ctor.Invoke(this);
            }
        }
        
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            if ((__Hitfix0_GetExtensionObject != null)) {
                return __Hitfix0_GetExtensionObject.Invoke(__Hitfix_xluaStateTable, createIfMissing);
            }
            // The store is allocated only on request. A false argument with no prior unknown
            // fields yields null.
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
        /// As a required TwosComplement enum, point is always emitted as a varint, including its
        /// zero value.
        /// </summary>
        [ProtoMember(3, IsRequired=true, Name="point", DataFormat=DataFormat.TwosComplement)]
        public REDPOINT point {
            get {
                if ((__Hitfix0_get_point != null)) {
                    return __Hitfix0_get_point.Invoke(__Hitfix_xluaStateTable);
                }
                return this._point;
            }
            set {
                if ((__Hitfix0_set_point != null)) {
                    // Early return: _point is not written while this delegate is set, so the field
                    // and the delegate's state can hold different values.
                    __Hitfix0_set_point.Invoke(__Hitfix_xluaStateTable, value);
                    return;
                }
                this._point = value;
            }
        }
    }
}
