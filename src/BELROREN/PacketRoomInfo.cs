/*
 * Holds one room's settings and occupancy as a protobuf-net message, so protobuf-net can read and
 * write it with the member attributes below. Every accessor, the constructor and
 * GetExtensionObject first check a matching static delegate field. When that delegate is non-null,
 * the call goes to it, passing the instance's LuaTable, and the backing field is skipped. When it
 * is null, the plain backing field is used. The constructor sets field values that match each
 * member's DefaultValue attribute, so a field left off the wire still decodes to the same value
 * the sender held.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using XLua;
using System.ComponentModel;

namespace BELROREN
{
    /// <summary>
    /// The contract name is what protobuf-net uses for this type, separate from the CLR class name.
    /// Serializable also allows binary formatters to copy the private fields directly, which
    /// bypasses the property delegates.
    /// </summary>
    [Serializable, ProtoContract(Name="PacketRoomInfo")]
    public class PacketRoomInfo : IExtensible
    {
        /// <summary>
        /// Each backing field below is read and written only by its own property, and only when
        /// that property's delegate is null.
        /// </summary>
        private int _roomno;
        private string _roomname;
        private string _passwdstr;
        private ROOMKIND _roomkind;
        private GAMEMODE _gamemode;
        private bool _randmode;
        private int _mastersn;
        private string _masternick;
        private int _maxuser;
        private int _curmaleuser;
        private int _curfemaleuser;
        private int _maxaudience;
        private int _curaudience;
        private int _reserverflag;
        private int _randnotes;
        private FIELD_STATE _state;
        private int _musicid;
        private int _diff;
        private int _speed;
        private bool _randmusic;
        private int _stageid;
        private bool _randstage;
        private int _randseed;
        private int _deadsec;
        /// <summary>
        /// Readonly and created with the instance, so the repeated ktvpos field always has a list
        /// that protobuf-net can append decoded values to.
        /// </summary>
        private readonly List<int> _ktvpos = new List<int>();
        private int _teammode;
        private bool _bigktv;
        private int _viplevel;
        private int _anchorsn;
        private int _roomtopcode;
        private int _wutai;
        /// <summary>
        /// Stores field numbers that this contract does not know, kept by protobuf-net so they
        /// survive a decode and re-encode. It stays null until GetExtensionObject is asked to
        /// create it.
        /// </summary>
        private IExtension extensionObject;

        #pragma warning disable 1591
		        
      	/// <summary>
      	/// Per-instance state passed as the first argument to every delegate below. It is assigned
      	/// only in the constructor, and only when the constructor delegate is set; otherwise it
      	/// stays null and the delegates receive null.
      	/// </summary>
      	private LuaTable __Hitfix_xluaStateTable;
        /// <summary>
        /// Each static field is shared by all instances and swaps out one member's body while it is
        /// non-null. Fields with the same delegate type share a signature, for example every int
        /// getter uses Delegate81 and every int setter uses Delegate102.
        /// </summary>
        private static __Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
        private static __Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_roomno;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_roomno;
        private static __Gen_Hotfix_Delegate51 __Hitfix0_get_roomname;
        private static __Gen_Hotfix_Delegate54 __Hitfix0_set_roomname;
        private static __Gen_Hotfix_Delegate51 __Hitfix0_get_passwdstr;
        private static __Gen_Hotfix_Delegate54 __Hitfix0_set_passwdstr;
        private static __Gen_Hotfix_Delegate1129 __Hitfix0_get_roomkind;
        private static __Gen_Hotfix_Delegate1019 __Hitfix0_set_roomkind;
        private static __Gen_Hotfix_Delegate1049 __Hitfix0_get_gamemode;
        private static __Gen_Hotfix_Delegate1130 __Hitfix0_set_gamemode;
        private static __Gen_Hotfix_Delegate52 __Hitfix0_get_randmode;
        private static __Gen_Hotfix_Delegate53 __Hitfix0_set_randmode;
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_mastersn;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_mastersn;
        private static __Gen_Hotfix_Delegate51 __Hitfix0_get_masternick;
        private static __Gen_Hotfix_Delegate54 __Hitfix0_set_masternick;
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_maxuser;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_maxuser;
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_curmaleuser;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_curmaleuser;
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_curfemaleuser;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_curfemaleuser;
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_maxaudience;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_maxaudience;
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_curaudience;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_curaudience;
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_reserverflag;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_reserverflag;
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_randnotes;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_randnotes;
        private static __Gen_Hotfix_Delegate1131 __Hitfix0_get_state;
        private static __Gen_Hotfix_Delegate1132 __Hitfix0_set_state;
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_musicid;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_musicid;
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_diff;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_diff;
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_speed;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_speed;
        private static __Gen_Hotfix_Delegate52 __Hitfix0_get_randmusic;
        private static __Gen_Hotfix_Delegate53 __Hitfix0_set_randmusic;
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_stageid;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_stageid;
        private static __Gen_Hotfix_Delegate52 __Hitfix0_get_randstage;
        private static __Gen_Hotfix_Delegate53 __Hitfix0_set_randstage;
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_randseed;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_randseed;
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_deadsec;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_deadsec;
        private static __Gen_Hotfix_Delegate255 __Hitfix0_get_ktvpos;
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_teammode;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_teammode;
        private static __Gen_Hotfix_Delegate52 __Hitfix0_get_bigktv;
        private static __Gen_Hotfix_Delegate53 __Hitfix0_set_bigktv;
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_viplevel;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_viplevel;
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_anchorsn;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_anchorsn;
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_roomtopcode;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_roomtopcode;
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_wutai;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_wutai;

        /// <summary>
        /// Assigning any static delegate after an instance is built does not give that instance a
        /// state table, because the table is created here only once.
        /// </summary>
        public PacketRoomInfo()
        {
            // Strings start empty rather than null, matching their DefaultValue(""), so a decoded
            // message that omits them still yields "" on reading.
            this._roomname = string.Empty;
            this._passwdstr = string.Empty;
            // _roomkind is not assigned here, so it starts at the zero value of ROOMKIND.
            this._gamemode = GAMEMODE.SINGLE_GAMEMODE_CLASSIC;
            this._masternick = string.Empty;
            // Both capacities start at 4 to match DefaultValue(4). A sender whose maxuser is 4
            // omits the field, and the receiver's constructor supplies the same 4.
            this._maxuser = 4;
            this._maxaudience = 4;
            // Matches DefaultValue(FIELD_STATE.FIELD_STATE_WAIT). If this and the attribute
            // disagreed, an omitted state would decode to this value instead of the sender's.
            this._state = FIELD_STATE.FIELD_STATE_WAIT;
            // diff and speed default to 1, not 0, to match their DefaultValue(1) attributes.
            this._diff = 1;
            this._speed = 1;
			
            // Runs after every default is set, so the delegate sees a fully initialised object,
            // and its return value becomes the table all accessor delegates receive.
            if (_c__Hitfix0_ctor != null) { this.__Hitfix_xluaStateTable = _c__Hitfix0_ctor(this); }
        }

        #pragma warning restore 1591

        /// <summary>
        /// Explicit IExtensible implementation, reached through protobuf-net's extension API rather
        /// than as a public member.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // When the delegate is set, the extensionObject field is never read or created by this
            // method.
            if (__Hitfix0_GetExtensionObject != null) { return __Hitfix0_GetExtensionObject(__Hitfix_xluaStateTable, createIfMissing); }
            // With createIfMissing false this can return null and leaves extensionObject
            // untouched. With true it allocates the store on first call and returns the same one
            // afterward.
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        /// <summary>
        /// The only member marked IsRequired=true, so it is written even when 0. All the others are
        /// left out when they equal their DefaultValue. TwosComplement encodes it as a plain
        /// varint, so a negative roomno takes the full ten bytes.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="roomno", DataFormat=DataFormat.TwosComplement)]
        public int roomno
        {
            // If only the getter delegate is set, values assigned through the setter still land in
            // _roomno but are never returned by this getter.
            get
			{ if (__Hitfix0_get_roomno != null) { return __Hitfix0_get_roomno(__Hitfix_xluaStateTable); } return this._roomno; }
            // The early return means a set delegate leaves _roomno unchanged, so later reads
            // through a null getter see the old value.
            set
			{ if (__Hitfix0_set_roomno != null) { __Hitfix0_set_roomno(__Hitfix_xluaStateTable,value); return; }this._roomno = value; }
        }

        /// <summary>
        /// Field numbers on the ProtoMember attributes are the wire identity: renaming a property
        /// is harmless, but changing a number breaks decoding against peers that use the old one.
        /// </summary>
        [DefaultValue(""), ProtoMember(2, IsRequired=false, Name="roomname", DataFormat=DataFormat.Default)]
        public string roomname { get { if (__Hitfix0_get_roomname != null) { return __Hitfix0_get_roomname(__Hitfix_xluaStateTable); } return this._roomname; } set { if (__Hitfix0_set_roomname != null) { __Hitfix0_set_roomname(__Hitfix_xluaStateTable,value); return; }this._roomname = value; } }

        /// <summary>
        /// Sent like any other string field, encoded as UTF-8, and omitted entirely when it equals
        /// "".
        /// </summary>
        [DefaultValue(""), ProtoMember(3, IsRequired=false, Name="passwdstr", DataFormat=DataFormat.Default)]
        public string passwdstr { get { if (__Hitfix0_get_passwdstr != null) { return __Hitfix0_get_passwdstr(__Hitfix_xluaStateTable); } return this._passwdstr; } set { if (__Hitfix0_set_passwdstr != null) { __Hitfix0_set_passwdstr(__Hitfix_xluaStateTable,value); return; }this._passwdstr = value; } }

        /// <summary>
        /// Enum members are written as their integer value with TwosComplement. The omission test
        /// compares against ROOMKIND_NORMAL, not against the constructor's zero value.
        /// </summary>
        [ProtoMember(4, IsRequired=false, Name="roomkind", DataFormat=DataFormat.TwosComplement), DefaultValue(ROOMKIND.ROOMKIND_NORMAL)]
        public ROOMKIND roomkind { get { if (__Hitfix0_get_roomkind != null) { return __Hitfix0_get_roomkind(__Hitfix_xluaStateTable); } return this._roomkind; } set { if (__Hitfix0_set_roomkind != null) { __Hitfix0_set_roomkind(__Hitfix_xluaStateTable,value); return; }this._roomkind = value; } }

        [ProtoMember(5, IsRequired=false, Name="gamemode", DataFormat=DataFormat.TwosComplement), DefaultValue(GAMEMODE.SINGLE_GAMEMODE_CLASSIC)]
        public GAMEMODE gamemode { get { if (__Hitfix0_get_gamemode != null) { return __Hitfix0_get_gamemode(__Hitfix_xluaStateTable); } return this._gamemode; } set { if (__Hitfix0_set_gamemode != null) { __Hitfix0_set_gamemode(__Hitfix_xluaStateTable,value); return; }this._gamemode = value; } }

        /// <summary>
        /// Bools use DataFormat.Default, a single varint byte, and are left off the wire when
        /// false.
        /// </summary>
        [ProtoMember(6, IsRequired=false, Name="randmode", DataFormat=DataFormat.Default), DefaultValue(false)]
        public bool randmode { get { if (__Hitfix0_get_randmode != null) { return __Hitfix0_get_randmode(__Hitfix_xluaStateTable); } return this._randmode; } set { if (__Hitfix0_set_randmode != null) { __Hitfix0_set_randmode(__Hitfix_xluaStateTable,value); return; }this._randmode = value; } }

        [ProtoMember(7, IsRequired=false, Name="mastersn", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int mastersn { get { if (__Hitfix0_get_mastersn != null) { return __Hitfix0_get_mastersn(__Hitfix_xluaStateTable); } return this._mastersn; } set { if (__Hitfix0_set_mastersn != null) { __Hitfix0_set_mastersn(__Hitfix_xluaStateTable,value); return; }this._mastersn = value; } }

        [DefaultValue(""), ProtoMember(8, IsRequired=false, Name="masternick", DataFormat=DataFormat.Default)]
        public string masternick { get { if (__Hitfix0_get_masternick != null) { return __Hitfix0_get_masternick(__Hitfix_xluaStateTable); } return this._masternick; } set { if (__Hitfix0_set_masternick != null) { __Hitfix0_set_masternick(__Hitfix_xluaStateTable,value); return; }this._masternick = value; } }

        /// <summary>
        /// DefaultValue(4) here must stay equal to the constructor's _maxuser = 4 for omitted
        /// values to round-trip. The same pairing holds for maxaudience.
        /// </summary>
        [DefaultValue(4), ProtoMember(9, IsRequired=false, Name="maxuser", DataFormat=DataFormat.TwosComplement)]
        public int maxuser { get { if (__Hitfix0_get_maxuser != null) { return __Hitfix0_get_maxuser(__Hitfix_xluaStateTable); } return this._maxuser; } set { if (__Hitfix0_set_maxuser != null) { __Hitfix0_set_maxuser(__Hitfix_xluaStateTable,value); return; }this._maxuser = value; } }

        /// <summary>
        /// The current male and female counts are separate fields. No code in this class checks
        /// them against maxuser.
        /// </summary>
        [ProtoMember(10, IsRequired=false, Name="curmaleuser", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int curmaleuser { get { if (__Hitfix0_get_curmaleuser != null) { return __Hitfix0_get_curmaleuser(__Hitfix_xluaStateTable); } return this._curmaleuser; } set { if (__Hitfix0_set_curmaleuser != null) { __Hitfix0_set_curmaleuser(__Hitfix_xluaStateTable,value); return; }this._curmaleuser = value; } }

        [ProtoMember(11, IsRequired=false, Name="curfemaleuser", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int curfemaleuser { get { if (__Hitfix0_get_curfemaleuser != null) { return __Hitfix0_get_curfemaleuser(__Hitfix_xluaStateTable); } return this._curfemaleuser; } set { if (__Hitfix0_set_curfemaleuser != null) { __Hitfix0_set_curfemaleuser(__Hitfix_xluaStateTable,value); return; }this._curfemaleuser = value; } }

        [DefaultValue(4), ProtoMember(12, IsRequired=false, Name="maxaudience", DataFormat=DataFormat.TwosComplement)]
        public int maxaudience { get { if (__Hitfix0_get_maxaudience != null) { return __Hitfix0_get_maxaudience(__Hitfix_xluaStateTable); } return this._maxaudience; } set { if (__Hitfix0_set_maxaudience != null) { __Hitfix0_set_maxaudience(__Hitfix_xluaStateTable,value); return; }this._maxaudience = value; } }

        [ProtoMember(13, IsRequired=false, Name="curaudience", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int curaudience { get { if (__Hitfix0_get_curaudience != null) { return __Hitfix0_get_curaudience(__Hitfix_xluaStateTable); } return this._curaudience; } set { if (__Hitfix0_set_curaudience != null) { __Hitfix0_set_curaudience(__Hitfix_xluaStateTable,value); return; }this._curaudience = value; } }

        [ProtoMember(14, IsRequired=false, Name="reserverflag", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int reserverflag { get { if (__Hitfix0_get_reserverflag != null) { return __Hitfix0_get_reserverflag(__Hitfix_xluaStateTable); } return this._reserverflag; } set { if (__Hitfix0_set_reserverflag != null) { __Hitfix0_set_reserverflag(__Hitfix_xluaStateTable,value); return; }this._reserverflag = value; } }

        [ProtoMember(15, IsRequired=false, Name="randnotes", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int randnotes { get { if (__Hitfix0_get_randnotes != null) { return __Hitfix0_get_randnotes(__Hitfix_xluaStateTable); } return this._randnotes; } set { if (__Hitfix0_set_randnotes != null) { __Hitfix0_set_randnotes(__Hitfix_xluaStateTable,value); return; }this._randnotes = value; } }

        /// <summary>
        /// Field numbers switch to hex here: 0x10 is 16, and the run continues through 0x1f, which
        /// is 31. Tags 20 and 30 are written in decimal, so the set stays contiguous from 1 to 31.
        /// </summary>
        [ProtoMember(0x10, IsRequired=false, Name="state", DataFormat=DataFormat.TwosComplement), DefaultValue(FIELD_STATE.FIELD_STATE_WAIT)]
        public FIELD_STATE state { get { if (__Hitfix0_get_state != null) { return __Hitfix0_get_state(__Hitfix_xluaStateTable); } return this._state; } set { if (__Hitfix0_set_state != null) { __Hitfix0_set_state(__Hitfix_xluaStateTable,value); return; }this._state = value; } }

        [DefaultValue(0), ProtoMember(0x11, IsRequired=false, Name="musicid", DataFormat=DataFormat.TwosComplement)]
        public int musicid { get { if (__Hitfix0_get_musicid != null) { return __Hitfix0_get_musicid(__Hitfix_xluaStateTable); } return this._musicid; } set { if (__Hitfix0_set_musicid != null) { __Hitfix0_set_musicid(__Hitfix_xluaStateTable,value); return; }this._musicid = value; } }

        /// <summary>
        /// DefaultValue(1) pairs with the constructor's _diff = 1, so a diff of 1 is never sent. A
        /// diff of 0, by contrast, is sent explicitly.
        /// </summary>
        [DefaultValue(1), ProtoMember(0x12, IsRequired=false, Name="diff", DataFormat=DataFormat.TwosComplement)]
        public int diff { get { if (__Hitfix0_get_diff != null) { return __Hitfix0_get_diff(__Hitfix_xluaStateTable); } return this._diff; } set { if (__Hitfix0_set_diff != null) { __Hitfix0_set_diff(__Hitfix_xluaStateTable,value); return; }this._diff = value; } }

        [ProtoMember(0x13, IsRequired=false, Name="speed", DataFormat=DataFormat.TwosComplement), DefaultValue(1)]
        public int speed { get { if (__Hitfix0_get_speed != null) { return __Hitfix0_get_speed(__Hitfix_xluaStateTable); } return this._speed; } set { if (__Hitfix0_set_speed != null) { __Hitfix0_set_speed(__Hitfix_xluaStateTable,value); return; }this._speed = value; } }

        /// <summary>
        /// Tag 20 is written in decimal between 0x13 (19) and 0x15 (21).
        /// </summary>
        [DefaultValue(false), ProtoMember(20, IsRequired=false, Name="randmusic", DataFormat=DataFormat.Default)]
        public bool randmusic { get { if (__Hitfix0_get_randmusic != null) { return __Hitfix0_get_randmusic(__Hitfix_xluaStateTable); } return this._randmusic; } set { if (__Hitfix0_set_randmusic != null) { __Hitfix0_set_randmusic(__Hitfix_xluaStateTable,value); return; }this._randmusic = value; } }

        [ProtoMember(0x15, IsRequired=false, Name="stageid", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int stageid { get { if (__Hitfix0_get_stageid != null) { return __Hitfix0_get_stageid(__Hitfix_xluaStateTable); } return this._stageid; } set { if (__Hitfix0_set_stageid != null) { __Hitfix0_set_stageid(__Hitfix_xluaStateTable,value); return; }this._stageid = value; } }

        [DefaultValue(false), ProtoMember(0x16, IsRequired=false, Name="randstage", DataFormat=DataFormat.Default)]
        public bool randstage { get { if (__Hitfix0_get_randstage != null) { return __Hitfix0_get_randstage(__Hitfix_xluaStateTable); } return this._randstage; } set { if (__Hitfix0_set_randstage != null) { __Hitfix0_set_randstage(__Hitfix_xluaStateTable,value); return; }this._randstage = value; } }

        /// <summary>
        /// Stored and sent as given. A value of 0 equals the default, so it is omitted and decodes
        /// back to 0.
        /// </summary>
        [ProtoMember(0x17, IsRequired=false, Name="randseed", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int randseed { get { if (__Hitfix0_get_randseed != null) { return __Hitfix0_get_randseed(__Hitfix_xluaStateTable); } return this._randseed; } set { if (__Hitfix0_set_randseed != null) { __Hitfix0_set_randseed(__Hitfix_xluaStateTable,value); return; }this._randseed = value; } }

        [ProtoMember(0x18, IsRequired=false, Name="deadsec", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int deadsec { get { if (__Hitfix0_get_deadsec != null) { return __Hitfix0_get_deadsec(__Hitfix_xluaStateTable); } return this._deadsec; } set { if (__Hitfix0_set_deadsec != null) { __Hitfix0_set_deadsec(__Hitfix_xluaStateTable,value); return; }this._deadsec = value; } }

        /// <summary>
        /// The repeated field has no setter: protobuf-net appends each decoded element to the
        /// existing list. Decoding into an instance that already holds entries therefore adds to
        /// them. With no IsPacked, each element is written under its own tag. If the getter
        /// delegate is set, the deserializer appends to whatever list the delegate returns.
        /// </summary>
        [ProtoMember(0x19, Name="ktvpos", DataFormat=DataFormat.TwosComplement)]
        public List<int> ktvpos { get { if (__Hitfix0_get_ktvpos != null) { return __Hitfix0_get_ktvpos(__Hitfix_xluaStateTable); } return this._ktvpos; } }

        /// <summary>
        /// Like the other int fields, a negative teammode is still encoded as a ten-byte varint
        /// because of TwosComplement.
        /// </summary>
        [ProtoMember(0x1a, IsRequired=false, Name="teammode", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int teammode { get { if (__Hitfix0_get_teammode != null) { return __Hitfix0_get_teammode(__Hitfix_xluaStateTable); } return this._teammode; } set { if (__Hitfix0_set_teammode != null) { __Hitfix0_set_teammode(__Hitfix_xluaStateTable,value); return; }this._teammode = value; } }

        [DefaultValue(false), ProtoMember(0x1b, IsRequired=false, Name="bigktv", DataFormat=DataFormat.Default)]
        public bool bigktv { get { if (__Hitfix0_get_bigktv != null) { return __Hitfix0_get_bigktv(__Hitfix_xluaStateTable); } return this._bigktv; } set { if (__Hitfix0_set_bigktv != null) { __Hitfix0_set_bigktv(__Hitfix_xluaStateTable,value); return; }this._bigktv = value; } }

        [ProtoMember(0x1c, IsRequired=false, Name="viplevel", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int viplevel { get { if (__Hitfix0_get_viplevel != null) { return __Hitfix0_get_viplevel(__Hitfix_xluaStateTable); } return this._viplevel; } set { if (__Hitfix0_set_viplevel != null) { __Hitfix0_set_viplevel(__Hitfix_xluaStateTable,value); return; }this._viplevel = value; } }

        [DefaultValue(0), ProtoMember(0x1d, IsRequired=false, Name="anchorsn", DataFormat=DataFormat.TwosComplement)]
        public int anchorsn { get { if (__Hitfix0_get_anchorsn != null) { return __Hitfix0_get_anchorsn(__Hitfix_xluaStateTable); } return this._anchorsn; } set { if (__Hitfix0_set_anchorsn != null) { __Hitfix0_set_anchorsn(__Hitfix_xluaStateTable,value); return; }this._anchorsn = value; } }

        /// <summary>
        /// Tag 30 is written in decimal between 0x1d (29) and 0x1f (31).
        /// </summary>
        [DefaultValue(0), ProtoMember(30, IsRequired=false, Name="roomtopcode", DataFormat=DataFormat.TwosComplement)]
        public int roomtopcode { get { if (__Hitfix0_get_roomtopcode != null) { return __Hitfix0_get_roomtopcode(__Hitfix_xluaStateTable); } return this._roomtopcode; } set { if (__Hitfix0_set_roomtopcode != null) { __Hitfix0_set_roomtopcode(__Hitfix_xluaStateTable,value); return; }this._roomtopcode = value; } }

        /// <summary>
        /// Highest field number in the contract. A new member must take an unused number above 31
        /// rather than reuse any existing tag.
        /// </summary>
        [ProtoMember(0x1f, IsRequired=false, Name="wutai", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int wutai { get { if (__Hitfix0_get_wutai != null) { return __Hitfix0_get_wutai(__Hitfix_xluaStateTable); } return this._wutai; } set { if (__Hitfix0_set_wutai != null) { __Hitfix0_set_wutai(__Hitfix_xluaStateTable,value); return; }this._wutai = value; } }
    }
}
