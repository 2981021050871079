/*
 * Declares a protobuf-net request carrying the two identifier fields and a required int othersn at
 * tag 3; undeclared tags are kept in the extension slot.
 */
namespace BELROREN
{
    [ProtoBuf.ProtoContract(Name=@"CS_PacketItemWishInfobySNReqReq")]
    [System.Serializable]
    public class CS_PacketItemWishInfobySNReqReq : ProtoBuf.IExtensible
    {
        public CS_PacketItemWishInfobySNReqReq() {}
        
        private PacketID _id1;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return _id1; }
            set { _id1 = value; }
        }
        private PacketID2 _id2;
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return _id2; }
            set { _id2 = value; }
        }
        private int _othersn;
        /// <summary>
        /// Because it is required, tag 3 is written even when othersn is 0; as a TwosComplement
        /// varint, 0 costs one byte after the tag, while -1 costs ten.
        /// </summary>
        [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"othersn", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int othersn
        {
            get { return _othersn; }
            set { _othersn = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
