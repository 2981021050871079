/*
 * Describes one note entry as a protobuf-net message with scalar members tagged 1 to 9 and 12 to
 * 14, three repeated int or bool lists tagged 10, 11 and 15, and an extension slot for unknown
 * tags. The serializer reads and writes the properties by tag number, so the numbers, not the
 * property names, fix the wire layout. An optional scalar whose value equals its
 * DefaultValueAttribute is left out when written. A member missing from incoming data keeps
 * whatever the constructor or field initializer gave it.
 */
using System.ComponentModel;
using System.Collections.Generic;

#pragma warning disable CS1591, CS0612, NU1605, CS3021, IDE1006
namespace BELROREN
{
    [global::ProtoBuf.ProtoContract(Name = @"PacketNoteInfoLite")]
    [global::System.Serializable]
    [XLua.Hotfix]

    public class PacketNoteInfoLite : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Sets the four string fields to "" so they agree with their DefaultValueAttribute: a new
        /// instance writes none of them, and decoding a message that lacks tag 3, 6, 7 or 9 leaves
        /// "" there rather than null.
        /// </summary>
        public PacketNoteInfoLite()
        {
            this._sendernick = "";
            this._senderurl = "";
            this._senderurlmd5 = "";
            this._titile = "";
        }

        private int _id;
        /// <summary>
        /// TwosComplement writes the int as a plain varint: 0 equals the default and is skipped,
        /// 300 takes two bytes, and a negative value such as -1 takes ten bytes because it is
        /// sign-extended to 64 bits first.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        private int _sendersn;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"sendersn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int sendersn
        {
            get { return _sendersn; }
            set { _sendersn = value; }
        }

        private string _sendernick;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"sendernick", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string sendernick
        {
            get { return _sendernick; }
            set { _sendernick = value; }
        }

        private int _senderlevel;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"senderlevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int senderlevel
        {
            get { return _senderlevel; }
            set { _senderlevel = value; }
        }

        private int _sendericon;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"sendericon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int sendericon
        {
            get { return _sendericon; }
            set { _sendericon = value; }
        }

        private string _senderurl;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"senderurl", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string senderurl
        {
            get { return _senderurl; }
            set { _senderurl = value; }
        }

        private string _senderurlmd5;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"senderurlmd5", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string senderurlmd5
        {
            get { return _senderurlmd5; }
            set { _senderurlmd5 = value; }
        }

        /// <summary>
        /// The backing field has no initializer, so a fresh instance holds the enum's zero value.
        /// The serializer skips tag 8 only when the value equals NOTE_TYPE_NORMAL, so whether a
        /// fresh instance writes this member depends on the enum's numbering.
        /// </summary>
        private BELROREN.NOTE_TYPE _type;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(NOTE_TYPE.NOTE_TYPE_NORMAL)]
        public BELROREN.NOTE_TYPE type
        {
            get { return _type; }
            set { _type = value; }
        }

        private string _titile;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"titile", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string titile
        {
            get { return _titile; }
            set { _titile = value; }
        }

        /// <summary>
        /// Repeated member with no setter: the serializer fills it through the getter by appending
        /// decoded elements, so decoding into an instance that already has items extends the list
        /// instead of replacing it. Without IsPacked, each element is written under its own tag.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _pid = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(10, Name=@"pid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> pid
        {
            get { return _pid; }
        }

        /// <summary>
        /// Nothing in this class ties pidcnt, pid and isitem to the same length. Any pairing of
        /// their entries by index is left to the code that fills and reads them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _pidcnt = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(11, Name=@"pidcnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> pidcnt
        {
            get { return _pidcnt; }
        }

        /// <summary>
        /// Bools use the Default format, a one-byte varint. False equals the declared default and
        /// is not written, so false and absent decode the same.
        /// </summary>
        private bool _autodel;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"autodel", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(false)]
        public bool autodel
        {
            get { return _autodel; }
            set { _autodel = value; }
        }

        private bool _readflag;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"readflag", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(false)]
        public bool readflag
        {
            get { return _readflag; }
            set { _readflag = value; }
        }

        private int _sec;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"sec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int sec
        {
            get { return _sec; }
            set { _sec = value; }
        }

        /// <summary>
        /// Appended on decode like pid, one tagged element per entry, with no link to the other two
        /// lists enforced here.
        /// </summary>
        private readonly global::System.Collections.Generic.List<bool> _isitem = new global::System.Collections.Generic.List<bool>();
        [global::ProtoBuf.ProtoMember(15, Name=@"isitem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<bool> isitem
        {
            get { return _isitem; }
        }
        /// <summary>
        /// Holds wire fields whose tags this class does not declare, so they survive being read and
        /// written again. It stays null until the serializer asks for it with createIfMissing set.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Explicit interface implementation, so the method is reachable only through an
        /// IExtensible reference. The helper creates the extension object on demand when
        /// createIfMissing is true and otherwise can return null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}

#pragma warning restore CS1591, CS0612, NU1605, CS3021, IDE1006
