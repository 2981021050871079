/*
 * Declares a protobuf-net message with only the two identifier fields at tags 1 and 2; extra tags
 * read from the wire are kept in the extension slot.
 */
namespace BELROREN
{
    [ProtoBuf.ProtoContract(Name=@"CS_PacketBattleSignReq")]
    [System.Serializable]
    public class CS_PacketBattleSignReq : ProtoBuf.IExtensible
    {
        public CS_PacketBattleSignReq() {}
        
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
        /// Starts null; protobuf-net creates the buffer only when it is needed, such as when the
        /// decoder meets a tag this class does not declare.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
