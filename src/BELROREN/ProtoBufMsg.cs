/*
 * Defines protobuf-net message contracts for dance game records, bubble score records and audio
 * packages, each property mapped to a numbered wire field. The types nest through lists and
 * references: ClassicsDanceGameRecord holds ClassicsDanceUICtrls, BubbleDanceGameRecord holds
 * BubbleScoreRecords that hold BubbleScoreRecord, and AuidoRecord wraps one AudioUDPPackage that
 * holds FloatRecord entries. Every constructor, property accessor and GetExtensionObject first
 * checks a static XLua delegate; if one is set, the call goes to Lua along with the per-instance
 * LuaTable the constructor hook returned, and the private backing field is bypassed. Because the
 * delegates are static, installing one changes every instance of that class at once, while only
 * instances built after the constructor hook was set carry a state table.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;
namespace BELROREN
{

    /// <summary>
    /// The member numbers below, not the C# property names, fix the wire layout, so renumbering a
    /// member makes data written earlier land in the wrong field when read back.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ClassicsDanceUICtrls")]
    public  class ClassicsDanceUICtrls : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Backing store for time, read and written only while no get or set hook for time is
        /// installed.
        /// </summary>
        private float _time;
        /// <summary>
        /// Readonly with no property setter, so protobuf-net fills this same list by adding items
        /// during deserialization; merging into an instance that already holds items appends to
        /// them rather than replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ClassicsDanceUICtrl> _keys = new global::System.Collections.Generic.List<ClassicsDanceUICtrl>();
        /// <summary>
        /// Holds fields that protobuf-net met while reading but that this contract does not
        /// declare, so they can be written back out; it stays null until something asks for it with
        /// createIfMissing true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Lua state for this instance, set only by the constructor hook; when no constructor hook
        /// was installed at construction time it stays null, and every later hook on this instance
        /// receives null.
        /// </summary>
        private XLua.LuaTable __Hitfix_xluaStateTable;
        /// <summary>
        /// Hook slots are static and shared by all instances: null means the C# body runs, and
        /// non-null reroutes that one member to Lua for every object of this class.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
        private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
        private static XLua.__Gen_Hotfix_Delegate82 __Hitfix0_get_time;
        private static XLua.__Gen_Hotfix_Delegate65 __Hitfix0_set_time;
        private static XLua.__Gen_Hotfix_Delegate1119 __Hitfix0_get_keys;

        /// <summary>
        /// Field initializers such as the empty _keys list run before this body, so the constructor
        /// hook receives an object whose list is already allocated; the table it returns is kept
        /// for all later hooks on this instance.
        /// </summary>
        public ClassicsDanceUICtrls()
        {
            if (_c__Hitfix0_ctor != null)
            {
                __Hitfix_xluaStateTable = _c__Hitfix0_ctor.Invoke(this);
            }
        }

        /// <summary>
        /// Explicit interface implementation, so it is reachable only through IExtensible, which is
        /// how protobuf-net calls it.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (__Hitfix0_GetExtensionObject != null)
            {
                return __Hitfix0_GetExtensionObject.Invoke(__Hitfix_xluaStateTable, createIfMissing);
            }
            // Passing the field by ref lets Extensible.GetExtensionObject store a newly created
            // extension in this instance, so the next call finds the same object instead of
            // creating another.
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        /// <summary>
        /// Field 1 as a fixed 32-bit float (wire type 5): tag byte 0x0D plus four bytes, five bytes
        /// whatever the value. With DefaultValue 0 and IsRequired false, a time of exactly 0 is
        /// left out on write, and a missing field leaves 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float time
        {
            get
            {
                if (__Hitfix0_get_time != null)
                {
                    return __Hitfix0_get_time.Invoke(__Hitfix_xluaStateTable);
                }
                return _time;
            }
            set
            {
                if (__Hitfix0_set_time != null)
                {
                    __Hitfix0_set_time.Invoke(__Hitfix_xluaStateTable, value);
                    // This return skips the assignment below, so while a set hook is installed
                    // _time keeps its earlier value; if the hook is later cleared, the getter
                    // shows that older value.
                    return;
                }
                _time = value;
            }
        }

        /// <summary>
        /// Repeated message at field 2: each element is written as its own length-delimited entry
        /// with tag byte 0x12, in list order. An empty list writes nothing, so after a round trip
        /// an empty list and an untouched one look the same.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"keys", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ClassicsDanceUICtrl> keys
        {
            get
            {
                if (__Hitfix0_get_keys != null)
                {
                    // With a get hook installed, deserialization adds incoming elements to
                    // whatever list Lua returns, not to _keys.
                    return __Hitfix0_get_keys.Invoke(__Hitfix_xluaStateTable);
                }
                return _keys;
            }
        }
    }

    /// <summary>
    /// Groups three separate lists under fields 1 to 3. No field links entries across the lists, so
    /// any pairing by index is a convention of the calling code.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ClassicsDanceGameRecord")]
    public  class ClassicsDanceGameRecord : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Each list is readonly and has only a getter, so all three are filled in place during
        /// deserialization, like keys above.
        /// </summary>
        private readonly global::System.Collections.Generic.List<DanceIntRecords> _gameKeys = new global::System.Collections.Generic.List<DanceIntRecords>();
        private readonly global::System.Collections.Generic.List<ClassicsDanceUICtrls> _uiop = new global::System.Collections.Generic.List<ClassicsDanceUICtrls>();
        private readonly global::System.Collections.Generic.List<DanceStep> _dancesteps = new global::System.Collections.Generic.List<DanceStep>();
        private global::ProtoBuf.IExtension extensionObject;
        private XLua.LuaTable __Hitfix_xluaStateTable;
        private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
        private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
        /// <summary>
        /// One getter hook per list and no setters, matching the get-only properties.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate1115 __Hitfix0_get_gameKeys;
        private static XLua.__Gen_Hotfix_Delegate1120 __Hitfix0_get_uiop;
        private static XLua.__Gen_Hotfix_Delegate623 __Hitfix0_get_dancesteps;

        /// <summary>
        /// Runs the constructor hook after all three lists are allocated, so Lua can touch them
        /// from its first call.
        /// </summary>
        public ClassicsDanceGameRecord()
        {
            if (_c__Hitfix0_ctor != null)
            {
                __Hitfix_xluaStateTable = _c__Hitfix0_ctor.Invoke(this);
            }
        }

        /// <summary>
        /// Each message class keeps its own extensionObject, so unknown fields read at this level
        /// stay with this record and are not passed down to nested messages.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (__Hitfix0_GetExtensionObject != null)
            {
                return __Hitfix0_GetExtensionObject.Invoke(__Hitfix_xluaStateTable, createIfMissing);
            }
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        /// <summary>
        /// Field 1, tag byte 0x0A, one length-delimited entry per element.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"gameKeys", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<DanceIntRecords> gameKeys
        {
            get
            {
                if (__Hitfix0_get_gameKeys != null)
                {
                    return __Hitfix0_get_gameKeys.Invoke(__Hitfix_xluaStateTable);
                }
                return _gameKeys;
            }
        }

        /// <summary>
        /// Field 2, tag byte 0x12; each ClassicsDanceUICtrls element is nested as a complete
        /// message, including its own time and keys.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"uiop", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ClassicsDanceUICtrls> uiop
        {
            get
            {
                if (__Hitfix0_get_uiop != null)
                {
                    return __Hitfix0_get_uiop.Invoke(__Hitfix_xluaStateTable);
                }
                return _uiop;
            }
        }

        /// <summary>
        /// Field 3, tag byte 0x1A; elements come back in the order they were written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name = @"dancesteps", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<DanceStep> dancesteps
        {
            get
            {
                if (__Hitfix0_get_dancesteps != null)
                {
                    return __Hitfix0_get_dancesteps.Invoke(__Hitfix_xluaStateTable);
                }
                return _dancesteps;
            }
        }
    }

    /// <summary>
    /// One int and three floats at fields 1 to 4. Instance fields are declared between the
    /// properties and at the bottom; declaration order has no effect, because the member numbers
    /// set the layout.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BubbleScoreRecord")]
    public  class BubbleScoreRecord : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The static hook slots come first here, but they behave the same as in the other classes:
        /// null runs the C# body.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
        private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
        private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_score;
        private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_score;
        private static XLua.__Gen_Hotfix_Delegate82 __Hitfix0_get_x;
        private static XLua.__Gen_Hotfix_Delegate65 __Hitfix0_set_x;
        private static XLua.__Gen_Hotfix_Delegate82 __Hitfix0_get_y;
        private static XLua.__Gen_Hotfix_Delegate65 __Hitfix0_set_y;
        private static XLua.__Gen_Hotfix_Delegate82 __Hitfix0_get_z;
        private static XLua.__Gen_Hotfix_Delegate65 __Hitfix0_set_z;

        /// <summary>
        /// __Hitfix_xluaStateTable is declared further down; the constructor can still assign it,
        /// because textual order of fields does not matter in C#.
        /// </summary>
        public BubbleScoreRecord()
        {
            if (_c__Hitfix0_ctor != null)
            {
                __Hitfix_xluaStateTable = _c__Hitfix0_ctor.Invoke(this);
            }
        }

        private int _score;
        /// <summary>
        /// TwosComplement gives a plain varint with no ZigZag step: a score of 300 is tag 0x08 then
        /// 0xAC 0x02, three bytes in all, while any negative score such as -1 takes ten value
        /// bytes. A score of 0 is omitted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int score
        {
            get
            {
                if (__Hitfix0_get_score != null)
                {
                    return __Hitfix0_get_score.Invoke(__Hitfix_xluaStateTable);
                }
                return _score;
            }
            set
            {
                if (__Hitfix0_set_score != null)
                {
                    __Hitfix0_set_score.Invoke(__Hitfix_xluaStateTable, value);
                    return;
                }
                _score = value;
            }
        }
        private float _x;
        /// <summary>
        /// Field 2, fixed 32-bit, tag byte 0x15; y uses 0x1D and z uses 0x25, so a record with
        /// score 300 and all three coordinates non-zero is 3 + 3 × 5 = 18 bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"x", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float x
        {
            get
            {
                if (__Hitfix0_get_x != null)
                {
                    return __Hitfix0_get_x.Invoke(__Hitfix_xluaStateTable);
                }
                return _x;
            }
            set
            {
                if (__Hitfix0_set_x != null)
                {
                    __Hitfix0_set_x.Invoke(__Hitfix_xluaStateTable, value);
                    return;
                }
                _x = value;
            }
        }
        private float _y;
        /// <summary>
        /// Same encoding as x, at field 3; a y of 0 is left out and reads back as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"y", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float y
        {
            get
            {
                if (__Hitfix0_get_y != null)
                {
                    return __Hitfix0_get_y.Invoke(__Hitfix_xluaStateTable);
                }
                return _y;
            }
            set
            {
                if (__Hitfix0_set_y != null)
                {
                    __Hitfix0_set_y.Invoke(__Hitfix_xluaStateTable, value);
                    return;
                }
                _y = value;
            }
        }
        private float _z;
        /// <summary>
        /// Field 4, tag byte 0x25; a record whose score and coordinates are all 0 serializes to
        /// zero bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"z", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float z
        {
            get
            {
                if (__Hitfix0_get_z != null)
                {
                    return __Hitfix0_get_z.Invoke(__Hitfix_xluaStateTable);
                }
                return _z;
            }
            set
            {
                if (__Hitfix0_set_z != null)
                {
                    __Hitfix0_set_z.Invoke(__Hitfix_xluaStateTable, value);
                    return;
                }
                _z = value;
            }
        }
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Declared after the constructor but already in place when it runs; it stays null unless
        /// the constructor hook was set.
        /// </summary>
        private XLua.LuaTable __Hitfix_xluaStateTable;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (__Hitfix0_GetExtensionObject != null)
            {
                return __Hitfix0_GetExtensionObject.Invoke(__Hitfix_xluaStateTable, createIfMissing);
            }
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Pairs one time with a list of BubbleScoreRecord. The name score is an int in
    /// BubbleScoreRecord but a repeated message here, so the same name stands for different wire
    /// types at different levels.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BubbleScoreRecords")]
    public  class BubbleScoreRecords : global::ProtoBuf.IExtensible
    {
        private float _time;
        /// <summary>
        /// Readonly list filled in place on deserialization; duplicates are kept as separate
        /// entries, because nothing here checks for repeats.
        /// </summary>
        private readonly global::System.Collections.Generic.List<BubbleScoreRecord> _score = new global::System.Collections.Generic.List<BubbleScoreRecord>();
        private global::ProtoBuf.IExtension extensionObject;
        private XLua.LuaTable __Hitfix_xluaStateTable;
        private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
        private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
        private static XLua.__Gen_Hotfix_Delegate82 __Hitfix0_get_time;
        private static XLua.__Gen_Hotfix_Delegate65 __Hitfix0_set_time;
        private static XLua.__Gen_Hotfix_Delegate1121 __Hitfix0_get_score;

        public BubbleScoreRecords()
        {
            if (_c__Hitfix0_ctor != null)
            {
                __Hitfix_xluaStateTable = _c__Hitfix0_ctor.Invoke(this);
            }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (__Hitfix0_GetExtensionObject != null)
            {
                return __Hitfix0_GetExtensionObject.Invoke(__Hitfix_xluaStateTable, createIfMissing);
            }
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        /// <summary>
        /// Field 1 fixed 32-bit float, tag byte 0x0D, left out when exactly 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float time
        {
            get
            {
                if (__Hitfix0_get_time != null)
                {
                    return __Hitfix0_get_time.Invoke(__Hitfix_xluaStateTable);
                }
                return _time;
            }
            set
            {
                if (__Hitfix0_set_time != null)
                {
                    __Hitfix0_set_time.Invoke(__Hitfix_xluaStateTable, value);
                    return;
                }
                _time = value;
            }
        }

        /// <summary>
        /// Field 2, tag byte 0x12, one nested BubbleScoreRecord per element in list order.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"score", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<BubbleScoreRecord> score
        {
            get
            {
                if (__Hitfix0_get_score != null)
                {
                    return __Hitfix0_get_score.Invoke(__Hitfix_xluaStateTable);
                }
                return _score;
            }
        }
    }

    /// <summary>
    /// A single repeated field, so an instance with an empty selfRate and no extension data
    /// serializes to zero bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BubbleDanceGameRecord")]
    public  class BubbleDanceGameRecord : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Filled in place by protobuf-net; each element keeps its own time and its own list of
        /// scores.
        /// </summary>
        private readonly global::System.Collections.Generic.List<BubbleScoreRecords> _selfRate = new global::System.Collections.Generic.List<BubbleScoreRecords>();
        private global::ProtoBuf.IExtension extensionObject;
        private XLua.LuaTable __Hitfix_xluaStateTable;
        private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
        private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
        private static XLua.__Gen_Hotfix_Delegate1122 __Hitfix0_get_selfRate;

        public BubbleDanceGameRecord()
        {
            if (_c__Hitfix0_ctor != null)
            {
                __Hitfix_xluaStateTable = _c__Hitfix0_ctor.Invoke(this);
            }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (__Hitfix0_GetExtensionObject != null)
            {
                return __Hitfix0_GetExtensionObject.Invoke(__Hitfix_xluaStateTable, createIfMissing);
            }
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        /// <summary>
        /// Field 1, tag byte 0x0A; a get hook makes deserialization fill the list that Lua returns.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"selfRate", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<BubbleScoreRecords> selfRate
        {
            get
            {
                if (__Hitfix0_get_selfRate != null)
                {
                    return __Hitfix0_get_selfRate.Invoke(__Hitfix_xluaStateTable);
                }
                return _selfRate;
            }
        }
    }

    /// <summary>
    /// A time and value pair, both fixed 32-bit: with both non-zero it is 0x0D plus 4 bytes and
    /// 0x15 plus 4 bytes, 10 bytes in all. Nested in AudioUDPPackage.voices, each entry adds tag
    /// 0x3A and length byte 0x0A, so 12 bytes per voice.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"FloatRecord")]
    public  class FloatRecord : global::ProtoBuf.IExtensible
    {
        private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
        private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
        private static XLua.__Gen_Hotfix_Delegate82 __Hitfix0_get_time;
        private static XLua.__Gen_Hotfix_Delegate65 __Hitfix0_set_time;
        private static XLua.__Gen_Hotfix_Delegate82 __Hitfix0_get_value;
        private static XLua.__Gen_Hotfix_Delegate65 __Hitfix0_set_value;

        /// <summary>
        /// _time, _value and the state table are declared around and below this constructor; all
        /// start at their defaults before the hook runs.
        /// </summary>
        public FloatRecord()
        {
            if (_c__Hitfix0_ctor != null)
            {
                __Hitfix_xluaStateTable = _c__Hitfix0_ctor.Invoke(this);
            }
        }

        private float _time;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float time
        {
            get
            {
                if (__Hitfix0_get_time != null)
                {
                    return __Hitfix0_get_time.Invoke(__Hitfix_xluaStateTable);
                }
                return _time;
            }
            set
            {
                if (__Hitfix0_set_time != null)
                {
                    __Hitfix0_set_time.Invoke(__Hitfix_xluaStateTable, value);
                    return;
                }
                _time = value;
            }
        }
        private float _value;
        /// <summary>
        /// Field 2, tag byte 0x15, omitted when 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"value", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float value
        {
            get
            {
                if (__Hitfix0_get_value != null)
                {
                    return __Hitfix0_get_value.Invoke(__Hitfix_xluaStateTable);
                }
                return _value;
            }
            set
            {
                if (__Hitfix0_set_value != null)
                {
                    __Hitfix0_set_value.Invoke(__Hitfix_xluaStateTable, value);
                    return;
                }
                // Inside this setter, value is the incoming argument and not the property of the
                // same name, so this line stores the new value rather than reading the property
                // back.
                _value = value;
            }
        }
        private global::ProtoBuf.IExtension extensionObject;
        private XLua.LuaTable __Hitfix_xluaStateTable;

        /// <summary>
        /// Same lazy extension handling as the other classes, kept per FloatRecord instance.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (__Hitfix0_GetExtensionObject != null)
            {
                return __Hitfix0_GetExtensionObject.Invoke(__Hitfix_xluaStateTable, createIfMissing);
            }
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Seven fields: a byte array, four ints, a float time and a repeated FloatRecord list.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"AudioUDPPackage")]
    public  class AudioUDPPackage : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The setter stores the array reference as given, so changing the array after assignment
        /// changes what a later serialization writes.
        /// </summary>
        private byte[] _buffer;
        /// <summary>
        /// length, pos, begin and end are independent ints; nothing in this class checks them
        /// against buffer.Length or against each other.
        /// </summary>
        private int _length;
        private int _pos;
        private int _begin;
        private int _end;
        private float _time;
        private readonly global::System.Collections.Generic.List<FloatRecord> _voices = new global::System.Collections.Generic.List<FloatRecord>();
        private global::ProtoBuf.IExtension extensionObject;
        private XLua.LuaTable __Hitfix_xluaStateTable;
        private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
        private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
        /// <summary>
        /// Getter and setter hooks for every scalar and the array, but only a getter for voices,
        /// matching the get-only list property.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate1123 __Hitfix0_get_buffer;
        private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set_buffer;
        private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_length;
        private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_length;
        private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_pos;
        private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_pos;
        private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_begin;
        private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_begin;
        private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_end;
        private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_end;
        private static XLua.__Gen_Hotfix_Delegate82 __Hitfix0_get_time;
        private static XLua.__Gen_Hotfix_Delegate65 __Hitfix0_set_time;
        private static XLua.__Gen_Hotfix_Delegate1124 __Hitfix0_get_voices;

        public AudioUDPPackage()
        {
            if (_c__Hitfix0_ctor != null)
            {
                __Hitfix_xluaStateTable = _c__Hitfix0_ctor.Invoke(this);
            }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (__Hitfix0_GetExtensionObject != null)
            {
                return __Hitfix0_GetExtensionObject.Invoke(__Hitfix_xluaStateTable, createIfMissing);
            }
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        /// <summary>
        /// Field 1 as length-delimited bytes: tag 0x0A, a varint length, then the raw bytes. A
        /// 200-byte array costs 1 + 2 + 200 = 203 bytes. With DefaultValue(null), a null buffer is
        /// omitted and reads back as null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"buffer", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public byte[] buffer
        {
            get
            {
                if (__Hitfix0_get_buffer != null)
                {
                    return __Hitfix0_get_buffer.Invoke(__Hitfix_xluaStateTable);
                }
                return _buffer;
            }
            set
            {
                if (__Hitfix0_set_buffer != null)
                {
                    __Hitfix0_set_buffer.Invoke(__Hitfix_xluaStateTable, value);
                    return;
                }
                _buffer = value;
            }
        }
        /// <summary>
        /// Varint at field 2, tag byte 0x10; pos uses 0x18, begin 0x20 and end 0x28. Each is left
        /// out when 0, and a negative value takes ten bytes, because no ZigZag is applied.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"length", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int length
        {
            get
            {
                if (__Hitfix0_get_length != null)
                {
                    return __Hitfix0_get_length.Invoke(__Hitfix_xluaStateTable);
                }
                return _length;
            }
            set
            {
                if (__Hitfix0_set_length != null)
                {
                    __Hitfix0_set_length.Invoke(__Hitfix_xluaStateTable, value);
                    return;
                }
                _length = value;
            }
        }
        /// <summary>
        /// Field 3, tag byte 0x18; values below 128 fit in one byte after the tag.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int pos
        {
            get
            {
                if (__Hitfix0_get_pos != null)
                {
                    return __Hitfix0_get_pos.Invoke(__Hitfix_xluaStateTable);
                }
                return _pos;
            }
            set
            {
                if (__Hitfix0_set_pos != null)
                {
                    __Hitfix0_set_pos.Invoke(__Hitfix_xluaStateTable, value);
                    return;
                }
                _pos = value;
            }
        }
        /// <summary>
        /// Field 4, tag byte 0x20, same varint rules as length.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"begin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int begin
        {
            get
            {
                if (__Hitfix0_get_begin != null)
                {
                    return __Hitfix0_get_begin.Invoke(__Hitfix_xluaStateTable);
                }
                return _begin;
            }
            set
            {
                if (__Hitfix0_set_begin != null)
                {
                    __Hitfix0_set_begin.Invoke(__Hitfix_xluaStateTable, value);
                    return;
                }
                _begin = value;
            }
        }
        /// <summary>
        /// Field 5, tag byte 0x28; the name end is an ordinary C# identifier, and the wire name is
        /// set by Name.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"end", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int end
        {
            get
            {
                if (__Hitfix0_get_end != null)
                {
                    return __Hitfix0_get_end.Invoke(__Hitfix_xluaStateTable);
                }
                return _end;
            }
            set
            {
                if (__Hitfix0_set_end != null)
                {
                    __Hitfix0_set_end.Invoke(__Hitfix_xluaStateTable, value);
                    return;
                }
                _end = value;
            }
        }
        /// <summary>
        /// Field 6 fixed 32-bit float, tag byte 0x35, omitted when 0; it is separate from the time
        /// on the enclosing AuidoRecord.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float time
        {
            get
            {
                if (__Hitfix0_get_time != null)
                {
                    return __Hitfix0_get_time.Invoke(__Hitfix_xluaStateTable);
                }
                return _time;
            }
            set
            {
                if (__Hitfix0_set_time != null)
                {
                    __Hitfix0_set_time.Invoke(__Hitfix_xluaStateTable, value);
                    return;
                }
                _time = value;
            }
        }

        /// <summary>
        /// Field 7, tag byte 0x3A, one nested FloatRecord per element; 10 voices with non-zero time
        /// and value add 120 bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, Name = @"voices", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<FloatRecord> voices
        {
            get
            {
                if (__Hitfix0_get_voices != null)
                {
                    return __Hitfix0_get_voices.Invoke(__Hitfix_xluaStateTable);
                }
                return _voices;
            }
        }
    }

    /// <summary>
    /// Wraps one AudioUDPPackage with its own time at field 1; the two time values sit at different
    /// nesting levels and are not kept in sync.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"AuidoRecord")]
    public  class AuidoRecord : global::ProtoBuf.IExtensible
    {
        private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
        private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
        private static XLua.__Gen_Hotfix_Delegate82 __Hitfix0_get_time;
        private static XLua.__Gen_Hotfix_Delegate65 __Hitfix0_set_time;
        private static XLua.__Gen_Hotfix_Delegate1125 __Hitfix0_get_audio;
        private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set_audio;

        /// <summary>
        /// Builds no AudioUDPPackage; _audio stays null until set or read from the wire.
        /// </summary>
        public AuidoRecord()
        {
            if (_c__Hitfix0_ctor != null)
            {
                __Hitfix_xluaStateTable = _c__Hitfix0_ctor.Invoke(this);
            }
        }

        private float _time;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float time
        {
            get
            {
                if (__Hitfix0_get_time != null)
                {
                    return __Hitfix0_get_time.Invoke(__Hitfix_xluaStateTable);
                }
                return _time;
            }
            set
            {
                if (__Hitfix0_set_time != null)
                {
                    __Hitfix0_set_time.Invoke(__Hitfix_xluaStateTable, value);
                    return;
                }
                _time = value;
            }
        }
        /// <summary>
        /// Nested message at field 2, tag byte 0x12, omitted when null. When present, protobuf-net
        /// builds a new AudioUDPPackage through its public parameterless constructor, which runs
        /// that class's own constructor hook.
        /// </summary>
        private AudioUDPPackage _audio;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"audio", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public AudioUDPPackage audio
        {
            get
            {
                if (__Hitfix0_get_audio != null)
                {
                    return __Hitfix0_get_audio.Invoke(__Hitfix_xluaStateTable);
                }
                return _audio;
            }
            set
            {
                if (__Hitfix0_set_audio != null)
                {
                    __Hitfix0_set_audio.Invoke(__Hitfix_xluaStateTable, value);
                    return;
                }
                // Stores the reference only, so one AudioUDPPackage can sit under several records;
                // each record still writes its own full copy on the wire.
                _audio = value;
            }
        }
        private global::ProtoBuf.IExtension extensionObject;
        private XLua.LuaTable __Hitfix_xluaStateTable;

        /// <summary>
        /// Unknown fields read at this level are kept here, apart from those inside the nested
        /// AudioUDPPackage.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (__Hitfix0_GetExtensionObject != null)
            {
                return __Hitfix0_GetExtensionObject.Invoke(__Hitfix_xluaStateTable, createIfMissing);
            }
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
