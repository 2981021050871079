/*
 * Defines a protobuf-net reply with a required ret_error_code result and noteid, followed by two
 * optional members: a PacketNoteInfoLite submessage at tag 5 and a string content at tag 6. The
 * optional members are written only when they differ from their declared defaults, so a reply can
 * carry the result alone.
 */
using System;
using ProtoBuf;

namespace BELROREN
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketNoteReadRes")]
    public partial class CS_PacketNoteReadRes : global::ProtoBuf.IExtensible
    {
        public CS_PacketNoteReadRes()
        {
            // Starts content at the empty string that matches its DefaultValue, so decoding a
            // message without tag 6 leaves content as "" rather than null.
            this._content = "";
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
        private ret_error_code _res;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ret_error_code res
        {
            get { return _res; }
            set { _res = value; }
        }
        private int _noteid;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"noteid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int noteid
        {
            get { return _noteid; }
            set { _noteid = value; }
        }
        private PacketNoteInfoLite _noteinfo = null;
        /// <summary>
        /// With a null default, a reply without note info omits tag 5 entirely, and decoding leaves
        /// the property null when the tag is absent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"noteinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(PacketNoteInfoLite))]
        public PacketNoteInfoLite noteinfo
        {
            get { return _noteinfo; }
            set { _noteinfo = value; }
        }
        private string _content;
        /// <summary>
        /// Because "" is the declared default, an empty content writes nothing for tag 6.
        /// </summary>
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string content
        {
            get { return _content; }
            set { _content = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
