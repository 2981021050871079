/*
 * Defines a protobuf-net reply with the two required packet identifiers and a repeated notelist of
 * PacketNoteInfoLite entries at tag 3. The list is get-only and created in the constructor, so
 * decoding appends entries to it and an instance never exposes a null list.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace BELROREN
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketNoteListRes")]
    public partial class CS_PacketNoteListRes : global::ProtoBuf.IExtensible
    {
        public CS_PacketNoteListRes()
        {
            this._notelist = new global::System.Collections.Generic.List<global::BELROREN.PacketNoteInfoLite>();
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
        private readonly global::System.Collections.Generic.List<global::BELROREN.PacketNoteInfoLite> _notelist;
        /// <summary>
        /// Without IsRequired and with the Default format, each entry is written as its own
        /// length-delimited submessage under tag 3, and an empty list adds no bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name=@"notelist", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::BELROREN.PacketNoteInfoLite> notelist
        {
            get { return _notelist; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
