/*
 * Defines a reply that pairs the id1 and id2 header with a serverid and a playercnt, both required
 * ints. Tags 3 and 4 carry no DefaultValue and are marked required, so protobuf-net writes them on
 * every send. A count of zero therefore still appears on the wire.
 */
using System;
using ProtoBuf;
namespace BELROREN
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "CS_PacketToolPlayerCntRes")]
    public class CS_PacketToolPlayerCntRes : global::ProtoBuf.IExtensible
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
        private int _serverid;
        /// <summary>
        /// TwosComplement writes the int as a plain varint. A value of 5 takes one byte, but a
        /// negative value is sign-extended to 64 bits and takes ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = "serverid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int serverid
        {
            get
            {
                return this._serverid;
            }
            set
            {
                this._serverid = value;
            }
        }
        private int _playercnt;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = "playercnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int playercnt
        {
            get
            {
                return this._playercnt;
            }
            set
            {
                this._playercnt = value;
            }
        }
        /// <summary>
        /// Unknown tags read into this message are kept here and written back out on the next
        /// serialize.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
