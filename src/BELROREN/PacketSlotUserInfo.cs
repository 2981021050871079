/*
 * Carries one slot's state as a protobuf-net message with twenty tagged members: enums, flags, two
 * nested messages, six fixed-size floats, ints and two repeated lists, plus an extension slot for
 * unknown tags. A serializer fills or reads the properties by tag number, and the type holds no
 * logic beyond storage. An optional member equal to its DefaultValueAttribute is left off the
 * wire. A member missing from incoming data keeps its starting value, which for every enum except
 * flystate is the enum's zero value.
 */
using System.ComponentModel;
using System.Collections.Generic;

#pragma warning disable CS1591, CS0612, NU1605, CS3021, IDE1006
namespace BELROREN
{
    [global::ProtoBuf.ProtoContract(Name = @"PacketSlotUserInfo")]
    [global::System.Serializable]
    [XLua.Hotfix]

    public class PacketSlotUserInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The constructor does nothing. baseinfo and guildinfo start null, the lists start empty
        /// from their initializers, and flystate gets STATE_FLY from its field initializer.
        /// </summary>
        public PacketSlotUserInfo()
        {
        }

        /// <summary>
        /// No initializer here, so the starting value is the enum's zero value. Tag 1 is omitted on
        /// write only when the value equals STATE_EMPTY, so a fresh instance writes it unless
        /// STATE_EMPTY is that zero value.
        /// </summary>
        private BELROREN.SLOT_STATE _slotstate;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"slotstate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(SLOT_STATE.STATE_EMPTY)]
        public BELROREN.SLOT_STATE slotstate
        {
            get { return _slotstate; }
            set { _slotstate = value; }
        }

        private bool _ismaster;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ismaster", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(false)]
        public bool ismaster
        {
            get { return _ismaster; }
            set { _ismaster = value; }
        }

        /// <summary>
        /// Nested message written length-delimited under tag 3. Null is the default, so it is
        /// omitted when unset and stays null after decoding data without tag 3. Readers need a null
        /// check before touching its members.
        /// </summary>
        private BELROREN.PacketBaseInfo _baseinfo;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"baseinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public BELROREN.PacketBaseInfo baseinfo
        {
            get { return _baseinfo; }
            set { _baseinfo = value; }
        }

        /// <summary>
        /// Repeated message list filled through the getter. Each PacketItemInfo goes on the wire as
        /// its own length-delimited entry, and decoding into a non-empty instance adds to the items
        /// already present.
        /// </summary>
        private readonly global::System.Collections.Generic.List<BELROREN.PacketItemInfo> _iteminfo = new global::System.Collections.Generic.List<BELROREN.PacketItemInfo>();
        [global::ProtoBuf.ProtoMember(4, Name=@"iteminfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<BELROREN.PacketItemInfo> iteminfo
        {
            get { return _iteminfo; }
        }

        /// <summary>
        /// Same rules as baseinfo: null by default, omitted when null, and still null after
        /// decoding data that lacks tag 5.
        /// </summary>
        private BELROREN.PacketGuildInfo _guildinfo;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"guildinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public BELROREN.PacketGuildInfo guildinfo
        {
            get { return _guildinfo; }
            set { _guildinfo = value; }
        }

        private bool _ready;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"ready", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(false)]
        public bool ready
        {
            get { return _ready; }
            set { _ready = value; }
        }

        /// <summary>
        /// Same zero-value caveat as slotstate, here with TEAM_SINGLE as the value the serializer
        /// skips.
        /// </summary>
        private BELROREN.TEAMIDX _teamidx;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"teamidx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(TEAMIDX.TEAM_SINGLE)]
        public BELROREN.TEAMIDX teamidx
        {
            get { return _teamidx; }
            set { _teamidx = value; }
        }

        /// <summary>
        /// FixedSize writes the float as four bytes whatever its value. 0.0 equals the default and
        /// is skipped, so a value of exactly zero cannot be told apart on the wire from one never
        /// set.
        /// </summary>
        private float _posx;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"posx", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValueAttribute(default(float))]
        public float posx
        {
            get { return _posx; }
            set { _posx = value; }
        }

        private float _posy;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"posy", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValueAttribute(default(float))]
        public float posy
        {
            get { return _posy; }
            set { _posy = value; }
        }

        private float _posz;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"posz", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValueAttribute(default(float))]
        public float posz
        {
            get { return _posz; }
            set { _posz = value; }
        }

        /// <summary>
        /// dirx, diry and dirz follow the same four-byte and zero-skipping rules as posx, posy and
        /// posz. Nothing here normalizes or checks them.
        /// </summary>
        private float _dirx;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"dirx", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValueAttribute(default(float))]
        public float dirx
        {
            get { return _dirx; }
            set { _dirx = value; }
        }

        private float _diry;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"diry", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValueAttribute(default(float))]
        public float diry
        {
            get { return _diry; }
            set { _diry = value; }
        }

        private float _dirz;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"dirz", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValueAttribute(default(float))]
        public float dirz
        {
            get { return _dirz; }
            set { _dirz = value; }
        }

        /// <summary>
        /// 0 matches the default and is not written. A negative action costs ten bytes, as with any
        /// TwosComplement int.
        /// </summary>
        private int _action;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"action", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int action
        {
            get { return _action; }
            set { _action = value; }
        }

        /// <summary>
        /// No initializer, so the field starts at the enum's zero value, while only STAFF_NONE is
        /// skipped on write.
        /// </summary>
        private BELROREN.WEDDING_STAFF _staff;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"staff", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(WEDDING_STAFF.STAFF_NONE)]
        public BELROREN.WEDDING_STAFF staff
        {
            get { return _staff; }
            set { _staff = value; }
        }

        private BELROREN.SOCIAL_ROOM_POS _pos;
        /// <summary>
        /// From tag 16 on, the field key no longer fits in one byte: 16 &lt;&lt; 3 is 128, which
        /// needs two varint bytes. Members 16 to 20 therefore each cost one more key byte than tags
        /// 1 to 15.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(SOCIAL_ROOM_POS.POS_NONE)]
        public BELROREN.SOCIAL_ROOM_POS pos
        {
            get { return _pos; }
            set { _pos = value; }
        }

        private int _point;
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int point
        {
            get { return _point; }
            set { _point = value; }
        }

        /// <summary>
        /// Unlike the other enum members, this one is initialized to the same value its
        /// DefaultValueAttribute names. A new instance therefore omits tag 18 on write, and a
        /// message without tag 18 decodes to STATE_FLY.
        /// </summary>
        private BELROREN.FLY_STATE _flystate = FLY_STATE.STATE_FLY;
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"flystate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(FLY_STATE.STATE_FLY)]
        public BELROREN.FLY_STATE flystate
        {
            get { return _flystate; }
            set { _flystate = value; }
        }

        /// <summary>
        /// Repeated ints with no setter, appended on decode and written one tagged element at a
        /// time. Nothing here links its contents to driversn.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _passengersn = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(19, Name=@"passengersn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> passengersn
        {
            get { return _passengersn; }
        }

        /// <summary>
        /// 0 matches the default and is not written, so 0 and an absent tag 20 read back the same.
        /// </summary>
        private int _driversn;
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"driversn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int driversn
        {
            get { return _driversn; }
            set { _driversn = value; }
        }
        /// <summary>
        /// Keeps wire fields with tags this class does not declare, so re-serializing a decoded
        /// instance carries them along. It stays null until requested with createIfMissing set.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Reachable only through an IExtensible reference. With createIfMissing false, the helper
        /// can return null when no unknown fields were stored.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}

#pragma warning restore CS1591, CS0612, NU1605, CS3021, IDE1006
