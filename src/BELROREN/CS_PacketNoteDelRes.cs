/*
 * Encodes a protobuf-net message whose fields match the delete request one for one: two packet
 * identifiers at tags 1 and 2 and an int noteid at tag 3. All three are required varints, and
 * there is no result-code field.
 */
using System;
using ProtoBuf;

namespace BELROREN
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketNoteDelRes")]
    public partial class CS_PacketNoteDelRes : global::ProtoBuf.IExtensible
    {
        public CS_PacketNoteDelRes() {}
        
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
        /// TwosComplement writes the int as a plain varint, not ZigZag. A negative noteid such as
        /// -1 therefore takes ten bytes on the wire, while small positive ids take one or two.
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
