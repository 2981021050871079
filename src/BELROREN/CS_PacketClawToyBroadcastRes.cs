/*
 * Declares a protobuf-net response with the two identifier fields, required int fields at tags 3
 * and 4, and an optional nick string at tag 5. The constructor and DefaultValue both use an empty
 * string, so a message without tag 5 decodes with nick empty rather than null.
 */
namespace BELROREN
{
    [ProtoBuf.ProtoContract(Name=@"CS_PacketClawToyBroadcastRes")]
    [System.Serializable]
    public class CS_PacketClawToyBroadcastRes : ProtoBuf.IExtensible
    {
        public CS_PacketClawToyBroadcastRes() { _nick = global::System.String.Empty; }
        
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
        private int _usersn;
        /// <summary>
        /// TwosComplement encodes the int as a plain varint: 300 takes two bytes, but any negative
        /// value takes ten.
        /// </summary>
        [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"usersn", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int usersn
        {
            get { return _usersn; }
            set { _usersn = value; }
        }
        private int _itemid;
        [ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"itemid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int itemid
        {
            get { return _itemid; }
            set { _itemid = value; }
        }
        private string _nick;
        /// <summary>
        /// protobuf-net skips writing tag 5 when nick equals this default, so an empty nick and an
        /// absent one look the same on the wire.
        /// </summary>
        [global::System.ComponentModel.DefaultValue("")]
        [ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"nick", DataFormat = ProtoBuf.DataFormat.Default)]
        public string nick
        {
            get { return _nick; }
            set { _nick = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
