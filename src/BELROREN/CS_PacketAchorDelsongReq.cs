/*
 * Declares the protobuf-net request CS_PacketAchorDelsongReq, with the two packet identifiers in
 * tags 1 and 2 followed by musicid and usersn as required integers in tags 3 and 4. Its first
 * three tags match CS_PacketAchorAddsongReq, and it adds usersn.
 */
using System;
using ProtoBuf;

namespace BELROREN
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_PacketAchorDelsongReq")]
    public partial class CS_PacketAchorDelsongReq : global::ProtoBuf.IExtensible
    {
        public CS_PacketAchorDelsongReq()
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
        private int _musicid;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"musicid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int musicid
        {
            get { return  _musicid; }
            set { _musicid = value; }
        }
        private int _usersn;
        /// <summary>
        /// Under TwosComplement varint encoding, a negative usersn such as -1 is sign-extended to
        /// 64 bits and takes ten bytes after key 0x20, while values from 0 to 127 take one byte.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"usersn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int usersn
        {
            get { return  _usersn; }
            set { _usersn = value; }
        }

        #region IExtensible
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Extensible.GetExtensionObject creates this buffer only when createIfMissing is true, and
        /// protobuf-net keeps fields with unrecognized tags in it so they survive a read-then-write
        /// round trip.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }
}
