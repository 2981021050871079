/*
 * Defines protobuf-net message contracts for a request/response protocol, each class being a plain
 * data holder that protobuf-net serializes by the tag numbers in its ProtoMember attributes. Every
 * message places a PacketID at tag 1 and a PacketID2 at tag 2, both encoded as varints, and adds
 * payload fields from tag 3 on. Each class also implements IExtensible, so fields it does not
 * declare are kept in a per-instance extension store rather than being dropped. The classes have
 * no behaviour of their own and need no call order beyond setting properties before serializing.
 */
using ProtoBuf;
using System;

namespace BELROREN
{
    /// <summary>
    /// Request with no payload: on the wire it holds only the two ID fields, so its size depends
    /// only on how many varint bytes the two enum values take.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CS_PacketRoomMasterCloseReq")]
    public class CS_PacketRoomMasterCloseReq : IExtensible
    {
        private PacketID _id1;
        /// <summary>
        /// IsRequired makes protobuf-net write this field even when it holds the enum's default
        /// value, so a receiver always sees tag 1.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return this._id1; }
            set { this._id1 = value; }
        }
        private PacketID2 _id2;
        [ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return this._id2; }
            set { this._id2 = value; }
        }
        /// <summary>
        /// Holds unknown fields read from the wire so they survive a read-then-write round trip; it
        /// stays null until protobuf-net asks for it.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Explicit interface member used by protobuf-net, not by callers;
        /// Extensible.GetExtensionObject creates the store only when createIfMissing is true,
        /// otherwise it may return null.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Response with no payload, field-for-field identical to its request.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CS_PacketRoomMasterCloseRes")]
    public class CS_PacketRoomMasterCloseRes : IExtensible
    {
        private PacketID _id1;
        [ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return this._id1; }
            set { this._id1 = value; }
        }
        private PacketID2 _id2;
        [ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return this._id2; }
            set { this._id2 = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Request with no payload beyond the two IDs; the value asked for comes back in the blesscost
    /// field of the matching response.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CS_PacketBlesscostReq")]
    public class CS_PacketBlesscostReq : IExtensible
    {
        private PacketID _id1;
        [ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return this._id1; }
            set { this._id1 = value; }
        }
        private PacketID2 _id2;
        [ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return this._id2; }
            set { this._id2 = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Response that carries one integer payload at tag 3 after the shared ID fields.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CS_PacketBlesscostRes")]
    public class CS_PacketBlesscostRes : IExtensible
    {
        private PacketID _id1;
        [ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return this._id1; }
            set { this._id1 = value; }
        }
        private PacketID2 _id2;
        [ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return this._id2; }
            set { this._id2 = value; }
        }
        private int _blesscost;
        /// <summary>
        /// TwosComplement uses a plain varint, so small non-negative values are compact; for
        /// example 100 is written as tag byte 0x18 (field 3, wire type 0) followed by the single
        /// byte 0x64, while any negative value takes ten bytes.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"blesscost", DataFormat = DataFormat.TwosComplement)]
        public int blesscost
        {
            get { return this._blesscost; }
            set { this._blesscost = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Request with no payload; nothing in this class carries media data.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CS_PacketPhotosMediasUpdateReq")]
    public class CS_PacketPhotosMediasUpdateReq : IExtensible
    {
        private PacketID _id1;
        [ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return this._id1; }
            set { this._id1 = value; }
        }
        private PacketID2 _id2;
        [ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return this._id2; }
            set { this._id2 = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Request whose payload is an opaque byte array rather than typed fields.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CS_PacketSdkBalanceReq")]
    public class CS_PacketSdkBalanceReq : IExtensible
    {
        private PacketID _id1;
        [ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return this._id1; }
            set { this._id1 = value; }
        }
        private PacketID2 _id2;
        [ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return this._id2; }
            set { this._id2 = value; }
        }
        private byte[] _json;
        /// <summary>
        /// Written as a length-prefixed bytes field; protobuf-net does not look inside it, so any
        /// text encoding is the sender's and receiver's concern.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"json", DataFormat = DataFormat.Default)]
        public byte[] json
        {
            get { return this._json; }
            set { this._json = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Response with a required flag and an optional string.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CS_PacketSdkBalanceRes")]
    public class CS_PacketSdkBalanceRes : IExtensible
    {
        private PacketID _id1;
        [ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return this._id1; }
            set { this._id1 = value; }
        }
        private PacketID2 _id2;
        [ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return this._id2; }
            set { this._id2 = value; }
        }
        private bool _btransferred;
        /// <summary>
        /// A bool is written as a one-byte varint, 0 or 1, and because the field is required it is
        /// sent even when false.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"btransferred", DataFormat = DataFormat.Default)]
        public bool btransferred
        {
            get { return this._btransferred; }
            set { this._btransferred = value; }
        }
        /// <summary>
        /// Initialised to the empty string so a message read without tag 4 still yields "" rather
        /// than null.
        /// </summary>
        private string _cpid = "";
        [ProtoMember(4, IsRequired = false, Name = @"cpid", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string cpid
        {
            get { return this._cpid; }
            set { this._cpid = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Request carrying two integer payloads at tags 3 and 4.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CS_PacketHongbaoSendReq")]
    public class CS_PacketHongbaoSendReq : IExtensible
    {
        private PacketID _id1;
        [ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return this._id1; }
            set { this._id1 = value; }
        }
        private PacketID2 _id2;
        [ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return this._id2; }
            set { this._id2 = value; }
        }
        private int _mcash;
        /// <summary>
        /// Same varint encoding as the other int fields; a value of 100 here is written as 0x18
        /// 0x64.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"mcash", DataFormat = DataFormat.TwosComplement)]
        public int mcash
        {
            get { return this._mcash; }
            set { this._mcash = value; }
        }
        private int _cnt;
        /// <summary>
        /// Tag 4 gives tag byte 0x20, so a count of 5 is written as 0x20 0x05; no range check is
        /// made here, so zero or negative counts pass through unchanged.
        /// </summary>
        [ProtoMember(4, IsRequired = true, Name = @"cnt", DataFormat = DataFormat.TwosComplement)]
        public int cnt
        {
            get { return this._cnt; }
            set { this._cnt = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
