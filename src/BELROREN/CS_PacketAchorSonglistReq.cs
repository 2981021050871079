/*
 * Declares the protobuf-net request CS_PacketAchorSonglistReq, which carries only the two required
 * packet identifiers in tags 1 and 2 and no payload fields. Serializing a new instance still
 * writes both tags, holding whatever enum values id1 and id2 contain, which is zero by default.
 */
using System;
using ProtoBuf;

namespace BELROREN
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_PacketAchorSonglistReq")]
    public partial class CS_PacketAchorSonglistReq : global::ProtoBuf.IExtensible
    {
        public CS_PacketAchorSonglistReq()
        {
            

        }
        private PacketID _id1;
        /// <summary>
        /// Written as key 0x08 followed by the varint of the PacketID value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return  _id1; }
            set { _id1 = value; }
        }
        private PacketID2 _id2;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return  _id2; }
            set { _id2 = value; }
        }

    
        #region IExtensible
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }
}
