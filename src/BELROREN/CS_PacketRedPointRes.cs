/*
 * Defines a protobuf-net reply with two packet identifiers, a REDPOINT value and a boolean flag,
 * all required under tags 1 to 4. Each property tests its own static XLua delegate before touching
 * its field. A non-null delegate receives the LuaTable that the constructor delegate returned for
 * this instance, and its result stands in for the field. With the delegate null, the private field
 * is used directly. Fields that the contract does not declare are kept in an extension store built
 * on demand.
 */
namespace BELROREN {
    using ProtoBuf;
    using System;
    
    
    [ProtoContract(Name="CS_PacketRedPointRes")]
    [Serializable()]
    public class CS_PacketRedPointRes : IExtensible {
        
        private PacketID _id1;
        
        private PacketID2 _id2;
        
        private REDPOINT _point;
        
        /// <summary>
        /// Defaults to false. It goes out under tag 4 even when false, because the member is
        /// required.
        /// </summary>
        private bool _bNew;
        
        private IExtension extensionObject;

        /// <summary>
        /// Holds what the constructor delegate returned. Every redirected member receives it as its
        /// first argument.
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

        private static XLua.__Gen_Hotfix_Delegate52 __Hitfix0_get_bNew;

        private static XLua.__Gen_Hotfix_Delegate53 __Hitfix0_set_bNew;

        public CS_PacketRedPointRes() {
            // When this delegate is null, the table is never assigned, and any delegate set later
            // is invoked with a null table.
            if ((_c__Hitfix0_ctor != null)) {
                this.__Hitfix_xluaStateTable = _c__Hitfix0_ctor.Invoke(this);
            }
        }
        
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            if ((__Hitfix0_GetExtensionObject != null)) {
                return __Hitfix0_GetExtensionObject.Invoke(__Hitfix_xluaStateTable, createIfMissing);
            }
            // Passing true makes protobuf-net create the store on first use so unknown tags can be
            // kept. Passing false with nothing stored returns null.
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
        /// The enum is written as a non-zigzag varint. A value of 3 takes one byte, while a
        /// negative value takes ten.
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
                    __Hitfix0_set_point.Invoke(__Hitfix_xluaStateTable, value);
                    return;
                }
                this._point = value;
            }
        }
        
        /// <summary>
        /// A bool under DataFormat.Default is a varint of 0 or 1. Required means that false is
        /// written and not omitted.
        /// </summary>
        [ProtoMember(4, IsRequired=true, Name="bNew", DataFormat=DataFormat.Default)]
        public bool bNew {
            get {
                if ((__Hitfix0_get_bNew != null)) {
                    return __Hitfix0_get_bNew.Invoke(__Hitfix_xluaStateTable);
                }
                return this._bNew;
            }
            set {
                if ((__Hitfix0_set_bNew != null)) {
                    // The redirected path returns without updating _bNew, so the plain getter
                    // would still report the previous flag.
                    __Hitfix0_set_bNew.Invoke(__Hitfix_xluaStateTable, value);
                    return;
                }
                this._bNew = value;
            }
        }
    }
}
