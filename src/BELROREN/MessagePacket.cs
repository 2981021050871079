/*
 * Declares protobuf-net message classes: flat records of ints and floats, wrappers that pair a
 * float with a list of such records, a room record, and an aggregate that nests several lists,
 * each member bound to a fixed wire tag. Every property accessor and GetExtensionObject first
 * checks a static delegate of its own class. When that delegate is set, the call goes to it along
 * with the instance's LuaTable; otherwise it uses a private backing field. The table is filled
 * only in the constructor, and only if the class's constructor delegate is already set at that
 * moment.
 */
using BELROREN;
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using XLua;

namespace BELROREN
{
    /// <summary>
    /// Holds three optional int fields on tags 1 to 3. A record whose fields are all 0 serializes
    /// to zero bytes, because each field is skipped when it equals its DefaultValue.
    /// </summary>
    [ProtoContract(Name="DanceIntIntIntRecord")]
    [Serializable]
    public class DanceIntIntIntRecord : IExtensible
    {
        /// <summary>
        /// This backing field is read and written only while the matching get or set delegate is
        /// null. Its implicit 0 equals the DefaultValue, so an unset id and an explicit 0 look the
        /// same on the wire.
        /// </summary>
        private int _id;
        /// <summary>
        /// TwosComplement writes a plain varint, so small positive ids take one or two bytes and
        /// any negative id takes ten. Changing the tag number 1 breaks compatibility with data
        /// already written under it; renaming the property does not.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name="id", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int id
        {
            // The static delegate is checked on every read, so installing or clearing it takes
            // effect at once for all existing instances. The delegate receives the instance's
            // table, not this, and returns the value in place of _id.
            get { if (__Hitfix0_get_id != null) { return __Hitfix0_get_id.Invoke(__Hitfix_xluaStateTable); } else { return this._id; }}
            // While the set delegate is installed, _id is not touched, so if that delegate is
            // later cleared, reads fall back to whatever the field held before.
            set { if (__Hitfix0_set_id != null) { __Hitfix0_set_id.Invoke(__Hitfix_xluaStateTable, value); } else {  this._id = value; }}
        }

