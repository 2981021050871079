/*
 * Defines protobuf-net message contracts for six record types: Partner, PersonalBoard,
 * PhotoAnimation, Pitch, RankRewardInfo and RedBag. Each class is a property bag over private
 * backing fields, and the ProtoMember numbers fix where each value sits on the wire. The classes
 * share no state. Each one keeps its own extension object, so fields this contract does not
 * declare can be held when a message is read. String fields are set to string.Empty in the
 * constructors to match their DefaultValue(""). [Hotfix] marks the types for XLua runtime
 * patching, and [Serializable] marks them for .NET serialization as well.
 */
using System;
using System.ComponentModel;
using UnityEngine;
using ProtoBuf;
using XLua;


namespace BELROREN
{
    /// <summary>
    /// The Name here is the protobuf message name. On the wire each value is identified only by its
    /// field number (1 to 8 below), so renumbering a member breaks data that was already written,
    /// while renaming a C# property does not.
    /// </summary>
    [ProtoContract(Name="Partner")]
    [System.Serializable]
    [Hotfix]
    public class Partner : IExtensible
    {
	
        private int _id;
        /// <summary>
        /// TwosComplement writes id as a plain varint. Small non-negative values take one or two
        /// bytes, but a negative value is sign-extended to 64 bits and costs ten bytes.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name="id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _name;
        /// <summary>
        /// DataFormat.Default for a string means length-prefixed UTF-8 bytes.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name="name", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        private int _face;
        [ProtoMember(3, IsRequired = false, Name="face", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int face
        {
            get { return _face; }
            set { _face = value; }
        }

        private int _hair;
        [ProtoMember(4, IsRequired = false, Name="hair", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int hair
        {
            get { return _hair; }
            set { _hair = value; }
        }

        private int _coat;
        [ProtoMember(5, IsRequired = false, Name="coat", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int coat
        {
            get { return _coat; }
            set { _coat = value; }
        }

        private int _pant;
        [ProtoMember(6, IsRequired = false, Name="pant", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int pant
        {
            get { return _pant; }
            set { _pant = value; }
        }

        private int _one;
        [ProtoMember(7, IsRequired = false, Name="one", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int one
        {
            get { return _one; }
            set { _one = value; }
        }

        private int _shoes;
        [ProtoMember(8, IsRequired = false, Name="shoes", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int shoes
        {
            get { return _shoes; }
            set { _shoes = value; }
        }

        /// <summary>
        /// Runs before deserialization fills the fields, so whatever it sets here is the value of
        /// any field the message omits.
        /// </summary>
        public Partner()
        {
            // Setting the field to "" matches DefaultValue(""). Since an empty name is never
            // written, a message read back without it still gives "" rather than null.
            _name = string.Empty;
        }

        /// <summary>
        /// Stores fields read from the wire whose numbers this contract does not declare. It stays
        /// null until GetExtensionObject is called with createIfMissing set to true.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// Delegates to Extensible.GetExtensionObject, which creates the store through the ref only
        /// when createIfMissing is true. Implementing the method explicitly keeps it off the
        /// class's public members.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Holds an int ID and a string prefabName as fields 1 and 2, with the same default and
    /// extension handling as Partner.
    /// </summary>
    [ProtoContract(Name="PersonalBoard")]
    [System.Serializable]
    [Hotfix]
    public class PersonalBoard : IExtensible
    {
	
        private int _ID;
        [ProtoMember(1, IsRequired = false, Name="ID", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        private string _prefabName;
        [ProtoMember(2, IsRequired = false, Name="prefabName", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string prefabName
        {
            get { return _prefabName; }
            set { _prefabName = value; }
        }

        /// <summary>
        /// Initialises _prefabName to "" so an omitted field 2 reads back as an empty string,
        /// matching its DefaultValue.
        /// </summary>
        public PersonalBoard()
        {
            _prefabName = string.Empty;
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Pairs an int id with the string AnimationIdle as fields 1 and 2.
    /// </summary>
    [ProtoContract(Name="PhotoAnimation")]
    [System.Serializable]
    [Hotfix]
    public class PhotoAnimation : IExtensible
    {
	
        private int _id;
        [ProtoMember(1, IsRequired = false, Name="id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _AnimationIdle;
        [ProtoMember(2, IsRequired = false, Name="AnimationIdle", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string AnimationIdle
        {
            get { return _AnimationIdle; }
            set { _AnimationIdle = value; }
        }

        /// <summary>
        /// Gives AnimationIdle the "" default that the serializer skips writing, so a round trip of
        /// an empty value yields "" again.
        /// </summary>
        public PhotoAnimation()
        {
            _AnimationIdle = string.Empty;
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Has one int key and four float members. Every float uses a fixed-width encoding, unlike the
    /// varint ints in the other contracts.
    /// </summary>
    [ProtoContract(Name="Pitch")]
    [System.Serializable]
    [Hotfix]
    public class Pitch : IExtensible
    {
	
        private int _id;
        [ProtoMember(1, IsRequired = false, Name="id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        private float _pitch;
        /// <summary>
        /// FixedSize writes the float as a 32-bit IEEE value, so a stored 0.5 always costs four
        /// bytes plus a one-byte tag. A value of 0 is not written at all because of the
        /// DefaultValue.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name="pitch", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float pitch
        {
            get { return _pitch; }
            set { _pitch = value; }
        }

        private float _FFT_size;
        [ProtoMember(3, IsRequired = false, Name="FFT_size", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float FFT_size
        {
            get { return _FFT_size; }
            set { _FFT_size = value; }
        }

        private float _overlap;
        [ProtoMember(4, IsRequired = false, Name="overlap", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float overlap
        {
            get { return _overlap; }
            set { _overlap = value; }
        }

        private float _max_channels;
        [ProtoMember(5, IsRequired = false, Name="max_channels", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float max_channels
        {
            get { return _max_channels; }
            set { _max_channels = value; }
        }

        /// <summary>
        /// The constructor is empty because every member is numeric and its CLR default already
        /// equals its DefaultValue.
        /// </summary>
        public Pitch()
        {
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Holds an int id and two strings, rankName and info1, as fields 1 to 3.
    /// </summary>
    [ProtoContract(Name="RankRewardInfo")]
    [System.Serializable]
    [Hotfix]
    public class RankRewardInfo : IExtensible
    {
	
        private int _id;
        [ProtoMember(1, IsRequired = false, Name="id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _rankName;
        [ProtoMember(2, IsRequired = false, Name="rankName", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string rankName
        {
            get { return _rankName; }
            set { _rankName = value; }
        }

        private string _info1;
        [ProtoMember(3, IsRequired = false, Name="info1", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string info1
        {
            get { return _info1; }
            set { _info1 = value; }
        }

        /// <summary>
        /// Sets both string fields to "" so that either one omitted from a message deserializes as
        /// empty rather than null.
        /// </summary>
        public RankRewardInfo()
        {
            _rankName = string.Empty;
            _info1 = string.Empty;
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Seven int fields, numbered 1 to 7, are all varint-encoded. Any member equal to 0 (for
    /// example min = 0) is left out on write and reads back as 0.
    /// </summary>
    [ProtoContract(Name="RedBag")]
    [System.Serializable]
    [Hotfix]
    public class RedBag : IExtensible
    {
	
        private int _id;
        [ProtoMember(1, IsRequired = false, Name="id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        private int _moneyType;
        [ProtoMember(2, IsRequired = false, Name="moneyType", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int moneyType
        {
            get { return _moneyType; }
            set { _moneyType = value; }
        }

        private int _Type;
        [ProtoMember(3, IsRequired = false, Name="Type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }

        private int _value;
        [ProtoMember(4, IsRequired = false, Name="value", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int value
        {
            get { return _value; }
            set { _value = value; }
        }

        private int _min;
        [ProtoMember(5, IsRequired = false, Name="min", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int min
        {
            get { return _min; }
            set { _min = value; }
        }

        private int _max;
        [ProtoMember(6, IsRequired = false, Name="max", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int max
        {
            get { return _max; }
            set { _max = value; }
        }

        private int _num;
        [ProtoMember(7, IsRequired = false, Name="num", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int num
        {
            get { return _num; }
            set { _num = value; }
        }

        /// <summary>
        /// Needs no body, since each int backing field already starts at 0, which matches every
        /// DefaultValue in this class.
        /// </summary>
        public RedBag()
        {
        }

        /// <summary>
        /// Like the other contracts, RedBag owns a private extension store reached only through
        /// IExtensible.GetExtensionObject.
        /// </summary>
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
