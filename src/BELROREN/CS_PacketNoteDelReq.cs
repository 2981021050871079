/*
 * A protobuf-net message that carries two packet identifiers and an int noteid. Each value is
 * bound to a fixed wire tag (1, 2 and 3) and encoded as a varint; the library's serializer reads
 * and writes the properties, and the class adds no behaviour of its own.
 */
using System;
using ProtoBuf;

namespace BELROREN
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketNoteDelReq")]
    public partial class CS_PacketNoteDelReq : global::ProtoBuf.IExtensible
    {
        public CS_PacketNoteDelReq() {}
        
        private PacketID _id1;
        /// <summary>
        /// IsRequired makes the serializer write this tag even when the value is zero, so all three
        /// tags appear in every encoded message.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return _id1; }
            set { _id1 = value; }
        }
        private PacketID2 _id2;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return _id2; }
            set { _id2 = value; }
        }
        private int _noteid;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"noteid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int noteid
        {
            get { return _noteid; }
            set { _noteid = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