        private int _type;
        [ProtoMember(2, IsRequired=false, Name="type", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int type
        {
            // Same routing as id; type and value reuse the same delegate types as id, but each
            // property keeps its own static delegate field, so each can be redirected separately.
            get { if (__Hitfix0_get_type != null) { return __Hitfix0_get_type.Invoke(__Hitfix_xluaStateTable); } else { return this._type; }}
            set { if (__Hitfix0_set_type != null) { __Hitfix0_set_type.Invoke(__Hitfix_xluaStateTable, value); } else {  this._type = value; }}
        }

        /// <summary>
        /// Inside the accessors of the property named value, the bare word value still means the
        /// implicit setter parameter, so the setter below stores the incoming number rather than
        /// reading the property.
        /// </summary>
        private int _value;
        [ProtoMember(3, IsRequired=false, Name="value", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int value
        {
            get { if (__Hitfix0_get_value != null) { return __Hitfix0_get_value.Invoke(__Hitfix_xluaStateTable); } else { return this._value; }}
            set { if (__Hitfix0_set_value != null) { __Hitfix0_set_value.Invoke(__Hitfix_xluaStateTable, value); } else {  this._value = value; }}
        }

        /// <summary>
        /// Stores wire fields whose tags this class does not declare, so protobuf-net can write
        /// them back out when the object is serialized again.
        /// </summary>
        private IExtension extensionObject;
        
        /// <summary>
        /// Implemented explicitly, so it is reachable only through IExtensible, which is how
        /// protobuf-net calls it while reading and writing.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Extensible.GetExtensionObject creates the storage in extensionObject only when
            // createIfMissing is true. A read-only call on an object with no unknown fields
            // therefore allocates nothing.
            if (__Hitfix0_GetExtensionObject != null) { return __Hitfix0_GetExtensionObject.Invoke(__Hitfix_xluaStateTable, createIfMissing); } else { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
            
        }
        
        
        // __Hotfix Code Start
        private XLua.LuaTable __Hitfix_xluaStateTable;
        /// <summary>
        /// Static, so one constructor delegate serves every DanceIntIntIntRecord. It stays null
        /// unless assigned from outside this class, and while it is null, new instances get no
        /// table.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
        private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
        /// <summary>
        /// Each accessor delegate is a single static slot for the whole class. An instance created
        /// while the constructor delegate was null still routes through these delegates once they
        /// are set, passing its null table.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_id;
        private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_id;
        private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_type;
        private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_type;
        private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_value;
        private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_value;
        
        /// <summary>
        /// The public parameterless constructor is also the one protobuf-net uses when it builds
        /// instances during deserialization, so decoded objects go through the same table check.
        /// </summary>
        public DanceIntIntIntRecord() : base()
        {
            if (_c__Hitfix0_ctor != null)
            {
                // The constructor delegate receives the new object and returns the table that
                // every later delegate call for this instance is given. It runs after field
                // initializers, so backing fields already hold their defaults.
                __Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
            }
        }
        
        // __Hotfix Code End
    }
    
    /// <summary>
    /// Pairs a float time with a list of DanceIntIntIntRecord. Each list element is written as its
    /// own length-delimited field with tag 2.
    /// </summary>
    [ProtoContract(Name="DanceIntIntIntRecords")]
    [Serializable]
    public class DanceIntIntIntRecords : IExtensible
    {
        private float _time;
        /// <summary>
        /// FixedSize stores the float as four raw bytes whatever its value. 0f equals the
        /// DefaultValue and is not written, so a decoded instance without tag 1 keeps 0f.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name="time", DataFormat=DataFormat.FixedSize), DefaultValue(0f)]
        public float time
        {
            get { if (__Hitfix0_get_time != null) { return __Hitfix0_get_time.Invoke(__Hitfix_xluaStateTable); } else { return this._time; }}
            set { if (__Hitfix0_set_time != null) { __Hitfix0_set_time.Invoke(__Hitfix_xluaStateTable, value); } else {  this._time = value; }}
        }
        
        /// <summary>
        /// The list instance is created once and never replaced, so callers add and remove items on
        /// it rather than assigning a new list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<DanceIntIntIntRecord> _actions = new global::System.Collections.Generic.List<DanceIntIntIntRecord>();
        /// <summary>
        /// There is no IsRequired or DefaultValue here: an empty list writes nothing and reads back
        /// as an empty list, never as null.
        /// </summary>
        [ProtoMember(2, Name="actions", DataFormat = DataFormat.Default)]
        public global::System.Collections.Generic.List<DanceIntIntIntRecord> actions
        {
            // With no setter, protobuf-net adds decoded elements to the list this getter returns,
            // so decoding into an object that already has two actions leaves it with those two
            // plus the new ones. When the delegate is set, it is the delegate's list that gets
            // filled.
            get { if (__Hitfix0_get_actions != null) { return __Hitfix0_get_actions.Invoke(__Hitfix_xluaStateTable); } else { return _actions; }}
        }

        private IExtension extensionObject;
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (__Hitfix0_GetExtensionObject != null) { return __Hitfix0_GetExtensionObject.Invoke(__Hitfix_xluaStateTable, createIfMissing); } else { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
            
        }
        
        
        // __Hotfix Code Start
        private XLua.LuaTable __Hitfix_xluaStateTable;
        private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
        private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
        private static XLua.__Gen_Hotfix_Delegate82 __Hitfix0_get_time;
        private static XLua.__Gen_Hotfix_Delegate65 __Hitfix0_set_time;
        private static XLua.__Gen_Hotfix_Delegate1112 __Hitfix0_get_actions;
        
        public DanceIntIntIntRecords() : base()
        {
            if (_c__Hitfix0_ctor != null)
            {
                __Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
            }
        }
        
        // __Hotfix Code End
    }
    
    /// <summary>
    /// Combines two ints, a nested PacketRoomInfo message, three repeated members and a hotness
    /// int. Tags 1 to 7 must stay in step with whatever peer writes this message.
    /// </summary>
    [ProtoContract(Name="RoomInfoRecord")]
    [Serializable]
    public class RoomInfoRecord : IExtensible
    {
        /// <summary>
        /// This int is varint-encoded like the other TwosComplement members, and 0 is omitted on
        /// write.
        /// </summary>
        private int _date;
        [ProtoMember(1, IsRequired=false, Name="date", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int date
        {
            get { if (__Hitfix0_get_date != null) { return __Hitfix0_get_date.Invoke(__Hitfix_xluaStateTable); } else { return this._date; }}
            set { if (__Hitfix0_set_date != null) { __Hitfix0_set_date.Invoke(__Hitfix_xluaStateTable, value); } else {  this._date = value; }}
        }

        private int _self;
        [ProtoMember(2, IsRequired=false, Name="self", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int self
        {
            get { if (__Hitfix0_get_self != null) { return __Hitfix0_get_self.Invoke(__Hitfix_xluaStateTable); } else { return this._self; }}
            set { if (__Hitfix0_set_self != null) { __Hitfix0_set_self.Invoke(__Hitfix_xluaStateTable, value); } else {  this._self = value; }}
        }

        private PacketRoomInfo _roominfo;
        /// <summary>
        /// DefaultValue(null) means a null roominfo is simply left out; when present, the nested
        /// message is written length-delimited under tag 3. After decoding, it stays null unless
        /// tag 3 was in the data.
        /// </summary>
        [ProtoMember(3, IsRequired=false, Name="roominfo", DataFormat=DataFormat.Default), DefaultValue(null)]
        public PacketRoomInfo roominfo
        {
            get { if (__Hitfix0_get_roominfo != null) { return __Hitfix0_get_roominfo.Invoke(__Hitfix_xluaStateTable); } else { return this._roominfo; }}
            // Here value is the setter parameter; with the delegate installed, _roominfo keeps its
            // earlier reference.
            set { if (__Hitfix0_set_roominfo != null) { __Hitfix0_set_roominfo.Invoke(__Hitfix_xluaStateTable, value); } else {  this._roominfo = value; }}
        }
        
        /// <summary>
        /// Same append-on-decode behaviour as the other get-only lists; reusing one RoomInfoRecord
        /// for several decodes accumulates players.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PacketSlotUserInfo> _players = new global::System.Collections.Generic.List<PacketSlotUserInfo>();
        [ProtoMember(4, Name="players", DataFormat = DataFormat.Default)]
        public global::System.Collections.Generic.List<PacketSlotUserInfo> players
        {
            get { if (__Hitfix0_get_players != null) { return __Hitfix0_get_players.Invoke(__Hitfix_xluaStateTable); } else { return _players; }}
        }

        private int _hotdegree;
        [ProtoMember(5, IsRequired=false, Name="hotdegree", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int hotdegree
        {
            get { if (__Hitfix0_get_hotdegree != null) { return __Hitfix0_get_hotdegree.Invoke(__Hitfix_xluaStateTable); } else { return this._hotdegree; }}
            set { if (__Hitfix0_set_hotdegree != null) { __Hitfix0_set_hotdegree.Invoke(__Hitfix_xluaStateTable, value); } else {  this._hotdegree = value; }}
        }
        
        /// <summary>
        /// Repeated nested messages on tag 6; the ordering of elements on the wire is the list
        /// order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<MediaComment> _mediaComment = new global::System.Collections.Generic.List<MediaComment>();
        [ProtoMember(6, Name="mediaComment", DataFormat = DataFormat.Default)]
        public global::System.Collections.Generic.List<MediaComment> mediaComment
        {
            get { if (__Hitfix0_get_mediaComment != null) { return __Hitfix0_get_mediaComment.Invoke(__Hitfix_xluaStateTable); } else { return _mediaComment; }}
        }
        
        /// <summary>
        /// A list of plain ints. Decoding appends, so it must be cleared before reuse if only fresh
        /// values are wanted.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _battletime = new global::System.Collections.Generic.List<int>();
        /// <summary>
        /// No packed option is set, so each int is written as its own tag-7 varint. Three values 1,
        /// 2, 3 cost three tag bytes plus three value bytes.
        /// </summary>
        [ProtoMember(7, Name="battletime", DataFormat = DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> battletime
        {
            get { if (__Hitfix0_get_battletime != null) { return __Hitfix0_get_battletime.Invoke(__Hitfix_xluaStateTable); } else { return _battletime; }}
        }

        private IExtension extensionObject;
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Same extension handling as the other classes; each instance owns its own
            // extensionObject.
            if (__Hitfix0_GetExtensionObject != null) { return __Hitfix0_GetExtensionObject.Invoke(__Hitfix_xluaStateTable, createIfMissing); } else { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
            
        }
        
        
        // __Hotfix Code Start
        private XLua.LuaTable __Hitfix_xluaStateTable;
        private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
        private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
        private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_date;
        private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_date;
        private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_self;
        private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_self;
        /// <summary>
        /// The getter delegate for a message-typed member uses a different delegate type from the
        /// int getters, but it is routed the same way.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate640 __Hitfix0_get_roominfo;
        private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set_roominfo;
        private static XLua.__Gen_Hotfix_Delegate641 __Hitfix0_get_players;
        private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_hotdegree;
        private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_hotdegree;
        private static XLua.__Gen_Hotfix_Delegate613 __Hitfix0_get_mediaComment;
        private static XLua.__Gen_Hotfix_Delegate255 __Hitfix0_get_battletime;
        
        /// <summary>
        /// Same pattern as the other constructors; RoomInfoRecord's constructor delegate is a
        /// separate static from the one in DanceIntIntIntRecord.
        /// </summary>
        public RoomInfoRecord() : base()
        {
            if (_c__Hitfix0_ctor != null)
            {
                __Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
            }
        }
        
        // __Hotfix Code End
    }
    
    /// <summary>
    /// Holds two ints and three floats per record; all five fields are optional and skipped when
    /// zero.
    /// </summary>
    [ProtoContract(Name="DanceTouchRecord")]
    [Serializable]
    public class DanceTouchRecord : IExtensible
    {
        private int _touchId;
        [ProtoMember(1, IsRequired=false, Name="touchId", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int touchId
        {
            // Routed like every other getter: a non-null static delegate supplies the value;
            // otherwise _touchId is returned.
            get { if (__Hitfix0_get_touchId != null) { return __Hitfix0_get_touchId.Invoke(__Hitfix_xluaStateTable); } else { return this._touchId; }}
            set { if (__Hitfix0_set_touchId != null) { __Hitfix0_set_touchId.Invoke(__Hitfix_xluaStateTable, value); } else {  this._touchId = value; }}
        }

        private int _touchState;
        [ProtoMember(2, IsRequired=false, Name="touchState", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int touchState
        {
            get { if (__Hitfix0_get_touchState != null) { return __Hitfix0_get_touchState.Invoke(__Hitfix_xluaStateTable); } else { return this._touchState; }}
            set { if (__Hitfix0_set_touchState != null) { __Hitfix0_set_touchState.Invoke(__Hitfix_xluaStateTable, value); } else {  this._touchState = value; }}
        }

        /// <summary>
        /// Each coordinate is a four-byte fixed float. A position of (0, 0, 0) writes none of tags
        /// 3 to 5, and a reader sees all three as 0f.
        /// </summary>
        private float _touchPosX;
        [ProtoMember(3, IsRequired=false, Name="touchPosX", DataFormat=DataFormat.FixedSize), DefaultValue(0f)]
        public float touchPosX
        {
            get { if (__Hitfix0_get_touchPosX != null) { return __Hitfix0_get_touchPosX.Invoke(__Hitfix_xluaStateTable); } else { return this._touchPosX; }}
            // When the set delegate is present, _touchPosX is not updated, so a later fallback
            // read returns the value stored before the delegate was installed.
            set { if (__Hitfix0_set_touchPosX != null) { __Hitfix0_set_touchPosX.Invoke(__Hitfix_xluaStateTable, value); } else {  this._touchPosX = value; }}
        }

        private float _touchPosY;
        [ProtoMember(4, IsRequired=false, Name="touchPosY", DataFormat=DataFormat.FixedSize), DefaultValue(0f)]
        public float touchPosY
        {
            get { if (__Hitfix0_get_touchPosY != null) { return __Hitfix0_get_touchPosY.Invoke(__Hitfix_xluaStateTable); } else { return this._touchPosY; }}
            set { if (__Hitfix0_set_touchPosY != null) { __Hitfix0_set_touchPosY.Invoke(__Hitfix_xluaStateTable, value); } else {  this._touchPosY = value; }}
        }

        private float _touchPosZ;
        [ProtoMember(5, IsRequired=false, Name="touchPosZ", DataFormat=DataFormat.FixedSize), DefaultValue(0f)]
        public float touchPosZ
        {
            get { if (__Hitfix0_get_touchPosZ != null) { return __Hitfix0_get_touchPosZ.Invoke(__Hitfix_xluaStateTable); } else { return this._touchPosZ; }}
            set { if (__Hitfix0_set_touchPosZ != null) { __Hitfix0_set_touchPosZ.Invoke(__Hitfix_xluaStateTable, value); } else {  this._touchPosZ = value; }}
        }

        private IExtension extensionObject;
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Returns null when createIfMissing is false and no unknown fields have been stored
            // yet.
            if (__Hitfix0_GetExtensionObject != null) { return __Hitfix0_GetExtensionObject.Invoke(__Hitfix_xluaStateTable, createIfMissing); } else { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
            
        }
        
        
        // __Hotfix Code Start
        private XLua.LuaTable __Hitfix_xluaStateTable;
        private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
        private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
        private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_touchId;
        private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_touchId;
        private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_touchState;
        private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_touchState;
        /// <summary>
        /// The X, Y and Z getters share one delegate type and the setters share another, yet each
        /// axis has its own static slot.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate82 __Hitfix0_get_touchPosX;
        private static XLua.__Gen_Hotfix_Delegate65 __Hitfix0_set_touchPosX;
        private static XLua.__Gen_Hotfix_Delegate82 __Hitfix0_get_touchPosY;
        private static XLua.__Gen_Hotfix_Delegate65 __Hitfix0_set_touchPosY;
        private static XLua.__Gen_Hotfix_Delegate82 __Hitfix0_get_touchPosZ;
        private static XLua.__Gen_Hotfix_Delegate65 __Hitfix0_set_touchPosZ;
        
        /// <summary>
        /// Deserialization constructs each DanceTouchRecord inside a DanceTouchRecords list through
        /// this constructor, so every decoded element gets its own table when the constructor
        /// delegate is set.
        /// </summary>
        public DanceTouchRecord() : base()
        {
            if (_c__Hitfix0_ctor != null)
            {
                __Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
            }
        }
        
        // __Hotfix Code End
    }
    
    /// <summary>
    /// Pairs a float time with a list of DanceTouchRecord, mirroring DanceIntIntIntRecords with a
    /// different element type.
    /// </summary>
    [ProtoContract(Name="DanceTouchRecords")]
    [Serializable]
    public class DanceTouchRecords : IExtensible
    {
        private float _time;
        [ProtoMember(1, IsRequired=false, Name="time", DataFormat=DataFormat.FixedSize), DefaultValue(0f)]
        public float time
        {
            get { if (__Hitfix0_get_time != null) { return __Hitfix0_get_time.Invoke(__Hitfix_xluaStateTable); } else { return this._time; }}
            set { if (__Hitfix0_set_time != null) { __Hitfix0_set_time.Invoke(__Hitfix_xluaStateTable, value); } else {  this._time = value; }}
        }
        
        /// <summary>
        /// A readonly list that is filled in place by decoding; a new list is never assigned.
        /// </summary>
        private readonly global::System.Collections.Generic.List<DanceTouchRecord> _touchs = new global::System.Collections.Generic.List<DanceTouchRecord>();
        [ProtoMember(2, Name="touchs", DataFormat = DataFormat.Default)]
        public global::System.Collections.Generic.List<DanceTouchRecord> touchs
        {
            // When the delegate is installed, code that adds to touchs through this property adds
            // to whatever list the delegate returns, not to _touchs.
            get { if (__Hitfix0_get_touchs != null) { return __Hitfix0_get_touchs.Invoke(__Hitfix_xluaStateTable); } else { return _touchs; }}
        }

        private IExtension extensionObject;
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (__Hitfix0_GetExtensionObject != null) { return __Hitfix0_GetExtensionObject.Invoke(__Hitfix_xluaStateTable, createIfMissing); } else { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
            
        }
        
        
        // __Hotfix Code Start
        private XLua.LuaTable __Hitfix_xluaStateTable;
        private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
        private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
        private static XLua.__Gen_Hotfix_Delegate82 __Hitfix0_get_time;
        private static XLua.__Gen_Hotfix_Delegate65 __Hitfix0_set_time;
        /// <summary>
        /// Only a getter delegate exists for touchs, matching the property having no setter.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate1113 __Hitfix0_get_touchs;
        
        public DanceTouchRecords() : base()
        {
            if (_c__Hitfix0_ctor != null)
            {
                __Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
            }
        }
        
        // __Hotfix Code End
    }
    
    /// <summary>
    /// Aggregates six repeated members, a nested DanceSongInfo and a float length. playerAction
    /// nests two levels: each DanceIntIntIntRecords element carries its own actions list of
    /// DanceIntIntIntRecord.
    /// </summary>
    [ProtoContract(Name="DanceGameBaseRecord")]
    [Serializable]
    public class DanceGameBaseRecord : IExtensible
    {
        /// <summary>
        /// Repeated nested messages on tag 1; an empty list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PacketRecord> _results = new global::System.Collections.Generic.List<PacketRecord>();
        [ProtoMember(1, Name="results", DataFormat = DataFormat.Default)]
        public global::System.Collections.Generic.List<PacketRecord> results
        {
            get { if (__Hitfix0_get_results != null) { return __Hitfix0_get_results.Invoke(__Hitfix_xluaStateTable); } else { return _results; }}
        }
        
        /// <summary>
        /// selfRate and selfHitKeys hold the same element type on different tags (2 and 5), so data
        /// written to one is never read into the other.
        /// </summary>
        private readonly global::System.Collections.Generic.List<DanceIntRecords> _selfRate = new global::System.Collections.Generic.List<DanceIntRecords>();
        [ProtoMember(2, Name="selfRate", DataFormat = DataFormat.Default)]
        public global::System.Collections.Generic.List<DanceIntRecords> selfRate
        {
            get { if (__Hitfix0_get_selfRate != null) { return __Hitfix0_get_selfRate.Invoke(__Hitfix_xluaStateTable); } else { return _selfRate; }}
        }
        
        private readonly global::System.Collections.Generic.List<DanceIntIntRecords> _playerScores = new global::System.Collections.Generic.List<DanceIntIntRecords>();
        [ProtoMember(3, Name="playerScores", DataFormat = DataFormat.Default)]
        public global::System.Collections.Generic.List<DanceIntIntRecords> playerScores
        {
            get { if (__Hitfix0_get_playerScores != null) { return __Hitfix0_get_playerScores.Invoke(__Hitfix_xluaStateTable); } else { return _playerScores; }}
        }
        
        /// <summary>
        /// Decoding appends DanceIntIntIntRecords elements here, and each element in turn appends
        /// into its own actions list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<DanceIntIntIntRecords> _playerAction = new global::System.Collections.Generic.List<DanceIntIntIntRecords>();
        [ProtoMember(4, Name="playerAction", DataFormat = DataFormat.Default)]
        public global::System.Collections.Generic.List<DanceIntIntIntRecords> playerAction
        {
            get { if (__Hitfix0_get_playerAction != null) { return __Hitfix0_get_playerAction.Invoke(__Hitfix_xluaStateTable); } else { return _playerAction; }}
        }
        
        private readonly global::System.Collections.Generic.List<DanceIntRecords> _selfHitKeys = new global::System.Collections.Generic.List<DanceIntRecords>();
        [ProtoMember(5, Name="selfHitKeys", DataFormat = DataFormat.Default)]
        public global::System.Collections.Generic.List<DanceIntRecords> selfHitKeys
        {
            get { if (__Hitfix0_get_selfHitKeys != null) { return __Hitfix0_get_selfHitKeys.Invoke(__Hitfix_xluaStateTable); } else { return _selfHitKeys; }}
        }
        
        /// <summary>
        /// Each element is a DanceTouchRecords, so touch data is grouped under a time value before
        /// it reaches this list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<DanceTouchRecords> _selfHitTouchs = new global::System.Collections.Generic.List<DanceTouchRecords>();
        [ProtoMember(6, Name="selfHitTouchs", DataFormat = DataFormat.Default)]
        public global::System.Collections.Generic.List<DanceTouchRecords> selfHitTouchs
        {
            get { if (__Hitfix0_get_selfHitTouchs != null) { return __Hitfix0_get_selfHitTouchs.Invoke(__Hitfix_xluaStateTable); } else { return _selfHitTouchs; }}
        }

        private DanceSongInfo _danceSongData;
        /// <summary>
        /// A null danceSongData is omitted on write and stays null after a decode that lacks tag 7.
        /// </summary>
        [ProtoMember(7, IsRequired=false, Name="danceSongData", DataFormat=DataFormat.Default), DefaultValue(null)]
        public DanceSongInfo danceSongData
        {
            get { if (__Hitfix0_get_danceSongData != null) { return __Hitfix0_get_danceSongData.Invoke(__Hitfix_xluaStateTable); } else { return this._danceSongData; }}
            set { if (__Hitfix0_set_danceSongData != null) { __Hitfix0_set_danceSongData.Invoke(__Hitfix_xluaStateTable, value); } else {  this._danceSongData = value; }}
        }
        
        /// <summary>
        /// The initializer and the DefaultValue must agree. When gamelen is 240, tag 8 is not
        /// written, and a reader restores 240 only because this initializer sets it. If only one of
        /// the two were changed, a value of 240 would be dropped on write and read back as the new
        /// initializer value.
        /// </summary>
        private float _gamelen = (float)240;
        /// <summary>
        /// Any value other than 240f, including 0f, is written as four fixed bytes under tag 8.
        /// </summary>
        [ProtoMember(8, IsRequired=false, Name="gamelen", DataFormat=DataFormat.FixedSize), DefaultValue(240f)]
        public float gamelen
        {
            get { if (__Hitfix0_get_gamelen != null) { return __Hitfix0_get_gamelen.Invoke(__Hitfix_xluaStateTable); } else { return this._gamelen; }}
            // When the set delegate is installed, _gamelen keeps 240 or its last directly stored
            // value.
            set { if (__Hitfix0_set_gamelen != null) { __Hitfix0_set_gamelen.Invoke(__Hitfix_xluaStateTable, value); } else {  this._gamelen = value; }}
        }

        private IExtension extensionObject;
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (__Hitfix0_GetExtensionObject != null) { return __Hitfix0_GetExtensionObject.Invoke(__Hitfix_xluaStateTable, createIfMissing); } else { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
            
        }
        
        
        // __Hotfix Code Start
        private XLua.LuaTable __Hitfix_xluaStateTable;
        private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
        private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
        private static XLua.__Gen_Hotfix_Delegate1114 __Hitfix0_get_results;
        /// <summary>
        /// selfRate and selfHitKeys share this delegate type because their lists share an element
        /// type; each still has its own static slot.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate1115 __Hitfix0_get_selfRate;
        private static XLua.__Gen_Hotfix_Delegate1116 __Hitfix0_get_playerScores;
        private static XLua.__Gen_Hotfix_Delegate1117 __Hitfix0_get_playerAction;
        private static XLua.__Gen_Hotfix_Delegate1115 __Hitfix0_get_selfHitKeys;
        private static XLua.__Gen_Hotfix_Delegate1118 __Hitfix0_get_selfHitTouchs;
        private static XLua.__Gen_Hotfix_Delegate620 __Hitfix0_get_danceSongData;
        private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set_danceSongData;
        private static XLua.__Gen_Hotfix_Delegate82 __Hitfix0_get_gamelen;
        private static XLua.__Gen_Hotfix_Delegate65 __Hitfix0_set_gamelen;
        
        /// <summary>
        /// Field initializers, including _gamelen = 240, run before this body, so the constructor
        /// delegate sees an object whose lists already exist and whose gamelen is 240.
        /// </summary>
        public DanceGameBaseRecord() : base()
        {
            if (_c__Hitfix0_ctor != null)
            {
                __Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
            }
        }
        
        // __Hotfix Code End
    }
    
    /// <summary>
    /// A small record of a float time, an int tag and an int isshow on tags 1 to 3; each is omitted
    /// from the wire when zero.
    /// </summary>
    [ProtoContract(Name="ClassicsDanceUICtrl")]
    [Serializable]
    public class ClassicsDanceUICtrl : IExtensible
    {
        private float _time;
        [ProtoMember(1, IsRequired=false, Name="time", DataFormat=DataFormat.FixedSize), DefaultValue(0f)]
        public float time
        {
            get { if (__Hitfix0_get_time != null) { return __Hitfix0_get_time.Invoke(__Hitfix_xluaStateTable); } else { return this._time; }}
            set { if (__Hitfix0_set_time != null) { __Hitfix0_set_time.Invoke(__Hitfix_xluaStateTable, value); } else {  this._time = value; }}
        }

        private int _tag;
        [ProtoMember(2, IsRequired=false, Name="tag", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int tag
        {
            get { if (__Hitfix0_get_tag != null) { return __Hitfix0_get_tag.Invoke(__Hitfix_xluaStateTable); } else { return this._tag; }}
            set { if (__Hitfix0_set_tag != null) { __Hitfix0_set_tag.Invoke(__Hitfix_xluaStateTable, value); } else {  this._tag = value; }}
        }

        /// <summary>
        /// isshow is an int, not a bool, so any non-zero value is written as a varint; 0 is left
        /// out.
        /// </summary>
        private int _isshow;
        [ProtoMember(3, IsRequired=false, Name="isshow", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int isshow
        {
            get { if (__Hitfix0_get_isshow != null) { return __Hitfix0_get_isshow.Invoke(__Hitfix_xluaStateTable); } else { return this._isshow; }}
            set { if (__Hitfix0_set_isshow != null) { __Hitfix0_set_isshow.Invoke(__Hitfix_xluaStateTable, value); } else {  this._isshow = value; }}
        }

        private IExtension extensionObject;
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Same extension routing as the other classes; without the delegate, unknown tags are
            // kept in this instance's extensionObject.
            if (__Hitfix0_GetExtensionObject != null) { return __Hitfix0_GetExtensionObject.Invoke(__Hitfix_xluaStateTable, createIfMissing); } else { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
            
        }
        
        
        // __Hotfix Code Start
        private XLua.LuaTable __Hitfix_xluaStateTable;
        private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
        private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
        /// <summary>
        /// The float accessors here use the same delegate types as the float accessors in the other
        /// classes, and the int accessors use the same types as the other int accessors.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate82 __Hitfix0_get_time;
        private static XLua.__Gen_Hotfix_Delegate65 __Hitfix0_set_time;
        private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_tag;
        private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_tag;
        private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_isshow;
        private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_isshow;
        
        /// <summary>
        /// An instance built while this class's constructor delegate is null keeps a null table for
        /// its lifetime, even if the delegate is assigned later.
        /// </summary>
        public ClassicsDanceUICtrl() : base()
        {
            if (_c__Hitfix0_ctor != null)
            {
                __Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
            }
        }
        
        // __Hotfix Code End
    }
}
