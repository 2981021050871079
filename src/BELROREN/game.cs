/*
 * Defines protobuf-net message classes whose instances carry two header fields, id1 and id2, plus
 * a few integer, enum or bool payload fields, and whose every member can be redirected to Lua
 * through xLua. Each constructor, property accessor and the extension-object lookup first checks a
 * static delegate field of its own class; when that delegate is set, the call goes to it along
 * with the instance's Lua state table, and when it is null the plain backing field is used. The
 * state table comes from the constructor hook, so a constructor hook installed before an object is
 * created is what gives that object's other hooks a table to work with. Because protobuf-net reads
 * and writes the properties, installed hooks also take part in serialization and deserialization.
 */
using ProtoBuf;
using System.ComponentModel;
using System;
using XLua;
namespace BELROREN
{
    /// <summary>
    /// Response message with four wire fields (id1 = 1, id2 = 2, res = 3, pencode = 4), all marked
    /// required, so all four are written even when they hold zero.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CS_PacketSetPenRes")]
    public class CS_PacketSetPenRes : IExtensible
    {
        /// <summary>
        /// Runs for plain `new` calls and also when protobuf-net builds an instance through this
        /// parameterless constructor during deserialization.
        /// </summary>
        public CS_PacketSetPenRes()
        {
            // If no constructor hook is installed, the state table stays null, and any getter or
            // setter hook installed later receives null for this instance.
            if (_c__Hitfix0_ctor != null)
            {
                __Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
            }
        }
        /// <summary>
        /// Per-instance state handed to every hook of this object; the hook fields themselves are
        /// static and shared by all instances of the class.
        /// </summary>
        private XLua.LuaTable __Hitfix_xluaStateTable;
        #region Implementation of IExtensible
        /// <summary>
        /// Null unless a Lua replacement has been installed; it applies to every instance of this
        /// class only, not to the other message classes.
        /// </summary>
        private static __Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
        /// <summary>
        /// Without a hook, protobuf-net's helper creates the extension store lazily in
        /// extensionObject when createIfMissing is true, and returns null when it is false and
        /// nothing has been stored yet.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { if (__Hitfix0_GetExtensionObject != null) { return __Hitfix0_GetExtensionObject(__Hitfix_xluaStateTable, createIfMissing); } return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
        /// <summary>
        /// Getter and setter hooks are separate fields, so a field can have only its read or only
        /// its write redirected.
        /// </summary>
        private static __Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;
        private static __Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;
        /// <summary>
        /// Field 1 is varint-encoded with key byte (1 &lt;&lt; 3) | 0 = 0x08; an underlying value
        /// of 3 goes out as 0x08 0x03, and because IsRequired is true, a zero value still goes out
        /// as 0x08 0x00.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get
            {
                // When the getter hook is installed, its return value wins and _id1 is not read at
                // all.
                if (__Hitfix0_get_id1 != null)
                {
                    return __Hitfix0_get_id1(__Hitfix_xluaStateTable);
                }
                return _id1;
            }

            set
            {
                // With a setter hook installed, the value goes only to Lua and _id1 keeps its old
                // value, so reading through the getter after that hook is removed shows whatever
                // was stored before.
                if (__Hitfix0_set_id1 != null)
                {
                    __Hitfix0_set_id1(__Hitfix_xluaStateTable, value);
                    // The early return is what keeps the backing field untouched while the hook is
                    // active.
                    return;
                }
                _id1 = value;
            }
        }
        
        private static __Gen_Hotfix_Delegate1237 __Hitfix0_get_id2;
        private static __Gen_Hotfix_Delegate1238 __Hitfix0_set_id2;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get
            {
                if (__Hitfix0_get_id2 != null)
                {
                    return __Hitfix0_get_id2(__Hitfix_xluaStateTable);
                }
                return _id2;
            }

