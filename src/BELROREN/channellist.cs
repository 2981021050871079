/*
 * Protobuf-net contracts for a channel-list request, which holds only the two identifier fields,
 * and its response, which adds two repeated lists and two optional integers. The serializer fills
 * the lists by adding to the instances created with each response object. It leaves the optional
 * integers at zero when their fields are absent.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;
namespace BELROREN
{
    [ProtoContract(Name = @"CS_PacketChannellistReq")]
    [Serializable]
    public class CS_PacketChannellistReq : IExtensible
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

    [ProtoContract(Name = @"CS_PacketChannellistRes")]
    [Serializable]
    public class CS_PacketChannellistRes : IExtensible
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
        /// Readonly with no setter: on deserialization protobuf-net appends each repeated tag-3
        /// element to this list. Reading into an object that already holds items therefore adds to
        /// them rather than replacing them.
        /// </summary>
        private readonly List<PacketChannelInfo> _channelinfo = new List<PacketChannelInfo>();
        /// <summary>
        /// No IsRequired here, and an empty list writes nothing, so a response with zero channels
        /// looks the same on the wire as one that omitted the field.
        /// </summary>
        [ProtoMember(3, Name = @"channelinfo", DataFormat = DataFormat.Default)]
        public List<PacketChannelInfo> channelinfo { get { return _channelinfo; } }
        private int _newerlevel;
        /// <summary>
        /// This field and tag 5 are both optional with default zero, so zero is never written and a
        /// missing field reads back as zero.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"newerlevel", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int newerlevel
        {
            get { return _newerlevel; }
            set { _newerlevel = value; }
        }
        private int _newerchannelcnt;
        [ProtoMember(5, IsRequired = false, Name = @"newerchannelcnt", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int newerchannelcnt
        {
            get { return _newerchannelcnt; }
            set { _newerchannelcnt = value; }
        }
        /// <summary>
        /// Works like the channel list above: readonly, filled by appending during deserialization,
        /// and empty rather than null when no tag-6 entries arrive.
        /// </summary>
        private readonly List<PacketPlanetInfo> _planet = new List<PacketPlanetInfo>();
        [ProtoMember(6, Name = @"planet", DataFormat = DataFormat.Default)]
        public List<PacketPlanetInfo> planet { get { return _planet; } }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
