/*
 * Describes a protobuf-net message with two packet identifiers and five required members:
 * targetsn, shopbatch, title and content. It also has optional itemcode, noteid and wishid
 * numbers. The class only holds data. protobuf-net matches each property to its field number, 1 to
 * 9, when writing or reading, and nothing in the class checks the values.
 */
namespace BELROREN
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketItemShopSendReq")]
    public class CS_PacketItemShopSendReq : global::ProtoBuf.IExtensible
    {
        public CS_PacketItemShopSendReq() {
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
        private int _targetsn;
        /// <summary>
        /// targetsn is a required plain varint. A value such as 1000 takes two bytes, since it
        /// exceeds the 127 that fit in one, while any negative value takes ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"targetsn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int targetsn
        {
            get { return _targetsn; }
            set { _targetsn = value; }
        }
        private ShopBatch _shopbatch;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"shopbatch", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public ShopBatch shopbatch
        {
            get { return _shopbatch; }
            set { _shopbatch = value; }
        }
        private string _title;
        /// <summary>
        /// Unlike fn in CS_PacketBinFileRes, title and content get no constructor value, so both
        /// stay null until the sender sets them.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string title
        {
            get { return _title; }
            set { _title = value; }
        }
        private string _content;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string content
        {
            get { return _content; }
            set { _content = value; }
        }
        private int _itemcode;
        /// <summary>
        /// itemcode, noteid and wishid each default to 0. A value of 0 is not written, and a
        /// missing field reads as 0, so a receiver can't tell a sent 0 from an absent field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"itemcode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int itemcode
        {
            get { return _itemcode; }
            set { _itemcode = value; }
        }
        private int _noteid;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"noteid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int noteid
        {
            get { return _noteid; }
            set { _noteid = value; }
        }
        private int _wishid;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"wishid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int wishid
        {
            get { return _wishid; }
            set { _wishid = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
