/*
 * Declares the protobuf-net request CS_PacketAchorShowReq, with the two packet identifiers in tags
 * 1 and 2, an int slot in tag 3 and an EPOS value in tag 4. All four are required and so are
 * always written.
 */
using System;
using ProtoBuf;

namespace BELROREN
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_PacketAchorShowReq")]
    public partial class CS_PacketAchorShowReq : global::ProtoBuf.IExtensible
    {
        public CS_PacketAchorShowReq()
        {
        }
        private PacketID _id1;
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
        private int _slot;
        /// <summary>
        /// A slot of 1 encodes as key 0x18 followed by 0x01, while values from 128 up spill into a
        /// second varint byte, so 200 gives 0xC8 0x01.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"slot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int slot
        {
            get { return  _slot; }
            set { _slot = value; }
        }
        private EPOS _pos;
        /// <summary>
        /// EPOS is written as the varint of its underlying integer under key 0x20.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public EPOS pos
        {
            get { return  _pos; }
            set { _pos = value; }
        }

        #region IExtensible
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }
}
