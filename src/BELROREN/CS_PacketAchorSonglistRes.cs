/*
 * Declares the protobuf-net response CS_PacketAchorSonglistRes, with the two packet identifiers
 * and a repeated list of AnchorSong entries in tag 3. It follows the same getter-only list pattern
 * as CS_PacketAchorInfoRes.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace BELROREN
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_PacketAchorSonglistRes")]
    public partial class CS_PacketAchorSonglistRes : global::ProtoBuf.IExtensible
    {
        public CS_PacketAchorSonglistRes()
        {
            // Deserializing into an instance that already holds songs appends to them, because the
            // serializer adds to this list rather than replacing it.
            _songlist = new List<AnchorSong>();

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
        private readonly List<AnchorSong> _songlist;
        /// <summary>
        /// Three songs produce three separate records under key 0x1A, each followed by that entry's
        /// byte length and its encoded body.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name = @"songlist", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<AnchorSong> songlist
        {
            get { return _songlist; }
        }

    
        #region IExtensible
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }
}
