/*
 * Defines a protobuf-net message that carries a flat set of optional values: twenty-three ints and
 * two bools. Each value sits in a private field behind a plain get/set property that is tagged
 * with a fixed field number. The serializer reads the ProtoMember attributes to map each property
 * to its wire tag, writing ints as varints and bools as 0 or 1. Any field equal to its declared
 * default is left off the wire, so after reading, a zero or false cannot be told apart from an
 * absent field. Unknown tags met while reading go into the extension object instead of being
 * dropped.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace BELROREN
{
    /// <summary>
    /// The contract name is the message name at the schema level, separate from the .NET class
    /// name. Serializable is a plain .NET marker that has no effect on the protobuf mapping.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"PacketUpdateInfo")]
    [global::System.Serializable]
    public class PacketUpdateInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Every backing field starts at its type's default, 0 or false, which matches the
        /// DefaultValue on its property. A freshly built instance therefore serializes to an empty
        /// message, apart from any extension data.
        /// </summary>
        private int _gcash = default(int);
        private int _mcash = default(int);
        private int _level = default(int);
        private int _exp = default(int);
        private int _charmlevel = default(int);
        private int _charmexp = default(int);
        private int _popularlevel = default(int);
        private int _popularexp = default(int);
        private int _consumelevel = default(int);
        private int _consumeexp = default(int);
        private int _tili = default(int);
        private int _tilinextsec = default(int);
        private int _lottery = default(int);
        private bool _acceptbill = default(bool);
        private bool _acceptconfess = default(bool);
        private int _viplevel = default(int);
        private int _dcash = default(int);
        private int _closelevel = default(int);
        private int _wcash = default(int);
        private int _gameround = default(int);
        private int _roomtopcode = default(int);
        private int _roomtopsec = default(int);
        private int _defaultskin = default(int);
        private int _skin = default(int);
        private int _skindate = default(int);
        /// <summary>
        /// Holds fields read from the wire whose tags match no member here. It stays null until the
        /// library asks for it with createIfMissing set to true, and it is written back out on
        /// serialization, so round-tripping a message from a newer schema keeps those fields.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// This explicit interface implementation is reachable only through an IExtensible
        /// reference. Extensible.GetExtensionObject creates the store through the ref parameter on
        /// first demand; otherwise it returns the existing store, or null when none exists and
        /// creation was not asked for.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        /// <summary>
        /// IsRequired false together with DefaultValue 0 means gcash is written only when it is
        /// nonzero. The reader sees 0 whether the sender sent 0 or sent nothing. Tag 4 is the
        /// field's identity on the wire, and numbering in this contract starts there, so changing a
        /// tag breaks exchange with peers using the same schema.
        /// </summary>
        [DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"gcash", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int gcash
        {
            get {return _gcash;}
            // Setters accept any int without range checks, and the class enforces no relation
            // between any two of its properties.
            set {_gcash = value;}
        }
        /// <summary>
        /// TwosComplement writes the int as a plain varint. A small non-negative value such as 5
        /// takes one byte, while any negative value is sign-extended to 64 bits and takes ten
        /// bytes.
        /// </summary>
        [DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"mcash", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int mcash
        {
            get {return _mcash;}
            set {_mcash = value;}
        }
        [DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int level
        {
            get {return _level;}
            set {_level = value;}
        }
        [DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int exp
        {
            get {return _exp;}
            set {_exp = value;}
        }
        [DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"charmlevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int charmlevel
        {
            get {return _charmlevel;}
            set {_charmlevel = value;}
        }
        [DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"charmexp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int charmexp
        {
            get {return _charmexp;}
            set {_charmexp = value;}
        }
        [DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"popularlevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int popularlevel
        {
            get {return _popularlevel;}
            set {_popularlevel = value;}
        }
        [DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"popularexp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int popularexp
        {
            get {return _popularexp;}
            set {_popularexp = value;}
        }
        [DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"consumelevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int consumelevel
        {
            get {return _consumelevel;}
            set {_consumelevel = value;}
        }
        [DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"consumeexp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int consumeexp
        {
            get {return _consumeexp;}
            set {_consumeexp = value;}
        }
        [DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"tili", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int tili
        {
            get {return _tili;}
            set {_tili = value;}
        }
        [DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"tilinextsec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int tilinextsec
        {
            get {return _tilinextsec;}
            set {_tilinextsec = value;}
        }
        [DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"lottery", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int lottery
        {
            get {return _lottery;}
            set {_lottery = value;}
        }
        /// <summary>
        /// Bools use DataFormat.Default and are encoded as a varint 0 or 1. Because the default is
        /// false, only true is ever written, and a cleared flag reaches the reader as an absent
        /// field.
        /// </summary>
        [DefaultValue(default(bool))]
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"acceptbill", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool acceptbill
        {
            get {return _acceptbill;}
            set {_acceptbill = value;}
        }
        [DefaultValue(default(bool))]
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"acceptconfess", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool acceptconfess
        {
            get {return _acceptconfess;}
            set {_acceptconfess = value;}
        }
        [DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"viplevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int viplevel
        {
            get {return _viplevel;}
            set {_viplevel = value;}
        }
        [DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"dcash", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int dcash
        {
            get {return _dcash;}
            set {_dcash = value;}
        }
        [DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"closelevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int closelevel
        {
            get {return _closelevel;}
            set {_closelevel = value;}
        }
        [DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"wcash", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int wcash
        {
            get {return _wcash;}
            set {_wcash = value;}
        }
        [DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"gameround", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int gameround
        {
            get {return _gameround;}
            set {_gameround = value;}
        }
        [DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"roomtopcode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int roomtopcode
        {
            get {return _roomtopcode;}
            set {_roomtopcode = value;}
        }
        [DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"roomtopsec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int roomtopsec
        {
            get {return _roomtopsec;}
            set {_roomtopsec = value;}
        }
        [DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"defaultskin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int defaultskin
        {
            get {return _defaultskin;}
            set {_defaultskin = value;}
        }
        [DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"skin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int skin
        {
            get {return _skin;}
            set {_skin = value;}
        }
        /// <summary>
        /// Tag 28 is the highest tag in this contract. Tags must stay unique across all members, so
        /// a new field needs an unused number rather than one already taken here.
        /// </summary>
        [DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"skindate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int skindate
        {
            get {return _skindate;}
            set {_skindate = value;}
        }
    }
}
