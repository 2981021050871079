/*
 * Declares a protobuf-net message holding only two identifier fields at tags 1 and 2; any tags it
 * does not declare are kept in the extension slot and written back when the object is serialized
 * again.
 */
namespace BELROREN
{
    [ProtoBuf.ProtoContract(Name=@"CS_PacketBattleSignInfoReq")]
    [System.Serializable]
    public class CS_PacketBattleSignInfoReq : ProtoBuf.IExtensible
    {
        public CS_PacketBattleSignInfoReq() {}
        
        private PacketID _id1;
        /// <summary>
        /// IsRequired makes protobuf-net write this tag even when it holds the default value, so
        /// the receiver always finds tag 1.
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
