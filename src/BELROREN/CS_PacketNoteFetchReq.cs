/*
 * Defines a protobuf-net request with the same required identifiers and noteid as the other note
 * messages, plus an optional repeated int list, pid, at tag 4. The list has no setter, so the
 * serializer fills the instance that the constructor creates.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace BELROREN
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketNoteFetchReq")]
    public partial class CS_PacketNoteFetchReq : global::ProtoBuf.IExtensible
    {
        public CS_PacketNoteFetchReq()
        {
            // Created here because pid has no setter: deserialization adds decoded values to this
            // existing list, and without it there would be no list to add them to.
            this._pid = new global::System.Collections.Generic.List<int>();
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
        private int _noteid;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"noteid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int noteid
        {
            get { return _noteid; }
            set { _noteid = value; }
        }
        private readonly global::System.Collections.Generic.List<int> _pid;
        /// <summary>
        /// Not packed, so each element is written as its own tag-4 varint, and an empty list writes
        /// no bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"pid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> pid
        {
            get { return _pid; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
