/*
 * Describes a protobuf-net reply carrying two packet identifiers, a required res code of type
 * ret_error_code, and an optional shopbatch. Unlike in CS_PacketItemShopBuyReq, shopbatch here may
 * be absent from the message.
 */
namespace BELROREN
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketItemShopBuyRes")]
    public class CS_PacketItemShopBuyRes : global::ProtoBuf.IExtensible
    {
        public CS_PacketItemShopBuyRes() {
        }

        private PacketID _id1;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return _id1; }
            set { _id1 = value; }
        }
        private PacketID2 _id2;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return _id2; }
            set { _id2 = value; }
        }
        private ret_error_code _res;
        /// <summary>
        /// Because it is required, res is always written, even when it holds the enum's zero value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ret_error_code res
        {
            get { return _res; }
            set { _res = value; }
        }
        private ShopBatch _shopbatch;
        /// <summary>
        /// With DefaultValue(null), a null shopbatch is left off the wire. A reply without field 4
        /// reads back with shopbatch as it was after construction.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"shopbatch", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ShopBatch shopbatch
        {
            get { return _shopbatch; }
            set { _shopbatch = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
