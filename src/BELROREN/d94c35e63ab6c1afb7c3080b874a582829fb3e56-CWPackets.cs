/*
 * Defines protobuf-net message contracts that are serialized to the wire and read back from it.
 * Every class starts with the same two required tags, id1 and id2, followed by its own payload
 * fields. Each response class repeats its request's value under a higher tag and adds usersn in
 * front of it. Each class also keeps fields it does not recognise in a private extension object
 * through IExtensible, so a message decoded and re-encoded keeps data added by a newer peer.
 */
using System;
using ProtoBuf;

namespace BELROREN
{
    /// <summary>
    /// The tag numbers are the wire identity of each field. Renumbering or reusing a tag breaks
    /// decoding by any peer built against the current numbers, while renaming a property does not.
    /// </summary>
    [Serializable]
    [ProtoContract(Name = "CS_PacketPetRenameRes")]
    public class CS_PacketPetRenameRes : IExtensible
    {
        /// <summary>
        /// TwosComplement writes the member's numeric value as a plain varint, so a negative value
        /// always takes ten bytes. IsRequired makes the field be written even when it holds the
        /// default zero.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = "id1", DataFormat = DataFormat.TwosComplement)]
        public PacketID id1 { get; set; }

        [ProtoMember(2, IsRequired = true, Name = "id2", DataFormat = DataFormat.TwosComplement)]
        public PacketID2 id2 { get; set; }

        [ProtoMember(3, IsRequired = true, Name = "res", DataFormat = DataFormat.TwosComplement)]
        public ret_error_code res { get; set; }

        [ProtoMember(4, IsRequired = true, Name = "petuid", DataFormat = DataFormat.TwosComplement)]
        public int petuid { get; set; }

        /// <summary>
        /// DataFormat.Default for a string writes a length prefix and then UTF-8 bytes. For
        /// example, "abc" becomes key byte 42 ((5 &lt;&lt; 3) | 2), then length 3, then the three
        /// bytes.
        /// </summary>
        [ProtoMember(5, IsRequired = true, Name = "name", DataFormat = DataFormat.Default)]
        public string name { get; set; }

        /// <summary>
        /// This is an explicit interface implementation, so it stays off the public surface.
        /// protobuf-net calls it to store unknown fields during decoding and to write them back out
        /// when encoding. With createIfMissing false it returns the current object, which may be
        /// null.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        /// <summary>
        /// This stays null until an unknown field arrives or an extension object is requested with
        /// createIfMissing true.
        /// </summary>
        private IExtension extensionObject;
    }


    /// <summary>
    /// The message carries nothing beyond the two identifier tags, so the message type alone
    /// conveys the request.
    /// </summary>
    [Serializable]
    [ProtoContract(Name = "CS_PacketUpdateMoneyReq")]
    public class CS_PacketUpdateMoneyReq : IExtensible
    {
        [ProtoMember(1, IsRequired = true, Name = "id1", DataFormat = DataFormat.TwosComplement)]
        public PacketID id1 { get; set; }

        [ProtoMember(2, IsRequired = true, Name = "id2", DataFormat = DataFormat.TwosComplement)]
        public PacketID2 id2 { get; set; }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        private IExtension extensionObject;
    }


    [Serializable]
    [ProtoContract(Name = "CS_PacketIAMKAReq")]
    public class CS_PacketIAMKAReq : IExtensible
    {
        [ProtoMember(1, IsRequired = true, Name = "id1", DataFormat = DataFormat.TwosComplement)]
        public PacketID id1 { get; set; }

        [ProtoMember(2, IsRequired = true, Name = "id2", DataFormat = DataFormat.TwosComplement)]
        public PacketID2 id2 { get; set; }

        [ProtoMember(3, IsRequired = true, Name = "level", DataFormat = DataFormat.TwosComplement)]
        public int level { get; set; }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        private IExtension extensionObject;
    }


