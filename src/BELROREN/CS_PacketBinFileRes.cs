/*
 * Describes a protobuf-net message that pairs two packet identifiers and a configtype value with
 * optional crc32, orglen, prop, buf and fn members. The class only holds data. protobuf-net fills
 * and reads its properties through the ProtoMember attributes, matching each one by its field
 * number, 1 to 8. Nothing in the class checks how crc32, orglen and the byte arrays relate, so the
 * code that builds or reads the message must keep them consistent.
 */
namespace BELROREN
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketBinFileRes")]
    public class CS_PacketBinFileRes : global::ProtoBuf.IExtensible
    {
        public CS_PacketBinFileRes() {
            // Starting fn at string.Empty matches its DefaultValue of "". An unset fn is therefore
            // left off the wire, and a message without field 8 reads back with an empty string
            // rather than null.
            _fn = string.Empty;
        }

        private PacketID _id1;
        /// <summary>
        /// IsRequired makes protobuf-net write id1 even when it holds the enum's zero value.
        /// TwosComplement writes it as a plain varint, where any negative value costs ten bytes.
        /// </summary>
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
        private int _configtype;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"configtype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int configtype
        {
            get { return _configtype; }
            set { _configtype = value; }
        }
        private int _crc32;
        /// <summary>
        /// Optional with a default of 0. A crc32 of 0 is not written, and a missing field 4 leaves
        /// it at 0, so 0 and absent can't be told apart; orglen behaves the same way.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"crc32", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int crc32
        {
            get { return _crc32; }
            set { _crc32 = value; }
        }
        private int _orglen;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"orglen", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int orglen
        {
            get { return _orglen; }
            set { _orglen = value; }
        }
        private byte[] _prop;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"prop", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public byte[] prop
        {
            get { return _prop; }
            set { _prop = value; }
        }
        private byte[] _buf;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public byte[] buf
        {
            get { return _buf; }
            set { _buf = value; }
        }
        private string _fn;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"fn", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string fn
        {
            get { return _fn; }
            set { _fn = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
