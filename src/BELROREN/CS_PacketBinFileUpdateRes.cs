/*
 * Declares a protobuf-net response made up only of the two identifier fields at tags 1 and 2, with
 * no payload; any undeclared tags it receives are kept in the extension slot and emitted again on
 * reserialization.
 */
namespace BELROREN
{
    [ProtoBuf.ProtoContract(Name=@"CS_PacketBinFileUpdateRes")]
    [System.Serializable]
    public class CS_PacketBinFileUpdateRes : ProtoBuf.IExtensible
    {
        public CS_PacketBinFileUpdateRes() {}
        
        private PacketID _id1;
        /// <summary>
        /// IsRequired puts this tag on the wire even when it holds the default.
        /// </summary>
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
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
