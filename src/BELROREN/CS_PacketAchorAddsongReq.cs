/*
 * Declares the protobuf-net request message CS_PacketAchorAddsongReq, with the two packet
 * identifiers in tags 1 and 2 and a music id in tag 3. Callers set the properties and pass the
 * object to protobuf-net, and the class holds nothing beyond field storage and an extension
 * buffer.
 */
using System;
using ProtoBuf;

namespace BELROREN
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_PacketAchorAddsongReq")]
    public partial class CS_PacketAchorAddsongReq : global::ProtoBuf.IExtensible
    {
        public CS_PacketAchorAddsongReq()
        {
        }
        private PacketID _id1;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return  _id1; }
            set { _id1 = value; }
        }
        private PacketID2 _id2;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return  _id2; }
            set { _id2 = value; }
        }
        private int _musicid;
        /// <summary>
        /// Because IsRequired is set, even a zero id is written: musicid 0 goes out as key 0x18
        /// (tag 3 shifted left 3, wire type 0) and then a single 0x00 byte.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"musicid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int musicid
        {
            get { return  _musicid; }
            set { _musicid = value; }
        }

        #region IExtensible
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }
}
