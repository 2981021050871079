/*
 * Defines protobuf-net message contracts that come in request and response pairs. Every class
 * starts with the two header enums id1 and id2 at tags 1 and 2, and any payload follows at tag 3
 * onward. Each constructor, property and extension lookup first checks a static xLua delegate;
 * when it is non-null the call is forwarded to Lua, and otherwise the private backing field is
 * read or written. The per-instance Lua state table is assigned only in the constructor, so every
 * later hooked call on that instance receives whatever the constructor hook returned, or null if
 * no constructor hook was installed then. Fields that arrive on the wire with no matching tag are
 * kept in an extension object that is created on demand.
 */
namespace BELROREN
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using ProtoBuf;
    using XLua;

    /// <summary>
    /// Request contract that carries only the header pair; a serialized instance holds just the two
    /// varint fields for tags 1 and 2.
    /// </summary>
    [Serializable]
    [ProtoContract(Name = @"CS_PacketRoomSlotUserInfoReq")]
    public class CS_PacketRoomSlotUserInfoReq : IExtensible
    {
        /// <summary>
        /// Both header fields start at their enum default of zero. If a constructor hook is
        /// installed, it is passed this instance, and the LuaTable it returns becomes the state
        /// table that every other hook on this object receives.
        /// </summary>
        public CS_PacketRoomSlotUserInfoReq() {
            if (_c__Hitfix0_ctor != null) {
                __Hitfix_xluaStateTable = _c__Hitfix0_ctor.Invoke(this);
            }
        }
        
        /// <summary>
        /// Per-instance Lua state. It is written only in the constructor, so it stays null for
        /// objects built while the constructor hook was null, even if hooks are installed later.
        /// </summary>
        private XLua.LuaTable __Hitfix_xluaStateTable;
        /// <summary>
        /// Static, so one hook serves every instance of this class; while it is null, construction
        /// takes the plain C# path and no state table exists.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor = null;
        
        /// <summary>
        /// Backing store for id1. It is read or written only when the matching get or set hook is
        /// null.
        /// </summary>
        private PacketID _id1;
        
        private PacketID2 _id2;
        /// <summary>
        /// Holds fields read from the wire that have no ProtoMember tag in this class, so they can
        /// be written back out unchanged. It is created lazily by GetExtensionObject.
        /// </summary>
        private IExtension extensionObject;
        
        
        /// <summary>
        /// When this hook is installed, it replaces the extension lookup entirely, and
        /// extensionObject is neither read nor created.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject = null;
        /// <summary>
        /// This is an explicit interface implementation, so callers reach it only through
        /// IExtensible. Without a hook, createIfMissing false returns the current object, which may
        /// be null, and true allocates one on first use and stores it back through the ref.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { 
            if (__Hitfix0_GetExtensionObject != null) {
                return __Hitfix0_GetExtensionObject.Invoke(__Hitfix_xluaStateTable, createIfMissing);
            }
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
        }
        
        private static XLua.__Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;
        private static XLua.__Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;
        /// <summary>
        /// Tag 1 is always written because IsRequired is set, even when the value is zero.
        /// TwosComplement stores the enum's underlying value as a plain varint, so a value of 3
        /// encodes as 08 03, where 08 is tag 1 shifted left by 3 with wire type 0.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            // The getter hook receives the state table rather than this instance, so any
            // per-object data it needs must reach it through that table.
            get {
                if (__Hitfix0_get_id1 != null) {
                    return __Hitfix0_get_id1.Invoke(__Hitfix_xluaStateTable);
                }
                return this._id1;
            }
            // When the set hook is installed, the value goes only to Lua and _id1 keeps its old
            // value; if the get hook is not installed, the getter then returns that old value.
            set { 
                if (__Hitfix0_set_id1 != null) {
                    __Hitfix0_set_id1.Invoke(__Hitfix_xluaStateTable, value);
                } else { 
                    this._id1 = value; 
                }
            }
        }
        
        private static XLua.__Gen_Hotfix_Delegate1237 __Hitfix0_get_id2;
        private static XLua.__Gen_Hotfix_Delegate1238 __Hitfix0_set_id2;
        /// <summary>
        /// Tag 2 uses key byte 10 (2 shifted left by 3), so a value of 1 encodes as 10 01.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get {
                if (__Hitfix0_get_id2 != null) {
                    return __Hitfix0_get_id2.Invoke(__Hitfix_xluaStateTable);
                }
                return this._id2;
            }
            // The set path mirrors id1: a hooked write bypasses _id2 entirely.
            set { 
                if (__Hitfix0_set_id2 != null) {
                    __Hitfix0_set_id2.Invoke(__Hitfix_xluaStateTable, value);
                } else { 
                    this._id2 = value; 
                }
            }
        }
    }

    /// <summary>
    /// Response contract with the same header at tags 1 and 2, plus a nested message at tag 3.
    /// </summary>
    [Serializable]
    [ProtoContract(Name = @"CS_PacketRoomSlotUserInfoRes")]
    public class CS_PacketRoomSlotUserInfoRes : IExtensible
    {
        /// <summary>
        /// Nothing here allocates _userinfo, so userinfo is null until it is assigned or filled by
        /// deserialization.
        /// </summary>
        public CS_PacketRoomSlotUserInfoRes() {
            if (_c__Hitfix0_ctor != null) {
                __Hitfix_xluaStateTable = _c__Hitfix0_ctor.Invoke(this);
            }
        }
        
        /// <summary>
        /// This is the same per-instance state scheme as the request; this class keeps its own
        /// static hooks, separate from the request's hooks.
        /// </summary>
        private XLua.LuaTable __Hitfix_xluaStateTable;
        private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor = null;
        
        private PacketID _id1;
        
        private PacketID2 _id2;
        
        /// <summary>
        /// This is a reference to a nested message, not an inline value; it is the only
        /// reference-typed payload field in this class.
        /// </summary>
        private PacketSlotUserInfo _userinfo;
        private IExtension extensionObject;
        
        
        private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject = null;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { 
            if (__Hitfix0_GetExtensionObject != null) {
                return __Hitfix0_GetExtensionObject.Invoke(__Hitfix_xluaStateTable, createIfMissing);
            }
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
        }
        
        private static XLua.__Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;
        private static XLua.__Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;
        [ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get {
                if (__Hitfix0_get_id1 != null) {
                    return __Hitfix0_get_id1.Invoke(__Hitfix_xluaStateTable);
                }
                return this._id1;
            }
            set { 
                if (__Hitfix0_set_id1 != null) {
                    __Hitfix0_set_id1.Invoke(__Hitfix_xluaStateTable, value);
                } else { 
                    this._id1 = value; 
                }
            }
        }
        
        private static XLua.__Gen_Hotfix_Delegate1237 __Hitfix0_get_id2;
        private static XLua.__Gen_Hotfix_Delegate1238 __Hitfix0_set_id2;
        [ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get {
                if (__Hitfix0_get_id2 != null) {
                    return __Hitfix0_get_id2.Invoke(__Hitfix_xluaStateTable);
                }
                return this._id2;
            }
            set { 
                if (__Hitfix0_set_id2 != null) {
                    __Hitfix0_set_id2.Invoke(__Hitfix_xluaStateTable, value);
                } else { 
                    this._id2 = value; 
                }
            }
        }
        
        private static XLua.__Gen_Hotfix_Delegate659 __Hitfix0_get_userinfo;
        private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set_userinfo;
        /// <summary>
        /// DataFormat.Default writes the nested message length-delimited under key byte 1A, which
        /// is tag 3 with wire type 2, followed by its byte length and then its own fields.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"userinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public PacketSlotUserInfo userinfo
        {
            get {
                // The get and set hooks for userinfo have delegate types that differ from the enum
                // properties because the value type differs.
                if (__Hitfix0_get_userinfo != null) {
                    return __Hitfix0_get_userinfo.Invoke(__Hitfix_xluaStateTable);
                }
                return this._userinfo;
            }
            // The setter stores the reference it is given and does not validate it.
            set { 
                if (__Hitfix0_set_userinfo != null) {
                    __Hitfix0_set_userinfo.Invoke(__Hitfix_xluaStateTable, value);
                } else { 
                    this._userinfo = value; 
                }
            }
        }
    }

    /// <summary>
    /// This is a header-only request, like the room-slot request. It differs only in its contract
    /// name, so on the wire the two are indistinguishable by content.
    /// </summary>
    [Serializable]
    [ProtoContract(Name = @"CS_PacketRoomKindInfoReq")]
    public class CS_PacketRoomKindInfoReq : IExtensible
    {
        /// <summary>
        /// It allocates nothing beyond the optional Lua state, because this class has no collection
        /// fields.
        /// </summary>
        public CS_PacketRoomKindInfoReq() {
            if (_c__Hitfix0_ctor != null) {
                __Hitfix_xluaStateTable = _c__Hitfix0_ctor.Invoke(this);
            }
        }
        
        private XLua.LuaTable __Hitfix_xluaStateTable;
        private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor = null;
        
        private PacketID _id1;
        
        private PacketID2 _id2;
        private IExtension extensionObject;
        
        
        /// <summary>
        /// An installed extension hook is used in place of Extensible.GetExtensionObject for every
        /// instance of this class.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject = null;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { 
            if (__Hitfix0_GetExtensionObject != null) {
                return __Hitfix0_GetExtensionObject.Invoke(__Hitfix_xluaStateTable, createIfMissing);
            }
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
        }
        
        private static XLua.__Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;
        private static XLua.__Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;
        [ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get {
                if (__Hitfix0_get_id1 != null) {
                    return __Hitfix0_get_id1.Invoke(__Hitfix_xluaStateTable);
                }
                return this._id1;
            }
            set { 
                if (__Hitfix0_set_id1 != null) {
                    __Hitfix0_set_id1.Invoke(__Hitfix_xluaStateTable, value);
                } else { 
                    this._id1 = value; 
                }
            }
        }
        
        private static XLua.__Gen_Hotfix_Delegate1237 __Hitfix0_get_id2;
        private static XLua.__Gen_Hotfix_Delegate1238 __Hitfix0_set_id2;
        [ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get {
                if (__Hitfix0_get_id2 != null) {
                    return __Hitfix0_get_id2.Invoke(__Hitfix_xluaStateTable);
                }
                return this._id2;
            }
            set { 
                if (__Hitfix0_set_id2 != null) {
                    __Hitfix0_set_id2.Invoke(__Hitfix_xluaStateTable, value);
                } else { 
                    this._id2 = value; 
                }
            }
        }
    }

    /// <summary>
    /// Response whose payload is a repeated enum at tag 3, with the header fields still required at
    /// tags 1 and 2.
    /// </summary>
    [Serializable]
    [ProtoContract(Name = @"CS_PacketRoomKindInfoRes")]
    public class CS_PacketRoomKindInfoRes : IExtensible
    {
        /// <summary>
        /// The list is created before the constructor hook runs, so the hook already sees an empty,
        /// non-null roomkind list, and the property never returns null while the get hook is
        /// absent.
        /// </summary>
        public CS_PacketRoomKindInfoRes() {
            this._roomkind = new List<ROOMKIND>();
            if (_c__Hitfix0_ctor != null) {
                __Hitfix_xluaStateTable = _c__Hitfix0_ctor.Invoke(this);
            }
        }
        
        private XLua.LuaTable __Hitfix_xluaStateTable;
        private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor = null;
        
        private PacketID _id1;
        
        private PacketID2 _id2;
        
        /// <summary>
        /// The field is readonly and the property has no setter, so protobuf-net fills it by
        /// calling the getter and adding each decoded item. Items read from the wire are therefore
        /// appended to whatever the list already holds.
        /// </summary>
        private readonly List<ROOMKIND> _roomkind;
        private IExtension extensionObject;
        
        
        private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject = null;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { 
            if (__Hitfix0_GetExtensionObject != null) {
                return __Hitfix0_GetExtensionObject.Invoke(__Hitfix_xluaStateTable, createIfMissing);
            }
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
        }
        
        private static XLua.__Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;
        private static XLua.__Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;
        [ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get {
                if (__Hitfix0_get_id1 != null) {
                    return __Hitfix0_get_id1.Invoke(__Hitfix_xluaStateTable);
                }
                return this._id1;
            }
            set { 
                if (__Hitfix0_set_id1 != null) {
                    __Hitfix0_set_id1.Invoke(__Hitfix_xluaStateTable, value);
                } else { 
                    this._id1 = value; 
                }
            }
        }
        
        private static XLua.__Gen_Hotfix_Delegate1237 __Hitfix0_get_id2;
        private static XLua.__Gen_Hotfix_Delegate1238 __Hitfix0_set_id2;
        [ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get {
                if (__Hitfix0_get_id2 != null) {
                    return __Hitfix0_get_id2.Invoke(__Hitfix_xluaStateTable);
                }
                return this._id2;
            }
            set { 
                if (__Hitfix0_set_id2 != null) {
                    __Hitfix0_set_id2.Invoke(__Hitfix_xluaStateTable, value);
                } else { 
                    this._id2 = value; 
                }
            }
        }
        
        /// <summary>
        /// Only a get hook exists because the property has no setter. If that hook returns a
        /// different list, deserialization adds items to that list and _roomkind keeps its
        /// constructed contents.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate1280 __Hitfix0_get_roomkind;
        /// <summary>
        /// This field is repeated and not required, so an empty list writes nothing. Without
        /// IsPacked, each element gets its own key byte 18 (tag 3, wire type 0), so the elements 1
        /// and 2 encode as 18 01 18 02.
        /// </summary>
        [ProtoMember(3, Name = @"roomkind", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<ROOMKIND> roomkind
        {
            get {
                if (__Hitfix0_get_roomkind != null) {
                    return __Hitfix0_get_roomkind.Invoke(__Hitfix_xluaStateTable);
                }
                return this._roomkind;
            }
        }
    }

    /// <summary>
    /// This is another header-only request, identical in layout to the two room requests above.
    /// </summary>
    [Serializable]
    [ProtoContract(Name = @"CS_PacketPetInfoReq")]
    public class CS_PacketPetInfoReq : IExtensible
    {
        /// <summary>
        /// The constructor only runs the optional Lua hook; id1 and id2 stay at zero until they are
        /// assigned.
        /// </summary>
        public CS_PacketPetInfoReq() {
            if (_c__Hitfix0_ctor != null) {
                __Hitfix_xluaStateTable = _c__Hitfix0_ctor.Invoke(this);
            }
        }
        
        private XLua.LuaTable __Hitfix_xluaStateTable;
        private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor = null;
        
        private PacketID _id1;
        
        private PacketID2 _id2;
        private IExtension extensionObject;
        
        
        private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject = null;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { 
            if (__Hitfix0_GetExtensionObject != null) {
                return __Hitfix0_GetExtensionObject.Invoke(__Hitfix_xluaStateTable, createIfMissing);
            }
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
        }
        
        private static XLua.__Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;
        private static XLua.__Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;
        [ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get {
                if (__Hitfix0_get_id1 != null) {
                    return __Hitfix0_get_id1.Invoke(__Hitfix_xluaStateTable);
                }
                return this._id1;
            }
            set { 
                if (__Hitfix0_set_id1 != null) {
                    __Hitfix0_set_id1.Invoke(__Hitfix_xluaStateTable, value);
                } else { 
                    this._id1 = value; 
                }
            }
        }
        
        private static XLua.__Gen_Hotfix_Delegate1237 __Hitfix0_get_id2;
        private static XLua.__Gen_Hotfix_Delegate1238 __Hitfix0_set_id2;
        [ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get {
                if (__Hitfix0_get_id2 != null) {
                    return __Hitfix0_get_id2.Invoke(__Hitfix_xluaStateTable);
                }
                return this._id2;
            }
            set { 
                if (__Hitfix0_set_id2 != null) {
                    __Hitfix0_set_id2.Invoke(__Hitfix_xluaStateTable, value);
                } else { 
                    this._id2 = value; 
                }
            }
        }
    }

    /// <summary>
    /// Response whose payload is a repeated nested message at tag 3.
    /// </summary>
    [Serializable]
    [ProtoContract(Name = @"CS_PacketPetInfoRes")]
    public class CS_PacketPetInfoRes : IExtensible
    {
        /// <summary>
        /// Allocating the list before the hook means a decoded message with no tag-3 entries still
        /// exposes an empty list rather than null.
        /// </summary>
        public CS_PacketPetInfoRes() {
            this._petinfo = new List<PetInfo>();
            if (_c__Hitfix0_ctor != null) {
                __Hitfix_xluaStateTable = _c__Hitfix0_ctor.Invoke(this);
            }
        }
        
        private XLua.LuaTable __Hitfix_xluaStateTable;
        private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor = null;
        
        private PacketID _id1;
        
        private PacketID2 _id2;
        
        /// <summary>
        /// It is filled the same way as roomkind: deserialization appends through the getter,
        /// because the property has no setter.
        /// </summary>
        private readonly List<PetInfo> _petinfo;
        private IExtension extensionObject;
        
        
        private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject = null;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { 
            if (__Hitfix0_GetExtensionObject != null) {
                return __Hitfix0_GetExtensionObject.Invoke(__Hitfix_xluaStateTable, createIfMissing);
            }
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
        }
        
        private static XLua.__Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;
        private static XLua.__Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;
        [ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get {
                if (__Hitfix0_get_id1 != null) {
                    return __Hitfix0_get_id1.Invoke(__Hitfix_xluaStateTable);
                }
                return this._id1;
            }
            set { 
                if (__Hitfix0_set_id1 != null) {
                    __Hitfix0_set_id1.Invoke(__Hitfix_xluaStateTable, value);
                } else { 
                    this._id1 = value; 
                }
            }
        }
        
        private static XLua.__Gen_Hotfix_Delegate1237 __Hitfix0_get_id2;
        private static XLua.__Gen_Hotfix_Delegate1238 __Hitfix0_set_id2;
        [ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get {
                if (__Hitfix0_get_id2 != null) {
                    return __Hitfix0_get_id2.Invoke(__Hitfix_xluaStateTable);
                }
                return this._id2;
            }
            set { 
                if (__Hitfix0_set_id2 != null) {
                    __Hitfix0_set_id2.Invoke(__Hitfix_xluaStateTable, value);
                } else { 
                    this._id2 = value; 
                }
            }
        }
        
        /// <summary>
        /// This get-only hook has its own delegate type because it returns List&lt;PetInfo&gt;; no
        /// set hook exists.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate1281 __Hitfix0_get_petinfo;
        /// <summary>
        /// Each PetInfo is written as its own length-delimited entry with key byte 1A followed by
        /// its length, so three pets produce three separate tag-3 entries, in list order.
        /// </summary>
        [ProtoMember(3, Name = @"petinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<PetInfo> petinfo
        {
            get {
                if (__Hitfix0_get_petinfo != null) {
                    return __Hitfix0_get_petinfo.Invoke(__Hitfix_xluaStateTable);
                }
                return this._petinfo;
            }
        }
    }

    /// <summary>
    /// Request carrying the header plus petuid, itemcode and itemcnt at tags 3 to 5. All five
    /// fields are required, so each is written even when it is zero.
    /// </summary>
    [Serializable]
    [ProtoContract(Name = @"CS_PacketPetFeedReq")]
    public class CS_PacketPetFeedReq : IExtensible
    {
        /// <summary>
        /// All payload fields start at zero, and each required field is still emitted as zero if it
        /// is never assigned.
        /// </summary>
        public CS_PacketPetFeedReq() {
            if (_c__Hitfix0_ctor != null) {
                __Hitfix_xluaStateTable = _c__Hitfix0_ctor.Invoke(this);
            }
        }
        
        private XLua.LuaTable __Hitfix_xluaStateTable;
        private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor = null;
        
        private PacketID _id1;
        
        private PacketID2 _id2;
        
        /// <summary>
        /// Unsigned identifier. With TwosComplement it is a straight varint, so 300 encodes as AC
        /// 02 after its key byte.
        /// </summary>
        private uint _petuid;
        
        /// <summary>
        /// Signed item code. It shares the same int get and set delegate types as itemcnt, so both
        /// use one hook signature.
        /// </summary>
        private int _itemcode;
        
        private int _itemcnt;
        private IExtension extensionObject;
        
        
        private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject = null;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { 
            if (__Hitfix0_GetExtensionObject != null) {
                return __Hitfix0_GetExtensionObject.Invoke(__Hitfix_xluaStateTable, createIfMissing);
            }
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
        }
        
        private static XLua.__Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;
        private static XLua.__Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;
        [ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get {
                if (__Hitfix0_get_id1 != null) {
                    return __Hitfix0_get_id1.Invoke(__Hitfix_xluaStateTable);
                }
                return this._id1;
            }
            set { 
                if (__Hitfix0_set_id1 != null) {
                    __Hitfix0_set_id1.Invoke(__Hitfix_xluaStateTable, value);
                } else { 
                    this._id1 = value; 
                }
            }
        }
        
        private static XLua.__Gen_Hotfix_Delegate1237 __Hitfix0_get_id2;
        private static XLua.__Gen_Hotfix_Delegate1238 __Hitfix0_set_id2;
        [ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get {
                if (__Hitfix0_get_id2 != null) {
                    return __Hitfix0_get_id2.Invoke(__Hitfix_xluaStateTable);
                }
                return this._id2;
            }
            set { 
                if (__Hitfix0_set_id2 != null) {
                    __Hitfix0_set_id2.Invoke(__Hitfix_xluaStateTable, value);
                } else { 
                    this._id2 = value; 
                }
            }
        }
        
        private static XLua.__Gen_Hotfix_Delegate254 __Hitfix0_get_petuid;
        private static XLua.__Gen_Hotfix_Delegate253 __Hitfix0_set_petuid;
        /// <summary>
        /// Key byte 18 (tag 3, wire type 0) precedes the petuid varint.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"petuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint petuid
        {
            get {
                if (__Hitfix0_get_petuid != null) {
                    return __Hitfix0_get_petuid.Invoke(__Hitfix_xluaStateTable);
                }
                return this._petuid;
            }
            set { 
                if (__Hitfix0_set_petuid != null) {
                    __Hitfix0_set_petuid.Invoke(__Hitfix_xluaStateTable, value);
                } else { 
                    this._petuid = value; 
                }
            }
        }
        
        private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_itemcode;
        private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_itemcode;
        /// <summary>
        /// This is a signed int with TwosComplement rather than ZigZag, so a negative value such as
        /// -1 is sign-extended to 64 bits and takes ten bytes, while values from 0 to 127 take one
        /// byte after key byte 20.
        /// </summary>
        [ProtoMember(4, IsRequired = true, Name = @"itemcode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itemcode
        {
            get {
                if (__Hitfix0_get_itemcode != null) {
                    return __Hitfix0_get_itemcode.Invoke(__Hitfix_xluaStateTable);
                }
                return this._itemcode;
            }
            set { 
                if (__Hitfix0_set_itemcode != null) {
                    __Hitfix0_set_itemcode.Invoke(__Hitfix_xluaStateTable, value);
                } else { 
                    this._itemcode = value; 
                }
            }
        }
        
        private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_itemcnt;
        private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_itemcnt;
        /// <summary>
        /// Tag 5 uses key byte 28. The same encoding rules as itemcode apply, so a count of 2
        /// encodes as 28 02.
        /// </summary>
        [ProtoMember(5, IsRequired = true, Name = @"itemcnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itemcnt
        {
            get {
                if (__Hitfix0_get_itemcnt != null) {
                    return __Hitfix0_get_itemcnt.Invoke(__Hitfix_xluaStateTable);
                }
                return this._itemcnt;
            }
            set { 
                if (__Hitfix0_set_itemcnt != null) {
                    __Hitfix0_set_itemcnt.Invoke(__Hitfix_xluaStateTable, value);
                } else { 
                    this._itemcnt = value; 
                }
            }
        }
    }

    /// <summary>
    /// Response that adds a result code at tag 3, which shifts petuid, itemcode and itemcnt to tags
    /// 4 to 6 instead of the request's 3 to 5, and ends with an optional feed value at tag 7.
    /// </summary>
    [Serializable]
    [ProtoContract(Name = @"CS_PacketPetFeedRes")]
    public class CS_PacketPetFeedRes : IExtensible
    {
        /// <summary>
        /// All fields, including res, start at zero, so an unassigned res serializes as the zero
        /// member of ret_error_code.
        /// </summary>
        public CS_PacketPetFeedRes() {
            if (_c__Hitfix0_ctor != null) {
                __Hitfix_xluaStateTable = _c__Hitfix0_ctor.Invoke(this);
            }
        }
        
        private XLua.LuaTable __Hitfix_xluaStateTable;
        private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor = null;
        
        private PacketID _id1;
        
        private PacketID2 _id2;
        
        /// <summary>
        /// Backing store for the result enum; like the other fields, it is bypassed entirely when
        /// the res hooks are installed.
        /// </summary>
        private ret_error_code _res;
        
        private uint _petuid;
        
        private int _itemcode;
        
        private int _itemcnt;
        
        /// <summary>
        /// This is the only optional field among these classes; its backing value defaults to 0,
        /// which matches the DefaultValue attribute on feed.
        /// </summary>
        private int _feed;
        
        private IExtension extensionObject;
        
        
        private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject = null;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { 
            if (__Hitfix0_GetExtensionObject != null) {
                return __Hitfix0_GetExtensionObject.Invoke(__Hitfix_xluaStateTable, createIfMissing);
            }
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
        }
        
        private static XLua.__Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;
        private static XLua.__Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;
        [ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get {
                if (__Hitfix0_get_id1 != null) {
                    return __Hitfix0_get_id1.Invoke(__Hitfix_xluaStateTable);
                }
                return this._id1;
            }
            set { 
                if (__Hitfix0_set_id1 != null) {
                    __Hitfix0_set_id1.Invoke(__Hitfix_xluaStateTable, value);
                } else { 
                    this._id1 = value; 
                }
            }
        }
        
        private static XLua.__Gen_Hotfix_Delegate1237 __Hitfix0_get_id2;
        private static XLua.__Gen_Hotfix_Delegate1238 __Hitfix0_set_id2;
        [ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get {
                if (__Hitfix0_get_id2 != null) {
                    return __Hitfix0_get_id2.Invoke(__Hitfix_xluaStateTable);
                }
                return this._id2;
            }
            set { 
                if (__Hitfix0_set_id2 != null) {
                    __Hitfix0_set_id2.Invoke(__Hitfix_xluaStateTable, value);
                } else { 
                    this._id2 = value; 
                }
            }
        }
        
        private static XLua.__Gen_Hotfix_Delegate1239 __Hitfix0_get_res;
        private static XLua.__Gen_Hotfix_Delegate1240 __Hitfix0_set_res;
        /// <summary>
        /// ret_error_code is written as its underlying varint under key byte 18. Because it is
        /// required, it is present on the wire even for its zero value.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ret_error_code res
        {
            get {
                if (__Hitfix0_get_res != null) {
                    return __Hitfix0_get_res.Invoke(__Hitfix_xluaStateTable);
                }
                return this._res;
            }
            set { 
                if (__Hitfix0_set_res != null) {
                    __Hitfix0_set_res.Invoke(__Hitfix_xluaStateTable, value);
                } else { 
                    this._res = value; 
                }
            }
        }
        
        private static XLua.__Gen_Hotfix_Delegate254 __Hitfix0_get_petuid;
        private static XLua.__Gen_Hotfix_Delegate253 __Hitfix0_set_petuid;
        /// <summary>
        /// petuid uses tag 4 here but tag 3 in CS_PacketPetFeedReq, so bytes from one message
        /// decoded as the other type put values into the wrong members.
        /// </summary>
        [ProtoMember(4, IsRequired = true, Name = @"petuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint petuid
        {
            get {
                if (__Hitfix0_get_petuid != null) {
                    return __Hitfix0_get_petuid.Invoke(__Hitfix_xluaStateTable);
                }
                return this._petuid;
            }
            set { 
                if (__Hitfix0_set_petuid != null) {
                    __Hitfix0_set_petuid.Invoke(__Hitfix_xluaStateTable, value);
                } else { 
                    this._petuid = value; 
                }
            }
        }
        
        private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_itemcode;
        private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_itemcode;
        /// <summary>
        /// Key byte 28 (tag 5). A negative item code costs ten bytes here as well, because this
        /// field also uses TwosComplement.
        /// </summary>
        [ProtoMember(5, IsRequired = true, Name = @"itemcode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itemcode
        {
            get {
                if (__Hitfix0_get_itemcode != null) {
                    return __Hitfix0_get_itemcode.Invoke(__Hitfix_xluaStateTable);
                }
                return this._itemcode;
            }
            set { 
                if (__Hitfix0_set_itemcode != null) {
                    __Hitfix0_set_itemcode.Invoke(__Hitfix_xluaStateTable, value);
                } else { 
                    this._itemcode = value; 
                }
            }
        }
        
        private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_itemcnt;
        private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_itemcnt;
        /// <summary>
        /// Key byte 30 (tag 6); the count 1 encodes as 30 01.
        /// </summary>
        [ProtoMember(6, IsRequired = true, Name = @"itemcnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itemcnt
        {
            get {
                if (__Hitfix0_get_itemcnt != null) {
                    return __Hitfix0_get_itemcnt.Invoke(__Hitfix_xluaStateTable);
                }
                return this._itemcnt;
            }
            set { 
                if (__Hitfix0_set_itemcnt != null) {
                    __Hitfix0_set_itemcnt.Invoke(__Hitfix_xluaStateTable, value);
                } else { 
                    this._itemcnt = value; 
                }
            }
        }
        
        private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_feed;
        private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_feed;
        /// <summary>
        /// With IsRequired false and DefaultValue(0), protobuf-net skips tag 7 when feed is 0. A
        /// message without tag 7 leaves _feed at 0, so zero and absent cannot be told apart. A
        /// value of 5 encodes as 38 05.
        /// </summary>
        [ProtoMember(7, IsRequired = false, Name = @"feed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int feed
        {
            get {
                if (__Hitfix0_get_feed != null) {
                    return __Hitfix0_get_feed.Invoke(__Hitfix_xluaStateTable);
                }
                return this._feed;
            }
            // A hooked write leaves _feed at its previous value, which stays 0 on a fresh
            // instance.
            set { 
                if (__Hitfix0_set_feed != null) {
                    __Hitfix0_set_feed.Invoke(__Hitfix_xluaStateTable, value);
                } else { 
                    this._feed = value; 
                }
            }
        }
    }
}
