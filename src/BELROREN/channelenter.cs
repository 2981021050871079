/*
 * Two protobuf-net message contracts, a request and its matching response, each opening with the
 * same two required identifier fields at tags 1 and 2 before their own payload. The request
 * carries a channel number and an optional flag. The response carries a result code, a channel
 * number and an optional integer. Neither type has logic: callers fill them in, and the
 * protobuf-net serializer reads and writes them by tag number, not by property name.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace BELROREN
{
    [ProtoContract(Name = @"CS_PacketChannelenterReq")]
    [Serializable]
    public class CS_PacketChannelenterReq : IExtensible
    {
        private PacketID _id1;
        /// <summary>
        /// TwosComplement writes a plain varint, so a negative enum value costs ten bytes.
        /// IsRequired makes the field appear on the wire even when it holds its default.
        /// </summary>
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
        private int _channelno;
        [ProtoMember(3, IsRequired = true, Name = @"channelno", DataFormat = DataFormat.TwosComplement)]
        public int channelno
        {
            get { return _channelno; }
            set { _channelno = value; }
        }
        private bool _force;
        /// <summary>
        /// Optional with a default of false, so a false value is left off the wire, and a reader
        /// that finds no tag 4 sees false.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"force", DataFormat = DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool force
        {
            get { return _force; }
            set { _force = value; }
        }
        private IExtension extensionObject;
        /// <summary>
        /// Keeps fields with unknown tags from the incoming bytes so they survive a read-then-write
        /// round trip. The store is only created when createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [ProtoContract(Name = @"CS_PacketChannelenterRes")]
    [Serializable]
    public class CS_PacketChannelenterRes : IExtensible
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
        private ret_error_code _res;
        [ProtoMember(3, IsRequired = true, Name = @"res", DataFormat = DataFormat.TwosComplement)]
        public ret_error_code res
        {
            get { return _res; }
            set { _res = value; }
        }
        private int _channelno;
        [ProtoMember(4, IsRequired = true, Name = @"channelno", DataFormat = DataFormat.TwosComplement)]
        public int channelno
        {
            get { return _channelno; }
            set { _channelno = value; }
        }
        private int _tick;
        /// <summary>
        /// Optional with default zero: zero is not written and a missing field reads back as zero,
        /// so the reader cannot tell a sent zero from an absent field.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = @"tick", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int tick
        {
            get { return _tick; }
            set { _tick = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
