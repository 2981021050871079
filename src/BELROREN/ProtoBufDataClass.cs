/*
 * Five protobuf-net message contracts. Each property carries a field tag, a wire format and a
 * default value, so the serializer can read and write it as a protocol buffer field. Every
 * property accessor, constructor and extension lookup first checks a private static delegate hook
 * of its own class. When the hook is non-null, the call goes to the hook together with the
 * instance's LuaTable state; otherwise the backing field or the protobuf-net Extensible helper is
 * used. The state table is filled only in the constructor, so all later hooks of an instance
 * receive whatever that constructor hook returned, or null if no constructor hook was set at the
 * time. The hooks are static: setting one changes every instance of that class at once, but no
 * hook is shared between the five classes.
 */
namespace BELROREN
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using XLua;

    /// <summary>
    /// Three-field message: an int under tag 1 and two strings under tags 2 and 3. protobuf-net
    /// reads the ProtoContract and ProtoMember attributes; the Serializable flag has no part in the
    /// protobuf wire format.
    /// </summary>
    [Serializable, ProtoContract(Name="LoveName")]
    public class LoveName : IExtensible
    {
        /// <summary>
        /// _id backs id only while the id hooks are null. Once __Hitfix0_set_id is set, writes go
        /// to the hook and this field keeps whatever value it held before.
        /// </summary>
        private int _id;
        private string _name;
        private string _character;
        /// <summary>
        /// Holds unknown fields met during deserialization. It starts null and is created on demand
        /// by Extensible.GetExtensionObject when asked with createIfMissing true, so a message that
        /// never carried extra fields allocates no extension storage.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Per-instance state handed to every hook call on this object. It is assigned once, in the
        /// constructor, and stays null if the constructor hook was null when the object was built,
        /// even if hooks are set afterwards.
        /// </summary>
        private LuaTable __Hitfix_xluaStateTable;
        /// <summary>
        /// One static hook per constructor, extension lookup and property accessor, each shared by
        /// all LoveName instances. Delegate types are reused across accessors of the same shape.
        /// For example, the name and character getters both use __Gen_Hotfix_Delegate51, which
        /// takes the state table and returns a string.
        /// </summary>
        private static __Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
        private static __Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_id;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_id;
        private static __Gen_Hotfix_Delegate51 __Hitfix0_get_name;
        private static __Gen_Hotfix_Delegate54 __Hitfix0_set_name;
        private static __Gen_Hotfix_Delegate51 __Hitfix0_get_character;
        private static __Gen_Hotfix_Delegate54 __Hitfix0_set_character;

        /// <summary>
        /// The strings start as string.Empty to match their DefaultValue(""). A freshly built
        /// instance therefore reads the same as one deserialized without tags 2 and 3, and writing
        /// an untouched instance emits no string fields.
        /// </summary>
        public LoveName()
        {
            this._name = string.Empty;
            this._character = string.Empty;
            // The hook runs after the string fields are set, so it receives an already-initialised
            // object. It is also the only hook that gets the instance itself; the others get only
            // the table it returns here.
            if (_c__Hitfix0_ctor != null)
            {
                this.__Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
            }
        }

        /// <summary>
        /// Explicit interface implementation, reachable only through an IExtensible reference. With
        /// the hook set, the hook's result is returned instead and extensionObject is neither read
        /// nor created.
        /// </summary>
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (__Hitfix0_GetExtensionObject != null)
            {
                return __Hitfix0_GetExtensionObject(this.__Hitfix_xluaStateTable, createIfMissing);
            }
            // Passing the field by ref lets the helper create the extension object and store it
            // back into this instance when createIfMissing is true. With false it hands back the
            // current value, which may be null.
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        /// <summary>
        /// Tag 1 is the wire key, so renumbering it breaks reading data written earlier.
        /// TwosComplement writes a plain varint: an id of 5 takes one byte, while any negative id
        /// takes ten bytes. An id of 0 equals DefaultValue(0) and is left out on write.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name="id", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int id
        {
            get
            {
                // With the getter hook set, the result comes only from the hook; a value stored
                // earlier in _id through the unhooked setter is ignored.
                if (__Hitfix0_get_id != null)
                {
                    return __Hitfix0_get_id(this.__Hitfix_xluaStateTable);
                }
                return this._id;
            }
            set
            {
                // Hook and field are exclusive. A hooked write never reaches _id, so if only this
                // setter hook is set, a later read still returns the old field value.
                if (__Hitfix0_set_id != null)
                {
                    __Hitfix0_set_id(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._id = value;
                }
            }
        }

        /// <summary>
        /// Tag 2, Default format, which writes a length-prefixed string. Because the default is the
        /// empty string, a value of "" is not written, and a missing tag leaves the constructor's
        /// string.Empty in place.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name="name", DataFormat=DataFormat.Default), DefaultValue("")]
        public string name
        {
            get
            {
                if (__Hitfix0_get_name != null)
                {
                    return __Hitfix0_get_name(this.__Hitfix_xluaStateTable);
                }
                return this._name;
            }
            set
            {
                if (__Hitfix0_set_name != null)
                {
                    __Hitfix0_set_name(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    // A null assigned here is stored as is; the constructor's string.Empty is not
                    // restored.
                    this._name = value;
                }
            }
        }

        /// <summary>
        /// Tag 3 follows the same string rules as name. The two share hook delegate types but have
        /// separate hook fields, so hooking one accessor leaves the other on its backing field.
        /// </summary>
        [ProtoMember(3, IsRequired=false, Name="character", DataFormat=DataFormat.Default), DefaultValue("")]
        public string character
        {
            get
            {
                if (__Hitfix0_get_character != null)
                {
                    return __Hitfix0_get_character(this.__Hitfix_xluaStateTable);
                }
                return this._character;
            }
            set
            {
                if (__Hitfix0_set_character != null)
                {
                    __Hitfix0_set_character(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._character = value;
                }
            }
        }
    }

    /// <summary>
    /// Five-field message: three ints, a string and a float under tags 1 to 5. The ints and the
    /// float already start at 0, which equals their DefaultValue, so the constructor only has to
    /// set the string.
    /// </summary>
    [Serializable, ProtoContract(Name="LoversRing")]
    public class LoversRing : IExtensible
    {
        private int _itemcode;
        private int _moneyType;
        private int _moneyCost;
        private string _name;
        /// <summary>
        /// Backing field for ringbuff. Its hooks have their own delegate types,
        /// __Gen_Hotfix_Delegate82 for reads and __Gen_Hotfix_Delegate65 for writes, because the
        /// int and string delegate shapes do not fit a float.
        /// </summary>
        private float _ringbuff;
        private IExtension extensionObject;
        /// <summary>
        /// Same per-instance role as in LoveName, but tied to LoversRing's own constructor hook, so
        /// a LoveName constructor hook never fills this table.
        /// </summary>
        private LuaTable __Hitfix_xluaStateTable;
        private static __Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
        private static __Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_itemcode;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_itemcode;
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_moneyType;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_moneyType;
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_moneyCost;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_moneyCost;
        private static __Gen_Hotfix_Delegate51 __Hitfix0_get_name;
        private static __Gen_Hotfix_Delegate54 __Hitfix0_set_name;
        private static __Gen_Hotfix_Delegate82 __Hitfix0_get_ringbuff;
        private static __Gen_Hotfix_Delegate65 __Hitfix0_set_ringbuff;

        /// <summary>
        /// The constructor hook is consulted once per instance. Assigning _c__Hitfix0_ctor later
        /// does not give rings that already exist a state table, and their other hooks then receive
        /// null.
        /// </summary>
        public LoversRing()
        {
            this._name = string.Empty;
            if (_c__Hitfix0_ctor != null)
            {
                this.__Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
            }
        }

        /// <summary>
        /// Dispatches like LoveName's lookup but through LoversRing's own static hook, so hooking
        /// one class's extension lookup leaves the other class on the Extensible helper.
        /// </summary>
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (__Hitfix0_GetExtensionObject != null)
            {
                return __Hitfix0_GetExtensionObject(this.__Hitfix_xluaStateTable, createIfMissing);
            }
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        /// <summary>
        /// Tag 1, varint int. A zero item code is the default and is omitted on write, so a reader
        /// cannot tell an explicit 0 from an absent field.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name="itemcode", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int itemcode
        {
            get
            {
                if (__Hitfix0_get_itemcode != null)
                {
                    return __Hitfix0_get_itemcode(this.__Hitfix_xluaStateTable);
                }
                return this._itemcode;
            }
            set
            {
                if (__Hitfix0_set_itemcode != null)
                {
                    __Hitfix0_set_itemcode(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._itemcode = value;
                }
            }
        }

        /// <summary>
        /// Tag 2, varint int with the same zero-default rule as itemcode; a negative value is
        /// written in ten bytes.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name="moneyType", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int moneyType
        {
            get
            {
                if (__Hitfix0_get_moneyType != null)
                {
                    return __Hitfix0_get_moneyType(this.__Hitfix_xluaStateTable);
                }
                return this._moneyType;
            }
            set
            {
                if (__Hitfix0_set_moneyType != null)
                {
                    __Hitfix0_set_moneyType(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._moneyType = value;
                }
            }
        }

        /// <summary>
        /// The order of the attributes differs from the neighbouring properties but has no effect;
        /// only the tag number 3 fixes this field's position on the wire.
        /// </summary>
        [DefaultValue(0), ProtoMember(3, IsRequired=false, Name="moneyCost", DataFormat=DataFormat.TwosComplement)]
        public int moneyCost
        {
            get
            {
                if (__Hitfix0_get_moneyCost != null)
                {
                    return __Hitfix0_get_moneyCost(this.__Hitfix_xluaStateTable);
                }
                return this._moneyCost;
            }
            set
            {
                if (__Hitfix0_set_moneyCost != null)
                {
                    __Hitfix0_set_moneyCost(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._moneyCost = value;
                }
            }
        }

        /// <summary>
        /// Tag 4 here, while LoveName.name uses tag 2: each message numbers its fields
        /// independently, and only the tag links a stored value to a property.
        /// </summary>
        [ProtoMember(4, IsRequired=false, Name="name", DataFormat=DataFormat.Default), DefaultValue("")]
        public string name
        {
            get
            {
                if (__Hitfix0_get_name != null)
                {
                    return __Hitfix0_get_name(this.__Hitfix_xluaStateTable);
                }
                return this._name;
            }
            set
            {
                if (__Hitfix0_set_name != null)
                {
                    __Hitfix0_set_name(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._name = value;
                }
            }
        }

        /// <summary>
        /// FixedSize writes a float as a fixed 32-bit value, always four bytes plus a one-byte key
        /// for tag 5. A value of 0.5 therefore costs five bytes in total, while 0 matches
        /// DefaultValue(0f) and is skipped.
        /// </summary>
        [DefaultValue(0f), ProtoMember(5, IsRequired=false, Name="ringbuff", DataFormat=DataFormat.FixedSize)]
        public float ringbuff
        {
            get
            {
                if (__Hitfix0_get_ringbuff != null)
                {
                    // The hook's float is returned unchanged; nothing here limits ringbuff to a
                    // range, so negative or non-finite values pass through.
                    return __Hitfix0_get_ringbuff(this.__Hitfix_xluaStateTable);
                }
                return this._ringbuff;
            }
            set
            {
                if (__Hitfix0_set_ringbuff != null)
                {
                    __Hitfix0_set_ringbuff(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    // The unhooked setter stores any float, and the next unhooked read returns
                    // exactly that value.
                    this._ringbuff = value;
                }
            }
        }
    }

    /// <summary>
    /// Seven-field message: an int key followed by six strings, numbered 1 to 7 in the order they
    /// are declared.
    /// </summary>
    [Serializable, ProtoContract(Name="MailText")]
    public class MailText : IExtensible
    {
        private int _id;
        private string _type;
        private string _from;
        private string _title;
        private string _text;
        private string _tag;
        private string _description;
        /// <summary>
        /// Unknown fields met while reading a MailText are kept here, separate from the extension
        /// storage of any other message class.
        /// </summary>
        private IExtension extensionObject;
        private LuaTable __Hitfix_xluaStateTable;
        private static __Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
        private static __Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_id;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_id;
        private static __Gen_Hotfix_Delegate51 __Hitfix0_get_type;
        private static __Gen_Hotfix_Delegate54 __Hitfix0_set_type;
        private static __Gen_Hotfix_Delegate51 __Hitfix0_get_from;
        private static __Gen_Hotfix_Delegate54 __Hitfix0_set_from;
        private static __Gen_Hotfix_Delegate51 __Hitfix0_get_title;
        private static __Gen_Hotfix_Delegate54 __Hitfix0_set_title;
        private static __Gen_Hotfix_Delegate51 __Hitfix0_get_text;
        private static __Gen_Hotfix_Delegate54 __Hitfix0_set_text;
        private static __Gen_Hotfix_Delegate51 __Hitfix0_get_tag;
        private static __Gen_Hotfix_Delegate54 __Hitfix0_set_tag;
        private static __Gen_Hotfix_Delegate51 __Hitfix0_get_description;
        private static __Gen_Hotfix_Delegate54 __Hitfix0_set_description;

        /// <summary>
        /// All six strings are set to string.Empty before the hook runs. Getters on a fresh
        /// instance therefore return non-null strings unless a hook or a setter later puts null
        /// there.
        /// </summary>
        public MailText()
        {
            this._type = string.Empty;
            this._from = string.Empty;
            this._title = string.Empty;
            this._text = string.Empty;
            this._tag = string.Empty;
            this._description = string.Empty;
            // As in every constructor here, the table this hook returns is the only state the
            // property hooks of this instance will ever see.
            if (_c__Hitfix0_ctor != null)
            {
                this.__Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
            }
        }

        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // When this hook is set, unknown fields met while reading a MailText go through the
            // hook, since protobuf-net obtains the extension object through this method.
            if (__Hitfix0_GetExtensionObject != null)
            {
                return __Hitfix0_GetExtensionObject(this.__Hitfix_xluaStateTable, createIfMissing);
            }
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        [ProtoMember(1, IsRequired=false, Name="id", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int id
        {
            get
            {
                if (__Hitfix0_get_id != null)
                {
                    return __Hitfix0_get_id(this.__Hitfix_xluaStateTable);
                }
                return this._id;
            }
            set
            {
                if (__Hitfix0_set_id != null)
                {
                    __Hitfix0_set_id(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._id = value;
                }
            }
        }

        /// <summary>
        /// The Name in ProtoMember names the field in the contract independently of the C#
        /// identifier. Renaming the property leaves tag 2 and the recorded name unchanged unless
        /// Name is edited too.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name="type", DataFormat=DataFormat.Default), DefaultValue("")]
        public string type
        {
            get
            {
                if (__Hitfix0_get_type != null)
                {
                    return __Hitfix0_get_type(this.__Hitfix_xluaStateTable);
                }
                return this._type;
            }
            set
            {
                if (__Hitfix0_set_type != null)
                {
                    __Hitfix0_set_type(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._type = value;
                }
            }
        }

        /// <summary>
        /// Tag 3; like every string here, it is written only when it differs from the empty
        /// default.
        /// </summary>
        [ProtoMember(3, IsRequired=false, Name="from", DataFormat=DataFormat.Default), DefaultValue("")]
        public string from
        {
            get
            {
                if (__Hitfix0_get_from != null)
                {
                    return __Hitfix0_get_from(this.__Hitfix_xluaStateTable);
                }
                return this._from;
            }
            set
            {
                if (__Hitfix0_set_from != null)
                {
                    __Hitfix0_set_from(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._from = value;
                }
            }
        }

        /// <summary>
        /// Tag 4; the hooks for title are separate fields from those for text and tag, so each
        /// string can be routed to Lua on its own.
        /// </summary>
        [DefaultValue(""), ProtoMember(4, IsRequired=false, Name="title", DataFormat=DataFormat.Default)]
        public string title
        {
            get
            {
                if (__Hitfix0_get_title != null)
                {
                    return __Hitfix0_get_title(this.__Hitfix_xluaStateTable);
                }
                return this._title;
            }
            set
            {
                if (__Hitfix0_set_title != null)
                {
                    __Hitfix0_set_title(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._title = value;
                }
            }
        }

        /// <summary>
        /// Tag 5; a hooked write to text leaves _text untouched, so mixing hooked and unhooked
        /// accessors for this property gives diverging values.
        /// </summary>
        [DefaultValue(""), ProtoMember(5, IsRequired=false, Name="text", DataFormat=DataFormat.Default)]
        public string text
        {
            get
            {
                if (__Hitfix0_get_text != null)
                {
                    return __Hitfix0_get_text(this.__Hitfix_xluaStateTable);
                }
                return this._text;
            }
            set
            {
                if (__Hitfix0_set_text != null)
                {
                    __Hitfix0_set_text(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._text = value;
                }
            }
        }

        /// <summary>
        /// Tag 6, same string rules as the fields above.
        /// </summary>
        [ProtoMember(6, IsRequired=false, Name="tag", DataFormat=DataFormat.Default), DefaultValue("")]
        public string tag
        {
            get
            {
                if (__Hitfix0_get_tag != null)
                {
                    return __Hitfix0_get_tag(this.__Hitfix_xluaStateTable);
                }
                return this._tag;
            }
            set
            {
                if (__Hitfix0_set_tag != null)
                {
                    __Hitfix0_set_tag(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._tag = value;
                }
            }
        }

        /// <summary>
        /// Tag 7 is the highest in this message. A new field needs an unused tag such as 8, so that
        /// data written with tags 1 to 7 still reads the same.
        /// </summary>
        [DefaultValue(""), ProtoMember(7, IsRequired=false, Name="description", DataFormat=DataFormat.Default)]
        public string description
        {
            get
            {
                if (__Hitfix0_get_description != null)
                {
                    return __Hitfix0_get_description(this.__Hitfix_xluaStateTable);
                }
                return this._description;
            }
            set
            {
                if (__Hitfix0_set_description != null)
                {
                    __Hitfix0_set_description(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._description = value;
                }
            }
        }
    }

    /// <summary>
    /// Three-field message with the same layout as LoveName, an int under tag 1 and two strings
    /// under tags 2 and 3, but with its own separate set of static hooks.
    /// </summary>
    [Serializable, ProtoContract(Name="ModelExpression")]
    public class ModelExpression : IExtensible
    {
        private int _id;
        private string _mx;
        private string _picture;
        private IExtension extensionObject;
        private LuaTable __Hitfix_xluaStateTable;
        private static __Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
        private static __Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_id;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_id;
        private static __Gen_Hotfix_Delegate51 __Hitfix0_get_mx;
        private static __Gen_Hotfix_Delegate54 __Hitfix0_set_mx;
        private static __Gen_Hotfix_Delegate51 __Hitfix0_get_picture;
        private static __Gen_Hotfix_Delegate54 __Hitfix0_set_picture;

        /// <summary>
        /// Both strings start empty to match their DefaultValue(""); the hook then runs on the
        /// initialised object.
        /// </summary>
        public ModelExpression()
        {
            this._mx = string.Empty;
            this._picture = string.Empty;
            if (_c__Hitfix0_ctor != null)
            {
                this.__Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
            }
        }

        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (__Hitfix0_GetExtensionObject != null)
            {
                return __Hitfix0_GetExtensionObject(this.__Hitfix_xluaStateTable, createIfMissing);
            }
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        /// <summary>
        /// Tag 1 varint int; 0 is the default and is not written.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name="id", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int id
        {
            get
            {
                if (__Hitfix0_get_id != null)
                {
                    return __Hitfix0_get_id(this.__Hitfix_xluaStateTable);
                }
                return this._id;
            }
            set
            {
                if (__Hitfix0_set_id != null)
                {
                    __Hitfix0_set_id(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._id = value;
                }
            }
        }

        /// <summary>
        /// Read and written through __Hitfix0_get_mx and __Hitfix0_set_mx when present. These hooks
        /// receive the state table, not the instance, so any per-object data a hook needs must be
        /// placed in that table by the constructor hook.
        /// </summary>
        [DefaultValue(""), ProtoMember(2, IsRequired=false, Name="mx", DataFormat=DataFormat.Default)]
        public string mx
        {
            get
            {
                if (__Hitfix0_get_mx != null)
                {
                    return __Hitfix0_get_mx(this.__Hitfix_xluaStateTable);
                }
                return this._mx;
            }
            set
            {
                if (__Hitfix0_set_mx != null)
                {
                    __Hitfix0_set_mx(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._mx = value;
                }
            }
        }

        /// <summary>
        /// Tag 3, length-prefixed string with an empty default.
        /// </summary>
        [DefaultValue(""), ProtoMember(3, IsRequired=false, Name="picture", DataFormat=DataFormat.Default)]
        public string picture
        {
            get
            {
                if (__Hitfix0_get_picture != null)
                {
                    return __Hitfix0_get_picture(this.__Hitfix_xluaStateTable);
                }
                return this._picture;
            }
            set
            {
                if (__Hitfix0_set_picture != null)
                {
                    __Hitfix0_set_picture(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._picture = value;
                }
            }
        }
    }

    /// <summary>
    /// Eleven-field message: an int key under tag 1 and ten strings under tags 2 to 11, named in
    /// Idle and Walk pairs.
    /// </summary>
    [Serializable, ProtoContract(Name="MountAnimations")]
    public class MountAnimations : IExtensible
    {
        private int _id;
        private string _AnimationIdle;
        private string _MountAnimationIdle;
        private string _AnimationWalk;
        private string _MountAnimationWalk;
        private string _AnimIdleRole1;
        private string _AnimWalkRole1;
        private string _AnimIdleRole2;
        private string _AnimWalkRole2;
        private string _AnimIdleRole3;
        private string _AnimWalkRole3;
        private IExtension extensionObject;
        /// <summary>
        /// State table for MountAnimations instances. All twenty-two property hooks of an instance
        /// receive this same table, so they share whatever the constructor hook stored.
        /// </summary>
        private LuaTable __Hitfix_xluaStateTable;
        private static __Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
        private static __Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_id;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_id;
        private static __Gen_Hotfix_Delegate51 __Hitfix0_get_AnimationIdle;
        private static __Gen_Hotfix_Delegate54 __Hitfix0_set_AnimationIdle;
        private static __Gen_Hotfix_Delegate51 __Hitfix0_get_MountAnimationIdle;
        private static __Gen_Hotfix_Delegate54 __Hitfix0_set_MountAnimationIdle;
        private static __Gen_Hotfix_Delegate51 __Hitfix0_get_AnimationWalk;
        private static __Gen_Hotfix_Delegate54 __Hitfix0_set_AnimationWalk;
        private static __Gen_Hotfix_Delegate51 __Hitfix0_get_MountAnimationWalk;
        private static __Gen_Hotfix_Delegate54 __Hitfix0_set_MountAnimationWalk;
        private static __Gen_Hotfix_Delegate51 __Hitfix0_get_AnimIdleRole1;
        private static __Gen_Hotfix_Delegate54 __Hitfix0_set_AnimIdleRole1;
        private static __Gen_Hotfix_Delegate51 __Hitfix0_get_AnimWalkRole1;
        private static __Gen_Hotfix_Delegate54 __Hitfix0_set_AnimWalkRole1;
        private static __Gen_Hotfix_Delegate51 __Hitfix0_get_AnimIdleRole2;
        private static __Gen_Hotfix_Delegate54 __Hitfix0_set_AnimIdleRole2;
        private static __Gen_Hotfix_Delegate51 __Hitfix0_get_AnimWalkRole2;
        private static __Gen_Hotfix_Delegate54 __Hitfix0_set_AnimWalkRole2;
        private static __Gen_Hotfix_Delegate51 __Hitfix0_get_AnimIdleRole3;
        private static __Gen_Hotfix_Delegate54 __Hitfix0_set_AnimIdleRole3;
        private static __Gen_Hotfix_Delegate51 __Hitfix0_get_AnimWalkRole3;
        private static __Gen_Hotfix_Delegate54 __Hitfix0_set_AnimWalkRole3;

        /// <summary>
        /// Ten strings are set to empty here. A string field added later needs its own line, or it
        /// starts null while its DefaultValue says empty.
        /// </summary>
        public MountAnimations()
        {
            this._AnimationIdle = string.Empty;
            this._MountAnimationIdle = string.Empty;
            this._AnimationWalk = string.Empty;
            this._MountAnimationWalk = string.Empty;
            this._AnimIdleRole1 = string.Empty;
            this._AnimWalkRole1 = string.Empty;
            this._AnimIdleRole2 = string.Empty;
            this._AnimWalkRole2 = string.Empty;
            this._AnimIdleRole3 = string.Empty;
            this._AnimWalkRole3 = string.Empty;
            // The hook check comes last, after every string has been initialised, so the hook
            // never sees a null backing string.
            if (_c__Hitfix0_ctor != null)
            {
                this.__Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
            }
        }

        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (__Hitfix0_GetExtensionObject != null)
            {
                return __Hitfix0_GetExtensionObject(this.__Hitfix_xluaStateTable, createIfMissing);
            }
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        /// <summary>
        /// Tag 1; this id is a plain int, and a value of 0 is indistinguishable from an absent
        /// field after a round trip.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name="id", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int id
        {
            get
            {
                if (__Hitfix0_get_id != null)
                {
                    return __Hitfix0_get_id(this.__Hitfix_xluaStateTable);
                }
                return this._id;
            }
            set
            {
                if (__Hitfix0_set_id != null)
                {
                    __Hitfix0_set_id(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._id = value;
                }
            }
        }

        /// <summary>
        /// Tags 2 to 5 hold the four unnumbered strings: idle and mount idle under 2 and 3, walk
        /// and mount walk under 4 and 5.
        /// </summary>
        [DefaultValue(""), ProtoMember(2, IsRequired=false, Name="AnimationIdle", DataFormat=DataFormat.Default)]
        public string AnimationIdle
        {
            get
            {
                if (__Hitfix0_get_AnimationIdle != null)
                {
                    return __Hitfix0_get_AnimationIdle(this.__Hitfix_xluaStateTable);
                }
                return this._AnimationIdle;
            }
            set
            {
                if (__Hitfix0_set_AnimationIdle != null)
                {
                    __Hitfix0_set_AnimationIdle(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._AnimationIdle = value;
                }
            }
        }

        /// <summary>
        /// Tag 3; its hooks use the same delegate types as every other string accessor in these
        /// classes, __Gen_Hotfix_Delegate51 and __Gen_Hotfix_Delegate54.
        /// </summary>
        [ProtoMember(3, IsRequired=false, Name="MountAnimationIdle", DataFormat=DataFormat.Default), DefaultValue("")]
        public string MountAnimationIdle
        {
            get
            {
                if (__Hitfix0_get_MountAnimationIdle != null)
                {
                    return __Hitfix0_get_MountAnimationIdle(this.__Hitfix_xluaStateTable);
                }
                return this._MountAnimationIdle;
            }
            set
            {
                if (__Hitfix0_set_MountAnimationIdle != null)
                {
                    __Hitfix0_set_MountAnimationIdle(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._MountAnimationIdle = value;
                }
            }
        }

        [DefaultValue(""), ProtoMember(4, IsRequired=false, Name="AnimationWalk", DataFormat=DataFormat.Default)]
        public string AnimationWalk
        {
            get
            {
                if (__Hitfix0_get_AnimationWalk != null)
                {
                    return __Hitfix0_get_AnimationWalk(this.__Hitfix_xluaStateTable);
                }
                return this._AnimationWalk;
            }
            set
            {
                if (__Hitfix0_set_AnimationWalk != null)
                {
                    __Hitfix0_set_AnimationWalk(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._AnimationWalk = value;
                }
            }
        }

        [DefaultValue(""), ProtoMember(5, IsRequired=false, Name="MountAnimationWalk", DataFormat=DataFormat.Default)]
        public string MountAnimationWalk
        {
            get
            {
                if (__Hitfix0_get_MountAnimationWalk != null)
                {
                    return __Hitfix0_get_MountAnimationWalk(this.__Hitfix_xluaStateTable);
                }
                return this._MountAnimationWalk;
            }
            set
            {
                if (__Hitfix0_set_MountAnimationWalk != null)
                {
                    __Hitfix0_set_MountAnimationWalk(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._MountAnimationWalk = value;
                }
            }
        }

        /// <summary>
        /// Tags 6 to 11 alternate idle and walk per numbered role: 6 and 7 for role 1, 8 and 9 for
        /// role 2, 10 and 11 for role 3.
        /// </summary>
        [ProtoMember(6, IsRequired=false, Name="AnimIdleRole1", DataFormat=DataFormat.Default), DefaultValue("")]
        public string AnimIdleRole1
        {
            get
            {
                if (__Hitfix0_get_AnimIdleRole1 != null)
                {
                    return __Hitfix0_get_AnimIdleRole1(this.__Hitfix_xluaStateTable);
                }
                return this._AnimIdleRole1;
            }
            set
            {
                if (__Hitfix0_set_AnimIdleRole1 != null)
                {
                    __Hitfix0_set_AnimIdleRole1(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._AnimIdleRole1 = value;
                }
            }
        }

        [DefaultValue(""), ProtoMember(7, IsRequired=false, Name="AnimWalkRole1", DataFormat=DataFormat.Default)]
        public string AnimWalkRole1
        {
            get
            {
                if (__Hitfix0_get_AnimWalkRole1 != null)
                {
                    return __Hitfix0_get_AnimWalkRole1(this.__Hitfix_xluaStateTable);
                }
                return this._AnimWalkRole1;
            }
            set
            {
                if (__Hitfix0_set_AnimWalkRole1 != null)
                {
                    __Hitfix0_set_AnimWalkRole1(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._AnimWalkRole1 = value;
                }
            }
        }

        /// <summary>
        /// Tag 8, the idle entry of the second pair.
        /// </summary>
        [ProtoMember(8, IsRequired=false, Name="AnimIdleRole2", DataFormat=DataFormat.Default), DefaultValue("")]
        public string AnimIdleRole2
        {
            get
            {
                if (__Hitfix0_get_AnimIdleRole2 != null)
                {
                    return __Hitfix0_get_AnimIdleRole2(this.__Hitfix_xluaStateTable);
                }
                return this._AnimIdleRole2;
            }
            set
            {
                if (__Hitfix0_set_AnimIdleRole2 != null)
                {
                    __Hitfix0_set_AnimIdleRole2(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._AnimIdleRole2 = value;
                }
            }
        }

        [DefaultValue(""), ProtoMember(9, IsRequired=false, Name="AnimWalkRole2", DataFormat=DataFormat.Default)]
        public string AnimWalkRole2
        {
            get
            {
                if (__Hitfix0_get_AnimWalkRole2 != null)
                {
                    return __Hitfix0_get_AnimWalkRole2(this.__Hitfix_xluaStateTable);
                }
                return this._AnimWalkRole2;
            }
            set
            {
                if (__Hitfix0_set_AnimWalkRole2 != null)
                {
                    __Hitfix0_set_AnimWalkRole2(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._AnimWalkRole2 = value;
                }
            }
        }

        /// <summary>
        /// Tag 10, the idle entry of the third pair.
        /// </summary>
        [ProtoMember(10, IsRequired=false, Name="AnimIdleRole3", DataFormat=DataFormat.Default), DefaultValue("")]
        public string AnimIdleRole3
        {
            get
            {
                if (__Hitfix0_get_AnimIdleRole3 != null)
                {
                    return __Hitfix0_get_AnimIdleRole3(this.__Hitfix_xluaStateTable);
                }
                return this._AnimIdleRole3;
            }
            set
            {
                if (__Hitfix0_set_AnimIdleRole3 != null)
                {
                    __Hitfix0_set_AnimIdleRole3(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._AnimIdleRole3 = value;
                }
            }
        }

        /// <summary>
        /// Tag 11 is the last tag used in this message.
        /// </summary>
        [DefaultValue(""), ProtoMember(11, IsRequired=false, Name="AnimWalkRole3", DataFormat=DataFormat.Default)]
        public string AnimWalkRole3
        {
            get
            {
                if (__Hitfix0_get_AnimWalkRole3 != null)
                {
                    return __Hitfix0_get_AnimWalkRole3(this.__Hitfix_xluaStateTable);
                }
                return this._AnimWalkRole3;
            }
            set
            {
                if (__Hitfix0_set_AnimWalkRole3 != null)
                {
                    __Hitfix0_set_AnimWalkRole3(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    // No validation or change notification runs in any setter here; with no hook
                    // set, this assignment is the setter's whole effect.
                    this._AnimWalkRole3 = value;
                }
            }
        }
    }
}
