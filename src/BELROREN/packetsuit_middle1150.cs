/*
 * Defines protobuf-net message contracts for a mystery shop exchange and a room action exchange:
 * an info response, refresh and buy request/response pairs, and a room action request/response.
 * Every message begins with required fields 1 and 2, of types PacketID and PacketID2, followed by
 * its own payload. Each response also carries a ret_error_code in res. The classes hold no logic,
 * and protobuf-net reads and writes them by the numbers in their ProtoMember attributes, so those
 * numbers define the wire format, not the property names or their order. Each class keeps
 * unrecognized fields through its IExtensible extension object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace BELROREN
{
    /// <summary>
    /// Shop state message with a remaining count, two repeated fields and an optional gcash value.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_PacketMysteryShopInfoRes")]
    public class CS_PacketMysteryShopInfoRes : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Both lists are created here because their properties have no setters. protobuf-net fills
        /// a repeated field by adding to the list the getter returns, so the lists must exist
        /// before any read.
        /// </summary>
        public CS_PacketMysteryShopInfoRes() { _pid = new List<int>(); _bought = new List<bool>(); }
        private PacketID _id1;
        /// <summary>
        /// IsRequired makes protobuf-net write this field even when it holds the enum's zero value,
        /// so the receiver always sees it.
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

        private int _remaintimes;
        /// <summary>
        /// TwosComplement is the plain varint form. A negative value such as -1 takes 10 bytes on
        /// the wire, while small non-negative counts take 1 or 2 bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"remaintimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int remaintimes
        {
            get { return _remaintimes; }
            set { _remaintimes = value; }
        }

        private readonly List<int> _pid;
        /// <summary>
        /// IsPacked is not set, so each element is written with its own field-4 tag. An empty list
        /// writes nothing and reads back as an empty list.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name = @"pid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> pid
        {
            get { return _pid; }
        }

        private readonly List<bool> _bought;
        /// <summary>
        /// DataFormat.Default writes each bool as a varint of 0 or 1. Nothing in this class keeps
        /// this list the same length as pid.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, Name = @"bought", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<bool> bought
        {
            get { return _bought; }
        }

        private int _gcash;
        /// <summary>
        /// This field is optional and defaults to 0, so a value of 0 is not written and a missing
        /// field reads back as 0. The receiver therefore cannot tell an explicit 0 from an absent
        /// field.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"gcash", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int gcash
        {
            get { return _gcash; }
            set { _gcash = value; }
        }
        /// <summary>
        /// Stays null until GetExtensionObject is called with createIfMissing true. It holds fields
        /// with unknown numbers read off the wire, so they are written back when the object is
        /// serialized again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Explicit interface implementation, reachable only through an IExtensible reference. It
        /// delegates the lazy creation to Extensible.GetExtensionObject.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Request made up of only the two identifier fields, with no payload of its own.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_PacketMysteryShopRefreshReq")]
    public class CS_PacketMysteryShopRefreshReq : global::ProtoBuf.IExtensible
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
    /// Refresh reply holding a result code and an optional nextgcash value.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_PacketMysteryShopRefreshRes")]
    public class CS_PacketMysteryShopRefreshRes : global::ProtoBuf.IExtensible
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
        /// The enum travels as a varint of its underlying integer value, and it is always written
        /// because the field is required.
        /// </summary>
        private ret_error_code _res;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ret_error_code res
        {
            get { return _res; }
            set { _res = value; }
        }

        private int _nextgcash;
        /// <summary>
        /// Attribute order does not matter here. As with gcash, a value of 0 is omitted and an
        /// absent field reads as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"nextgcash", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int nextgcash
        {
            get { return _nextgcash; }
            set { _nextgcash = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Buy request that names a single item through pid.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_PacketMysteryShopBuyReq")]
    public class CS_PacketMysteryShopBuyReq : global::ProtoBuf.IExtensible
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
        /// pid here is a single required int at field 3. In the info response, pid is a repeated
        /// field at field 4, because field numbers belong to each message on its own.
        /// </summary>
        private int _pid;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"pid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pid
        {
            get { return _pid; }
            set { _pid = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Buy reply that carries pid alongside the result code.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_PacketMysteryShopBuyRes")]
    public class CS_PacketMysteryShopBuyRes : global::ProtoBuf.IExtensible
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

        private int _pid;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"pid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pid
        {
            get { return _pid; }
            set { _pid = value; }
        }

        /// <summary>
        /// The result code sits at field 4 here but at field 3 in the refresh reply, so each reader
        /// must use the numbers from its own class.
        /// </summary>
        private ret_error_code _res;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ret_error_code res
        {
            get { return _res; }
            set { _res = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Room action request in which both payload ints are required and are written even when they
    /// are 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_PacketRoomActionReq")]
    public class CS_PacketRoomActionReq : global::ProtoBuf.IExtensible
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

        private int _itemcode;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"itemcode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itemcode
        {
            get { return _itemcode; }
            set { _itemcode = value; }
        }

        /// <summary>
        /// A negative targetsn would cost 10 bytes under TwosComplement encoding.
        /// </summary>
        private int _targetsn;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"targetsn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int targetsn
        {
            get { return _targetsn; }
            set { _targetsn = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Room action reply. Only res is required, and the three ints that follow are optional.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_PacketRoomActionRes")]
    public class CS_PacketRoomActionRes : global::ProtoBuf.IExtensible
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

        private ret_error_code _res;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ret_error_code res
        {
            get { return _res; }
            set { _res = value; }
        }

        /// <summary>
        /// Optional with a default of 0, so a sourcesn of 0 is never put on the wire.
        /// </summary>
        private int _sourcesn;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"sourcesn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int sourcesn
        {
            get { return _sourcesn; }
            set { _sourcesn = value; }
        }

        /// <summary>
        /// The same name as the request's itemcode, but numbered 5 here rather than 3. Copying
        /// values between the two classes has to go by property, not by field number.
        /// </summary>
        private int _itemcode;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"itemcode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int itemcode
        {
            get { return _itemcode; }
            set { _itemcode = value; }
        }

        /// <summary>
        /// Like the two fields above, this reads back as 0 when the sender omitted it or sent 0.
        /// </summary>
        private int _targetsn;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"targetsn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int targetsn
        {
            get { return _targetsn; }
            set { _targetsn = value; }
        }
        /// <summary>
        /// Same lazy unknown-field store as in the other messages, holding state for this instance
        /// only.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
