/*
 * Declares protobuf-net message contracts for request and response packets, each serialized by
 * field number rather than by member name or declaration order. Every class starts with the same
 * two required header fields, id1 (PacketID) and id2 (PacketID2), in slots 1 and 2, so a reader
 * can inspect them before handling the rest. Most response classes repeat their request's field
 * numbers and add fields after them. Each class also keeps an extension object where protobuf-net
 * stores fields it does not recognise, so those fields survive a deserialize-then-serialize round
 * trip.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace BELROREN
{
    /// <summary>
    /// Result packet for a grow purchase: the two header ids followed by an error code in slot 3.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_PacketBuyGrowRes")]
    public class CS_PacketBuyGrowRes : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Backing fields hold plain values with no validation, so any enum value, including one
        /// outside the declared members, is stored and sent as given.
        /// </summary>
        private PacketID _id1;
        /// <summary>
        /// IsRequired makes protobuf-net write this field even when it holds the default zero
        /// value, so the header is always on the wire. TwosComplement encodes the enum as a plain
        /// varint, so a negative value would take ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return _id1; }
            set { _id1 = value; }
        }
        private PacketID2 _id2;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return _id2; }
            set { _id2 = value; }
        }
        /// <summary>
        /// Holds the enum exactly as received, so a code the enum does not declare still passes
        /// through as its raw number.
        /// </summary>
        private ret_error_code _res;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ret_error_code res
        {
            get { return _res; }
            set { _res = value; }
        }
        /// <summary>
        /// Created lazily by protobuf-net when a parsed field matches no ProtoMember number here;
        /// it stays null while every parsed field is known.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Explicit interface implementation, so the extension store is reachable only through
        /// IExtensible and not as a public member of the class; createIfMissing lets callers read
        /// it without allocating.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Request carrying one required bool in slot 3 after the header ids.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_PacketHoutaiReq")]
    public class CS_PacketHoutaiReq : global::ProtoBuf.IExtensible
    {
        private PacketID _id1;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return _id1; }
            set { _id1 = value; }
        }
        private PacketID2 _id2;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return _id2; }
            set { _id2 = value; }
        }
        private bool _houtai;
        /// <summary>
        /// A bool in DataFormat.Default is a varint 0 or 1 under tag byte 0x18 (field 3, wire type
        /// 0). Because the field is required, false is still written as 0x18 0x00 instead of being
        /// left out.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"houtai", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool houtai
        {
            get { return _houtai; }
            set { _houtai = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Response with the request's three slots plus an int in slot 4. A reader that only knows
    /// slots 1 to 3 keeps slot 4 as an unknown field.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_PacketHoutaiRes")]
    public class CS_PacketHoutaiRes : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The backing fields are declared below their properties here; the ProtoMember numbers
        /// alone decide the wire layout, so moving them changes nothing that is serialized.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return _id1; }
            set { _id1 = value; }
        }
        private PacketID _id1;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return _id2; }
            set { _id2 = value; }
        }
        private PacketID2 _id2;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"houtai", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool houtai
        {
            get { return _houtai; }
            set { _houtai = value; }
        }
        /// <summary>
        /// Example encoding: usersn = 300 becomes tag 0x20 (field 4, varint) followed by 0xAC 0x02,
        /// the low seven bits 0x2C with the continuation bit set, then 0x02.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"usersn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int usersn
        {
            get { return _usersn; }
            set { _usersn = value; }
        }
        private bool _houtai;
        private int _usersn;
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Request made only of the two header ids, so its whole body is the slot 1 and slot 2 varints.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_PacketMessageBoxReq")]
    public class CS_PacketMessageBoxReq : global::ProtoBuf.IExtensible
    {
        private PacketID _id1;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return _id1; }
            set { _id1 = value; }
        }
        private PacketID2 _id2;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return _id2; }
            set { _id2 = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Response carrying a list of MessageBoxInfo entries in slot 3 after the header ids.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_PacketMessageBoxRes")]
    public class CS_PacketMessageBoxRes : global::ProtoBuf.IExtensible
    {
        private PacketID _id1;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return _id1; }
            set { _id1 = value; }
        }
        private PacketID2 _id2;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return _id2; }
            set { _id2 = value; }
        }
        /// <summary>
        /// The list is readonly and created here, so it is never null; protobuf-net adds decoded
        /// items to this same instance on deserialize instead of replacing it. A reused object
        /// therefore keeps its earlier items unless the caller clears them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<MessageBoxInfo> _messagebox = new global::System.Collections.Generic.List<MessageBoxInfo>();
        /// <summary>
        /// Repeated fields have no IsRequired flag. An empty list writes nothing, and each entry is
        /// written as its own length-prefixed record under tag byte 0x1A (field 3, wire type 2).
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name = @"messagebox", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<MessageBoxInfo> messagebox
        {
            get { return _messagebox; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Read request naming a message by its MessageType in slot 3 and an int id in slot 4.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_PacketMessageBoxReadReq")]
    public class CS_PacketMessageBoxReadReq : global::ProtoBuf.IExtensible
    {
        private PacketID _id1;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return _id1; }
            set { _id1 = value; }
        }
        private PacketID2 _id2;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return _id2; }
            set { _id2 = value; }
        }
        /// <summary>
        /// Required even when it holds the enum's zero value, so the type is always sent alongside
        /// id.
        /// </summary>
        private MessageType _messagetype;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"messagetype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public MessageType messagetype
        {
            get { return _messagetype; }
            set { _messagetype = value; }
        }
        /// <summary>
        /// Plain varint int; a negative id still encodes, but takes ten bytes because
        /// TwosComplement does not zigzag-encode.
        /// </summary>
        private int _id;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Echoes the read request's four slots with the same numbers and types, so the response can be
    /// matched to its request by messagetype and id.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_PacketMessageBoxReadRes")]
    public class CS_PacketMessageBoxReadRes : global::ProtoBuf.IExtensible
    {
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return _id1; }
            set { _id1 = value; }
        }
        private PacketID _id1;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return _id2; }
            set { _id2 = value; }
        }
        private PacketID2 _id2;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"messagetype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public MessageType messagetype
        {
            get { return _messagetype; }
            set { _messagetype = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// Backing fields gathered after the properties; this placement has no effect on
        /// serialization order, which protobuf-net takes from the member numbers.
        /// </summary>
        private MessageType _messagetype;
        private int _id;
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Header-only request, identical in wire shape to the other two-field requests; only the
    /// contract name and the id values tell them apart.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_PacketCoupleOnlineReq")]
    public class CS_PacketCoupleOnlineReq : global::ProtoBuf.IExtensible
    {
        private PacketID _id1;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return _id1; }
            set { _id1 = value; }
        }
        private PacketID2 _id2;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return _id2; }
            set { _id2 = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Another header-only request with the same two required slots; a receiver must rely on id1
    /// and id2, because the payload is otherwise indistinguishable.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_PacketAchorInfoReq")]
    public class CS_PacketAchorInfoReq : global::ProtoBuf.IExtensible
    {
        private PacketID _id1;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return _id1; }
            set { _id1 = value; }
        }
        private PacketID2 _id2;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return _id2; }
            set { _id2 = value; }
        }
        /// <summary>
        /// The same lazy extension storage as the other contracts, kept per instance so unknown
        /// fields from one packet never leak into another.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
