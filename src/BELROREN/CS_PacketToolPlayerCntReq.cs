/*
 * Defines a request message made only of the two required header tags, id1 and id2, so its entire
 * content is that pair of enum values. protobuf-net writes and reads it from the attributes.
 */
using System;
using ProtoBuf;
namespace BELROREN
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "CS_PacketToolPlayerCntReq")]
    public class CS_PacketToolPlayerCntReq : global::ProtoBuf.IExtensible
    {
        private PacketID _id1;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get
            {
                return this._id1;
            }
            set
            {
                this._id1 = value;
            }
        }
        private PacketID2 _id2;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = "id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get
            {
                return this._id2;
            }
            set
            {
                this._id2 = value;
            }
        }
        /// <summary>
        /// Keeps any unknown tags that were read, so a rewrite of this message passes them on. It
        /// is allocated only on demand.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
