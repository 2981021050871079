/*
 * Declares a protobuf-net response holding the two identifier fields and a ret_error_code result
 * at tag 3, all marked required, so every serialized instance carries all three tags.
 */
namespace BELROREN
{
    [ProtoBuf.ProtoContract(Name=@"CS_PacketBattleSignRes")]
    [System.Serializable]
    public class CS_PacketBattleSignRes : ProtoBuf.IExtensible
    {
        public CS_PacketBattleSignRes() {}
        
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
        private ret_error_code _res;
        /// <summary>
        /// IsRequired forces tag 3 onto the wire even when res holds its default, so the result is
        /// present in every encoded message.
        /// </summary>
        [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"res", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public ret_error_code res
        {
            get { return _res; }
            set { _res = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
