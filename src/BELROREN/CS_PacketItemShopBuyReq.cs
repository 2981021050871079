/*
 * Describes a protobuf-net message carrying two packet identifiers, a required shopbatch and an
 * optional itemcode. It only holds data, and the serializer fills and reads it through member
 * numbers 1 to 4.
 */
namespace BELROREN
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketItemShopBuyReq")]
    public class CS_PacketItemShopBuyReq : global::ProtoBuf.IExtensible
    {
        public CS_PacketItemShopBuyReq() {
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
        private ShopBatch _shopbatch;
        /// <summary>
        /// Being required, shopbatch is always written. The constructor gives it no value, so the
        /// sender must set it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"shopbatch", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public ShopBatch shopbatch
        {
            get { return _shopbatch; }
            set { _shopbatch = value; }
        }
        private int _itemcode;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"itemcode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int itemcode
        {
            get { return _itemcode; }
            set { _itemcode = value; }
        }

        /// <summary>
        /// Holds fields whose numbers this class doesn't declare, met during deserialization, so
        /// they survive a round trip. GetExtensionObject creates this store only when
        /// createIfMissing is true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
