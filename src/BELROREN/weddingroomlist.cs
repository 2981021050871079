/*
 * Three protobuf-net contracts share the same leading identifier fields at tags 1 and 2. The
 * request has nothing else, one response adds a repeated list of room entries, and the second
 * response type has the same shape as the request. None has logic; the serializer maps the tag
 * numbers to these properties.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace BELROREN
{
    [ProtoContract(Name = @"CS_PacketWeddingRoomlistReq")]
    [Serializable]
    public class CS_PacketWeddingRoomlistReq : IExtensible
    {
        private PacketID _id1;
        [ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return _id1; }
            set { _id1 = value; }
        }
        private PacketID2 _id2;
        [ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return _id2; }
            set { _id2 = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [ProtoContract(Name = @"CS_PacketWeddingRoomlistRes")]
    [Serializable]
    public class CS_PacketWeddingRoomlistRes : IExtensible
    {
        private PacketID _id1;
        [ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return _id1; }
            set { _id1 = value; }
        }
        private PacketID2 _id2;
        [ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return _id2; }
            set { _id2 = value; }
        }
        /// <summary>
        /// Created once with the object and exposed without a setter. Deserialization adds each
        /// tag-3 element to it, so callers change its contents rather than replacing it.
        /// </summary>
        private readonly List<PacketWeddingRoomInfo> _roominfo = new List<PacketWeddingRoomInfo>();
        /// <summary>
        /// An empty list writes no tag-3 entries, and a reader then gets an empty list, never null.
        /// </summary>
        [ProtoMember(3, Name = @"roominfo", DataFormat = DataFormat.Default)]
        public List<PacketWeddingRoomInfo> roominfo { get { return _roominfo; } }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [ProtoContract(Name = @"CS_PacketWeddingRoomUpdateRes")]
    [Serializable]
    public class CS_PacketWeddingRoomUpdateRes : IExtensible
    {
        private PacketID _id1;
        [ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return _id1; }
            set { _id1 = value; }
        }
        private PacketID2 _id2;
        [ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return _id2; }
            set { _id2 = value; }
        }
        private IExtension extensionObject;
        /// <summary>
        /// Unknown tags found when reading this message are held here so they are written back out
        /// on serialization instead of being dropped.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