            set
            {
                if (__Hitfix0_set_id2 != null)
                {
                    __Hitfix0_set_id2(__Hitfix_xluaStateTable, value);
                    return;
                }
                _id2 = value;
            }
        }
        
        private static __Gen_Hotfix_Delegate1239 __Hitfix0_get_res;
        private static __Gen_Hotfix_Delegate1240 __Hitfix0_set_res;
        /// <summary>
        /// Tag 3 gives key byte 0x18; the enum is written as its underlying integer through the
        /// varint path.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ret_error_code res
        {
            get
            {
                if (__Hitfix0_get_res != null)
                {
                    return __Hitfix0_get_res(__Hitfix_xluaStateTable);
                }
                return _res;
            }

            set
            {
                if (__Hitfix0_set_res != null)
                {
                    __Hitfix0_set_res(__Hitfix_xluaStateTable, value);
                    return;
                }
                _res = value;
            }
        }
        
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_pencode;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_pencode;
        /// <summary>
        /// TwosComplement writes a negative int sign-extended to 64 bits, so pencode = -1 costs 10
        /// varint bytes plus the 0x20 key, while 5 costs just 0x20 0x05.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"pencode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pencode
        {
            get
            {
                if (__Hitfix0_get_pencode != null)
                {
                    return __Hitfix0_get_pencode(__Hitfix_xluaStateTable);
                }
                return _pencode;
            }

            set
            {
                if (__Hitfix0_set_pencode != null)
                {
                    __Hitfix0_set_pencode(__Hitfix_xluaStateTable, value);
                    return;
                }
                _pencode = value;
            }
        }
        /// <summary>
        /// These fields only hold data while the matching hooks are absent; with hooks in place the
        /// values live wherever the Lua side keeps them.
        /// </summary>
        private PacketID _id1;
        private PacketID2 _id2;
        private ret_error_code _res;
        private int _pencode;
        /// <summary>
        /// Starts null and is filled on first demand by Extensible.GetExtensionObject, which
        /// protobuf-net uses to hold fields it does not recognize.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Must be assigned before instances are constructed; objects created earlier keep a null
        /// state table even after it is set.
        /// </summary>
        private static __Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
    }

    /// <summary>
    /// Request carrying the two header fields and paopaocode, all three required, laid out as tags
    /// 1, 2 and 3.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CS_PacketSetPaoPaoReq")]
    public class CS_PacketSetPaoPaoReq : IExtensible
    {
        public CS_PacketSetPaoPaoReq()
        {
            if (_c__Hitfix0_ctor != null)
            {
                // The returned table is stored once here and never replaced by any member of this
                // class.
                __Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
            }
        }
        private XLua.LuaTable __Hitfix_xluaStateTable;
        #region Implementation of IExtensible
        private static __Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
        /// <summary>
        /// Same hook-then-fallback order as every other member; the hook decides on its own whether
        /// to honor createIfMissing.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { if (__Hitfix0_GetExtensionObject != null) { return __Hitfix0_GetExtensionObject(__Hitfix_xluaStateTable, createIfMissing); } return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
        private static __Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;
        private static __Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get
            {
                if (__Hitfix0_get_id1 != null)
                {
                    return __Hitfix0_get_id1(__Hitfix_xluaStateTable);
                }
                return _id1;
            }

            set
            {
                if (__Hitfix0_set_id1 != null)
                {
                    __Hitfix0_set_id1(__Hitfix_xluaStateTable, value);
                    return;
                }
                _id1 = value;
            }
        }
        
        private static __Gen_Hotfix_Delegate1237 __Hitfix0_get_id2;
        private static __Gen_Hotfix_Delegate1238 __Hitfix0_set_id2;
        /// <summary>
        /// Field 2 uses key byte (2 &lt;&lt; 3) | 0 = 0x10, so an id2 with underlying value 1 is
        /// encoded as 0x10 0x01.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get
            {
                if (__Hitfix0_get_id2 != null)
                {
                    return __Hitfix0_get_id2(__Hitfix_xluaStateTable);
                }
                return _id2;
            }

            set
            {
                if (__Hitfix0_set_id2 != null)
                {
                    __Hitfix0_set_id2(__Hitfix_xluaStateTable, value);
                    return;
                }
                _id2 = value;
            }
        }
        
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_paopaocode;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_paopaocode;
        /// <summary>
        /// In this request paopaocode is tag 3 (key 0x18), while the matching response puts it at
        /// tag 4 and uses tag 3 for res, so the two classes cannot be parsed as each other.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"paopaocode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int paopaocode
        {
            get
            {
                if (__Hitfix0_get_paopaocode != null)
                {
                    return __Hitfix0_get_paopaocode(__Hitfix_xluaStateTable);
                }
                return _paopaocode;
            }

            set
            {
                if (__Hitfix0_set_paopaocode != null)
                {
                    // Writes reach Lua instead of _paopaocode, including writes made by
                    // protobuf-net while it deserializes.
                    __Hitfix0_set_paopaocode(__Hitfix_xluaStateTable, value);
                    return;
                }
                _paopaocode = value;
            }
        }
        private PacketID _id1;
        private PacketID2 _id2;
        private int _paopaocode;
        /// <summary>
        /// Extension storage is per instance, unlike the static hook fields beside it.
        /// </summary>
        private IExtension extensionObject;
        private static __Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
    }

    /// <summary>
    /// Response with res at tag 3 and paopaocode at tag 4, plus the two header fields; all four are
    /// required on the wire.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CS_PacketSetPaoPaoRes")]
    public class CS_PacketSetPaoPaoRes : IExtensible
    {
        public CS_PacketSetPaoPaoRes()
        {
            if (_c__Hitfix0_ctor != null)
            {
                __Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
            }
        }
        private XLua.LuaTable __Hitfix_xluaStateTable;
        #region Implementation of IExtensible
        private static __Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { if (__Hitfix0_GetExtensionObject != null) { return __Hitfix0_GetExtensionObject(__Hitfix_xluaStateTable, createIfMissing); } return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
        private static __Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;
        private static __Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get
            {
                if (__Hitfix0_get_id1 != null)
                {
                    // A getter hook installed here does not affect the getters of any other
                    // message class, since each class declares its own static fields.
                    return __Hitfix0_get_id1(__Hitfix_xluaStateTable);
                }
                return _id1;
            }

            set
            {
                if (__Hitfix0_set_id1 != null)
                {
                    __Hitfix0_set_id1(__Hitfix_xluaStateTable, value);
                    return;
                }
                _id1 = value;
            }
        }
        
        private static __Gen_Hotfix_Delegate1237 __Hitfix0_get_id2;
        private static __Gen_Hotfix_Delegate1238 __Hitfix0_set_id2;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get
            {
                if (__Hitfix0_get_id2 != null)
                {
                    return __Hitfix0_get_id2(__Hitfix_xluaStateTable);
                }
                return _id2;
            }

            set
            {
                if (__Hitfix0_set_id2 != null)
                {
                    __Hitfix0_set_id2(__Hitfix_xluaStateTable, value);
                    return;
                }
                _id2 = value;
            }
        }
        
        private static __Gen_Hotfix_Delegate1239 __Hitfix0_get_res;
        private static __Gen_Hotfix_Delegate1240 __Hitfix0_set_res;
        /// <summary>
        /// A res of 0 is still written as 0x18 0x00 because the field is required.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ret_error_code res
        {
            get
            {
                if (__Hitfix0_get_res != null)
                {
                    return __Hitfix0_get_res(__Hitfix_xluaStateTable);
                }
                return _res;
            }

            set
            {
                if (__Hitfix0_set_res != null)
                {
                    __Hitfix0_set_res(__Hitfix_xluaStateTable, value);
                    return;
                }
                _res = value;
            }
        }
        
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_paopaocode;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_paopaocode;
        /// <summary>
        /// Tag 4 gives key byte (4 &lt;&lt; 3) | 0 = 0x20; paopaocode = 12 encodes as 0x20 0x0C.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"paopaocode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int paopaocode
        {
            get
            {
                if (__Hitfix0_get_paopaocode != null)
                {
                    return __Hitfix0_get_paopaocode(__Hitfix_xluaStateTable);
                }
                return _paopaocode;
            }

            set
            {
                if (__Hitfix0_set_paopaocode != null)
                {
                    // Forwarding here skips _paopaocode, so the object's own field and the hooked
                    // value can differ.
                    __Hitfix0_set_paopaocode(__Hitfix_xluaStateTable, value);
                    return;
                }
                _paopaocode = value;
            }
        }
        private PacketID _id1;
        private PacketID2 _id2;
        private ret_error_code _res;
        private int _paopaocode;
        private IExtension extensionObject;
        private static __Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
    }

    /// <summary>
    /// Request with only the two header fields (tags 1 and 2) and no payload.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CS_PacketSignInfoReq")]
    public class CS_PacketSignInfoReq : IExtensible
    {
        public CS_PacketSignInfoReq()
        {
            if (_c__Hitfix0_ctor != null)
            {
                // Hooks of this class get their per-object table only through this call; there is
                // no other assignment of the field.
                __Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
            }
        }
        private XLua.LuaTable __Hitfix_xluaStateTable;
        #region Implementation of IExtensible
        private static __Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { if (__Hitfix0_GetExtensionObject != null) { return __Hitfix0_GetExtensionObject(__Hitfix_xluaStateTable, createIfMissing); } return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
        private static __Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;
        private static __Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get
            {
                if (__Hitfix0_get_id1 != null)
                {
                    return __Hitfix0_get_id1(__Hitfix_xluaStateTable);
                }
                return _id1;
            }

            set
            {
                if (__Hitfix0_set_id1 != null)
                {
                    __Hitfix0_set_id1(__Hitfix_xluaStateTable, value);
                    return;
                }
                _id1 = value;
            }
        }
        
        private static __Gen_Hotfix_Delegate1237 __Hitfix0_get_id2;
        private static __Gen_Hotfix_Delegate1238 __Hitfix0_set_id2;
        /// <summary>
        /// Both header fields are required, so even an all-zero request serializes to 0x08 0x00
        /// 0x10 0x00.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get
            {
                if (__Hitfix0_get_id2 != null)
                {
                    return __Hitfix0_get_id2(__Hitfix_xluaStateTable);
                }
                return _id2;
            }

            set
            {
                if (__Hitfix0_set_id2 != null)
                {
                    __Hitfix0_set_id2(__Hitfix_xluaStateTable, value);
                    return;
                }
                _id2 = value;
            }
        }
        
        private PacketID _id1;
        private PacketID2 _id2;
        /// <summary>
        /// Shared by all instances of this class; leaving it null keeps construction to the default
        /// field initialization.
        /// </summary>
        private IExtension extensionObject;
        private static __Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
    }

    /// <summary>
    /// Response whose two payload fields, unlike the other messages here, are optional and omitted
    /// when they hold their defaults.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CS_PacketSignInfoRes")]
    public class CS_PacketSignInfoRes : IExtensible
    {
        public CS_PacketSignInfoRes()
        {
            if (_c__Hitfix0_ctor != null)
            {
                __Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
            }
        }
        private XLua.LuaTable __Hitfix_xluaStateTable;
        #region Implementation of IExtensible
        private static __Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { if (__Hitfix0_GetExtensionObject != null) { return __Hitfix0_GetExtensionObject(__Hitfix_xluaStateTable, createIfMissing); } return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
        private static __Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;
        private static __Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get
            {
                if (__Hitfix0_get_id1 != null)
                {
                    return __Hitfix0_get_id1(__Hitfix_xluaStateTable);
                }
                return _id1;
            }

            set
            {
                if (__Hitfix0_set_id1 != null)
                {
                    __Hitfix0_set_id1(__Hitfix_xluaStateTable, value);
                    return;
                }
                _id1 = value;
            }
        }
        
        private static __Gen_Hotfix_Delegate1237 __Hitfix0_get_id2;
        private static __Gen_Hotfix_Delegate1238 __Hitfix0_set_id2;
        /// <summary>
        /// Header field 2 is required here as in every class, so it is written even when the
        /// payload fields are skipped.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get
            {
                if (__Hitfix0_get_id2 != null)
                {
                    return __Hitfix0_get_id2(__Hitfix_xluaStateTable);
                }
                return _id2;
            }

            set
            {
                if (__Hitfix0_set_id2 != null)
                {
                    __Hitfix0_set_id2(__Hitfix_xluaStateTable, value);
                    return;
                }
                _id2 = value;
            }
        }
        
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_signday;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_signday;
        /// <summary>
        /// With IsRequired false and a default of 0, protobuf-net skips signday when it is 0; a
        /// value of 7 is written as 0x18 0x07.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"signday", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int signday
        {
            get
            {
                if (__Hitfix0_get_signday != null)
                {
                    return __Hitfix0_get_signday(__Hitfix_xluaStateTable);
                }
                return _signday;
            }

            set
            {
                // A setter hook also receives values set during deserialization, because
                // protobuf-net assigns through this property.
                if (__Hitfix0_set_signday != null)
                {
                    __Hitfix0_set_signday(__Hitfix_xluaStateTable, value);
                    return;
                }
                _signday = value;
            }
        }
        
        private static __Gen_Hotfix_Delegate52 __Hitfix0_get_signed_today;
        private static __Gen_Hotfix_Delegate53 __Hitfix0_set_signed_today;
        /// <summary>
        /// The bool is written as a varint 0 or 1 under tag 4: true gives 0x20 0x01, and false
        /// matches the default and is left out.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"signed_today", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool signed_today
        {
            get
            {
                if (__Hitfix0_get_signed_today != null)
                {
                    // If the hook returns a value, that value is what gets serialized, even when
                    // _signed_today differs.
                    return __Hitfix0_get_signed_today(__Hitfix_xluaStateTable);
                }
                return _signed_today;
            }

            set
            {
                if (__Hitfix0_set_signed_today != null)
                {
                    // The early return below means _signed_today is never written while this hook
                    // is present.
                    __Hitfix0_set_signed_today(__Hitfix_xluaStateTable, value);
                    return;
                }
                _signed_today = value;
            }
        }
        private PacketID _id1;
        private PacketID2 _id2;
        /// <summary>
        /// Both payload fields start as 0 and false, which are exactly the defaults that
        /// protobuf-net omits when serializing.
        /// </summary>
        private int _signday;
        private bool _signed_today;
        private IExtension extensionObject;
        private static __Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
    }

    /// <summary>
    /// Request holding only the two required header fields at tags 1 and 2.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CS_PacketSignGetReq")]
    public class CS_PacketSignGetReq : IExtensible
    {
        public CS_PacketSignGetReq()
        {
            if (_c__Hitfix0_ctor != null)
            {
                __Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
            }
        }
        private XLua.LuaTable __Hitfix_xluaStateTable;
        #region Implementation of IExtensible
        private static __Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { if (__Hitfix0_GetExtensionObject != null) { return __Hitfix0_GetExtensionObject(__Hitfix_xluaStateTable, createIfMissing); } return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
        private static __Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;
        private static __Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;
        /// <summary>
        /// The id1 getter and setter hooks use the same delegate types as in the other classes,
        /// since every class has the same PacketID field under tag 1.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get
            {
                if (__Hitfix0_get_id1 != null)
                {
                    return __Hitfix0_get_id1(__Hitfix_xluaStateTable);
                }
                return _id1;
            }

            set
            {
                if (__Hitfix0_set_id1 != null)
                {
                    __Hitfix0_set_id1(__Hitfix_xluaStateTable, value);
                    return;
                }
                _id1 = value;
            }
        }
        
        private static __Gen_Hotfix_Delegate1237 __Hitfix0_get_id2;
        private static __Gen_Hotfix_Delegate1238 __Hitfix0_set_id2;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get
            {
                if (__Hitfix0_get_id2 != null)
                {
                    return __Hitfix0_get_id2(__Hitfix_xluaStateTable);
                }
                return _id2;
            }

            set
            {
                if (__Hitfix0_set_id2 != null)
                {
                    __Hitfix0_set_id2(__Hitfix_xluaStateTable, value);
                    return;
                }
                _id2 = value;
            }
        }
        
        /// <summary>
        /// Read only when the id1 and id2 hooks are absent.
        /// </summary>
        private PacketID _id1;
        private PacketID2 _id2;
        private IExtension extensionObject;
        private static __Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
    }

    /// <summary>
    /// Response with the two header fields and a required res at tag 3, and no other payload.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CS_PacketSignGetRes")]
    public class CS_PacketSignGetRes : IExtensible
    {
        public CS_PacketSignGetRes()
        {
            if (_c__Hitfix0_ctor != null)
            {
                // Storing the hook's return value here is what later lets the res accessors reach
                // per-object data on the Lua side.
                __Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
            }
        }
        private XLua.LuaTable __Hitfix_xluaStateTable;
        #region Implementation of IExtensible
        private static __Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { if (__Hitfix0_GetExtensionObject != null) { return __Hitfix0_GetExtensionObject(__Hitfix_xluaStateTable, createIfMissing); } return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
        private static __Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;
        private static __Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get
            {
                if (__Hitfix0_get_id1 != null)
                {
                    return __Hitfix0_get_id1(__Hitfix_xluaStateTable);
                }
                return _id1;
            }

            set
            {
                if (__Hitfix0_set_id1 != null)
                {
                    __Hitfix0_set_id1(__Hitfix_xluaStateTable, value);
                    return;
                }
                _id1 = value;
            }
        }
        
        private static __Gen_Hotfix_Delegate1237 __Hitfix0_get_id2;
        private static __Gen_Hotfix_Delegate1238 __Hitfix0_set_id2;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get
            {
                if (__Hitfix0_get_id2 != null)
                {
                    return __Hitfix0_get_id2(__Hitfix_xluaStateTable);
                }
                return _id2;
            }

            set
            {
                if (__Hitfix0_set_id2 != null)
                {
                    __Hitfix0_set_id2(__Hitfix_xluaStateTable, value);
                    return;
                }
                _id2 = value;
            }
        }
        
        private static __Gen_Hotfix_Delegate1239 __Hitfix0_get_res;
        private static __Gen_Hotfix_Delegate1240 __Hitfix0_set_res;
        /// <summary>
        /// The same tag and encoding as res in the other responses: key 0x18 followed by the enum's
        /// underlying value as a varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ret_error_code res
        {
            get
            {
                if (__Hitfix0_get_res != null)
                {
                    return __Hitfix0_get_res(__Hitfix_xluaStateTable);
                }
                return _res;
            }

            set
            {
                if (__Hitfix0_set_res != null)
                {
                    // After forwarding, the method returns at once, leaving _res as it was.
                    __Hitfix0_set_res(__Hitfix_xluaStateTable, value);
                    return;
                }
                _res = value;
            }
        }
        private PacketID _id1;
        private PacketID2 _id2;
        /// <summary>
        /// Starts at the enum's zero value, which is still written because res is required.
        /// </summary>
        private ret_error_code _res;
        private IExtension extensionObject;
        private static __Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
    }

    /// <summary>
    /// Request with only the two required header fields, with the same layout as the other
    /// header-only requests.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CS_PacketRechargeInfoReq")]
    public class CS_PacketRechargeInfoReq : IExtensible
    {
        public CS_PacketRechargeInfoReq()
        {
            if (_c__Hitfix0_ctor != null)
            {
                // If no constructor hook is set, the object behaves as a plain protobuf-net
                // message until hooks appear, and then those hooks receive a null table.
                __Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
            }
        }
        private XLua.LuaTable __Hitfix_xluaStateTable;
        #region Implementation of IExtensible
        private static __Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { if (__Hitfix0_GetExtensionObject != null) { return __Hitfix0_GetExtensionObject(__Hitfix_xluaStateTable, createIfMissing); } return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
        private static __Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;
        private static __Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;
        /// <summary>
        /// Key byte 0x08 starts the message, since tag 1 is the first field written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get
            {
                if (__Hitfix0_get_id1 != null)
                {
                    return __Hitfix0_get_id1(__Hitfix_xluaStateTable);
                }
                return _id1;
            }

            set
            {
                if (__Hitfix0_set_id1 != null)
                {
                    __Hitfix0_set_id1(__Hitfix_xluaStateTable, value);
                    return;
                }
                _id1 = value;
            }
        }
        
        private static __Gen_Hotfix_Delegate1237 __Hitfix0_get_id2;
        private static __Gen_Hotfix_Delegate1238 __Hitfix0_set_id2;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get
            {
                if (__Hitfix0_get_id2 != null)
                {
                    return __Hitfix0_get_id2(__Hitfix_xluaStateTable);
                }
                return _id2;
            }

            set
            {
                if (__Hitfix0_set_id2 != null)
                {
                    __Hitfix0_set_id2(__Hitfix_xluaStateTable, value);
                    return;
                }
                // This is the only path that stores id2 when no setter hook is installed.
                _id2 = value;
            }
        }
        
        private PacketID _id1;
        private PacketID2 _id2;
        private IExtension extensionObject;
        /// <summary>
        /// Installing this hook affects only instances created afterwards; the hook's result
        /// becomes their state table.
        /// </summary>
        private static __Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
    }
}