    /// <summary>
    /// Here level sits at tag 4 instead of tag 3 as in the request, so the two classes cannot
    /// decode each other's bytes.
    /// </summary>
    [Serializable]
    [ProtoContract(Name = "CS_PacketIAMKARes")]
    public class CS_PacketIAMKARes : IExtensible
    {
        [ProtoMember(1, IsRequired = true, Name = "id1", DataFormat = DataFormat.TwosComplement)]
        public PacketID id1 { get; set; }

        [ProtoMember(2, IsRequired = true, Name = "id2", DataFormat = DataFormat.TwosComplement)]
        public PacketID2 id2 { get; set; }

        [ProtoMember(3, IsRequired = true, Name = "usersn", DataFormat = DataFormat.TwosComplement)]
        public int usersn { get; set; }

        [ProtoMember(4, IsRequired = true, Name = "level", DataFormat = DataFormat.TwosComplement)]
        public int level { get; set; }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        private IExtension extensionObject;
    }

    [Serializable]
    [ProtoContract(Name = "CS_PacketSendComboReq")]
    public class CS_PacketSendComboReq : IExtensible
    {
        [ProtoMember(1, IsRequired = true, Name = "id1", DataFormat = DataFormat.TwosComplement)]
        public PacketID id1 { get; set; }

        [ProtoMember(2, IsRequired = true, Name = "id2", DataFormat = DataFormat.TwosComplement)]
        public PacketID2 id2 { get; set; }

        [ProtoMember(3, IsRequired = true, Name = "num", DataFormat = DataFormat.TwosComplement)]
        public int num { get; set; }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        private IExtension extensionObject;
    }

    /// <summary>
    /// This follows the same layout as the other response, with usersn at tag 3 and the echoed
    /// value moved to tag 4.
    /// </summary>
    [Serializable]
    [ProtoContract(Name = "CS_PacketSendComboRes")]
    public class CS_PacketSendComboRes : IExtensible
    {
        [ProtoMember(1, IsRequired = true, Name = "id1", DataFormat = DataFormat.TwosComplement)]
        public PacketID id1 { get; set; }

        [ProtoMember(2, IsRequired = true, Name = "id2", DataFormat = DataFormat.TwosComplement)]
        public PacketID2 id2 { get; set; }

        [ProtoMember(3, IsRequired = true, Name = "usersn", DataFormat = DataFormat.TwosComplement)]
        public int usersn { get; set; }

        [ProtoMember(4, IsRequired = true, Name = "num", DataFormat = DataFormat.TwosComplement)]
        public int num { get; set; }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        private IExtension extensionObject;
    }

    [Serializable]
    [ProtoContract(Name = "CS_PacketSendShowtimeReq")]
    public class CS_PacketSendShowtimeReq : IExtensible
    {
        [ProtoMember(1, IsRequired = true, Name = "id1", DataFormat = DataFormat.TwosComplement)]
        public PacketID id1 { get; set; }
        
        [ProtoMember(2, IsRequired = true, Name = "id2", DataFormat = DataFormat.TwosComplement)]
        public PacketID2 id2 { get; set; }
        
        /// <summary>
        /// A bool is written as a varint 0 or 1. Because the field is required, false is still
        /// sent, as key byte 24 ((3 &lt;&lt; 3) | 0) followed by 0.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = "isok", DataFormat = DataFormat.Default)]
        public bool isok { get; set; }
        
        [ProtoMember(4, IsRequired = true, Name = "isfinal", DataFormat = DataFormat.Default)]
        public bool isfinal { get; set; }
        
        /// <summary>
        /// The key byte for this field is 40 ((5 &lt;&lt; 3) | 0), followed by the varint of order.
        /// </summary>
        [ProtoMember(5, IsRequired = true, Name = "order", DataFormat = DataFormat.TwosComplement)]
        public int order { get; set; }
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
        
        private IExtension extensionObject;
    }
}
