/*
 * Declares a protobuf-net response that carries a required int othersn at tag 3 alongside the two
 * identifier fields, plus a repeated WishInfo collection at tag 4. The collection has no setter,
 * so decoding adds items to the list the constructor creates.
 */
namespace BELROREN
{
    [ProtoBuf.ProtoContract(Name=@"CS_PacketItemWishInfobySNReqRes")]
    [System.Serializable]
    public class CS_PacketItemWishInfobySNReqRes : ProtoBuf.IExtensible
    {
        /// <summary>
        /// Creating the list here is what lets protobuf-net fill the getter-only wishinfo, and
        /// callers never see it null.
        /// </summary>
        public CS_PacketItemWishInfobySNReqRes() { _wishinfo = new global::System.Collections.Generic.List<WishInfo>(); }
        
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
        [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"othersn", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int othersn
        {
            get { return _othersn; }
            set { _othersn = value; }
        }
        private readonly global::System.Collections.Generic.List<WishInfo> _wishinfo;
        /// <summary>
        /// An empty list emits nothing for tag 4, so zero entries and a missing tag decode alike.
        /// </summary>
        [ProtoBuf.ProtoMember(4, Name=@"wishinfo", DataFormat = ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<WishInfo> wishinfo
        {
            get { return _wishinfo; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
