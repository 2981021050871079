/*
 * Holds a protobuf-net message carrying two packet ids and one required int. Each property, and
 * the extension lookup, uses its private field unless its static XLua delegate slot is non-null.
 * In that case the call is handed to the delegate with the Lua table the constructor got for this
 * instance.
 */
using System;
using ProtoBuf;
using UnityEngine;
using XLua;

namespace BELROREN {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketMediaListReq")]
    public class CS_PacketMediaListReq : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// If the constructor slot is null, the state table stays null and later delegate calls
        /// receive null.
        /// </summary>
        public CS_PacketMediaListReq()
        {
            if (_c__Hitfix0_ctor != null)
                __Hitfix_xluaStateTable = _c__Hitfix0_ctor.Invoke (this);
        }

        private global::BELROREN.PacketID _id1;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::BELROREN.PacketID id1
        {
            get { return __Hitfix0_get_id1 == null ? _id1 : __Hitfix0_get_id1.Invoke (__Hitfix_xluaStateTable); }
            set {
                if (__Hitfix0_set_id1 != null)
                    __Hitfix0_set_id1.Invoke (__Hitfix_xluaStateTable, value);
                else
                    _id1 = value;
            }
        }
        
        private global::BELROREN.PacketID2 _id2;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::BELROREN.PacketID2 id2
        {
            get { return __Hitfix0_get_id2 == null ? _id2 : __Hitfix0_get_id2.Invoke (__Hitfix_xluaStateTable); }
            set {
                if (__Hitfix0_set_id2 != null)
                    __Hitfix0_set_id2.Invoke (__Hitfix_xluaStateTable, value);
                else
                    _id2 = value;
            }
        }
        
        private int _usersn;
        /// <summary>
        /// Required int written as a varint even when 0. Under TwosComplement, a negative value
        /// such as -1 takes ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"usersn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int usersn
        {
            get { return __Hitfix0_get_usersn == null ? _usersn : __Hitfix0_get_usersn.Invoke (__Hitfix_xluaStateTable); }
            set {
                if (__Hitfix0_set_usersn != null)
                    __Hitfix0_set_usersn.Invoke (__Hitfix_xluaStateTable, value);
                else
                    _usersn = value;
            }
        }
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Returns the delegate's result when that slot is set. Otherwise the shared helper creates
        /// storage in extensionObject only when createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { 
            if (__Hitfix0_GetExtensionObject != null)
                return __Hitfix0_GetExtensionObject.Invoke (__Hitfix_xluaStateTable, createIfMissing);
            else
                return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        /// <summary>
        /// Per-instance table that ties delegate calls to this object.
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
    }
}
