/*
 * Declares the protobuf-net response CS_PacketAchorInfoRes, which holds the two packet identifiers
 * and a repeated list of AnchorInfo entries in tag 3, exposed through a getter-only property over
 * one list instance.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace BELROREN
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_PacketAchorInfoRes")]
    public partial class CS_PacketAchorInfoRes : global::ProtoBuf.IExtensible
    {
        public CS_PacketAchorInfoRes()
        {
            // The property has no setter, so protobuf-net can fill it only by adding to this
            // existing list, and the list has to be created here.
            _anchorinfo = new List<AnchorInfo>();
            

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
        private readonly List<AnchorInfo> _anchorinfo;
        /// <summary>
        /// The list is not required, so an empty list writes nothing for tag 3, and each entry is
        /// written as its own length-delimited sub-message under key 0x1A.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name = @"anchorinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<AnchorInfo> anchorinfo
        {
            get { return _anchorinfo; }
        }

    
        #region IExtensible
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }
}
