/*
 * Declares a protobuf-net response whose only content is the two identifier fields at tags 1 and
 * 2, both always written; undeclared tags go to the extension slot.
 */
namespace BELROREN
{
    [ProtoBuf.ProtoContract(Name=@"CS_PacketBindMobileRes")]
    [System.Serializable]
    public class CS_PacketBindMobileRes : ProtoBuf.IExtensible
    {
        public CS_PacketBindMobileRes() {}
        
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
        /// <summary>
        /// ProtoBuf.Extensible allocates this only when createIfMissing is true; with false and
        /// nothing stored, it returns null.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
