/*
 * Declares a protobuf-net response message with the two packet identifiers in tags 1 and 2, a
 * ret_error_code result in tag 3, and musicid, usersn and nick in tags 4 to 6. Every member is
 * marked required, so all six are written on each serialization, even when they hold default
 * values.
 */
using System;
using ProtoBuf;

namespace BELROREN
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_PacketAchorAddsongRes")]
    public partial class CS_PacketAchorAddsongRes : global::ProtoBuf.IExtensible
    {
        public CS_PacketAchorAddsongRes()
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
        private ret_error_code _res;
        /// <summary>
        /// The enum is written as a varint of its underlying integer, so the numeric values, not
        /// the member names, must match on both ends.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ret_error_code res
        {
            get { return  _res; }
            set { _res = value; }
        }
        private int _musicid;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"musicid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int musicid
        {
            get { return  _musicid; }
            set { _musicid = value; }
        }
        private int _usersn;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"usersn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int usersn
        {
            get { return  _usersn; }
            set { _usersn = value; }
        }
        private string _nick;
        /// <summary>
        /// DataFormat.Default makes nick a length-delimited field: key 0x32 (tag 6, wire type 2), a
        /// varint byte count, then the string's UTF-8 bytes, so a three-byte nick takes five bytes
        /// in all.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"nick", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string nick
        {
            get { return  _nick; }
            set { _nick = value; }
        }

        #region IExtensible
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }
}
