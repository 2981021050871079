/*
 * Defines a protobuf-net request that names one note by its int noteid at tag 3, after the two
 * packet identifiers; every field is a required varint.
 */
using System;
using ProtoBuf;

namespace BELROREN
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketNoteReadReq")]
    public partial class CS_PacketNoteReadReq : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Leaves all fields at their defaults, so an unset noteid is still sent, as 0, because the
        /// field is required.
        /// </summary>
        public CS_PacketNoteReadReq() {}
        
        private PacketID _id1;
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
        /// <summary>
        /// TwosComplement is the ordinary varint rather than ZigZag, so a negative id costs ten
        /// bytes.
        /// </summary>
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
