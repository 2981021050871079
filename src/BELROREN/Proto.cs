/*
 * Defines protobuf-net message contracts for the login exchange: a key response, a register
 * request and response, an auto-register request and a login request. Every class starts with two
 * required enum header fields, id1 and id2, at tags 1 and 2, and its own payload uses tag 3
 * onward. The classes share no state: an instance is filled in and handed to a ProtoBuf
 * serializer, or produced by deserialization. Optional string fields start as empty strings, so an
 * unset field reads as "" on both the sending and the receiving side. Unknown tags are kept in a
 * per-instance extension object, so they are carried through a read and rewrite.
 */
namespace BELROREN
{
    /// <summary>
    /// ProtoContract's Name sets the message name used for schema generation, and XLua.Hotfix marks
    /// the class so Lua hotfix code can be injected into its members.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_PacketLoginKeyRes"), global::XLua.Hotfix]
    public class CS_PacketLoginKeyRes : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Creating the list here means key is never null, and deserialization appends decoded
        /// values into this same list.
        /// </summary>
        public CS_PacketLoginKeyRes() { this._key = new global::System.Collections.Generic.List<int>(); }

        private PacketID _id1;

        /// <summary>
        /// TwosComplement writes the enum's underlying int as a plain varint, so a negative value
        /// such as -1 costs ten bytes. IsRequired makes protobuf-net write the field even when it
        /// holds the enum's zero value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return _id1; }
            set { _id1 = value; }
        }

        private PacketID2 _id2;

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return _id2; }
            set { _id2 = value; }
        }

        /// <summary>
        /// The field is readonly with a getter-only property, so callers and the serializer change
        /// the contents through the existing list rather than replacing it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _key;

        /// <summary>
        /// The field is not packed, so each int is written as its own tag-3 varint in list order,
        /// and duplicates are kept. An empty list writes nothing, and the reader then sees an empty
        /// list from the constructor.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name = @"key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> key
        {
            get { return _key; }
        }

        /// <summary>
        /// Storage for fields the contract does not declare. It stays null until protobuf-net asks
        /// for it with createIfMissing set.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Implemented explicitly, so it is reached only through the IExtensible interface. Passing
        /// false returns whatever is stored, possibly null, without allocating.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

namespace BELROREN
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_PacketLoginRegisterReq"), global::XLua.Hotfix]
    public class CS_PacketLoginRegisterReq : global::ProtoBuf.IExtensible
    {
        public CS_PacketLoginRegisterReq()
        {
            // Both strings start as "" to match their DefaultValue, so a message that omits phone
            // or mac leaves them "" instead of null.
            this._phone = "";
            this._mac = "";
        }

        private PacketID _id1;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return _id1; }
            set { _id1 = value; }
        }

        private PacketID2 _id2;

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return _id2; }
            set { _id2 = value; }
        }

        private string _username;

        /// <summary>
        /// The required strings username and passwd have no initializer in the constructor, so they
        /// stay null until assigned.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"username", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string username
        {
            get { return _username; }
            set { _username = value; }
        }

        private string _passwd;

        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"passwd", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string passwd
        {
            get { return _passwd; }
            set { _passwd = value; }
        }

        private string _phone;

        /// <summary>
        /// With IsRequired false and a DefaultValue of "", protobuf-net skips the field when phone
        /// equals "". On the reading side the constructor's "" then stands in for the missing
        /// value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"phone", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string phone
        {
            get { return _phone; }
            set { _phone = value; }
        }

        private string _mac;

        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"mac", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string mac
        {
            get { return _mac; }
            set { _mac = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

namespace BELROREN
{
    /// <summary>
    /// The server's reply to registration carries a result code at tag 3. It may also carry
    /// username and passwd, both optional and defaulting to "".
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_PacketLoginRegisterRes"), global::XLua.Hotfix]
    public class CS_PacketLoginRegisterRes : global::ProtoBuf.IExtensible
    {
        public CS_PacketLoginRegisterRes()
        {
            // These start as "" for the same reason as the optional request strings: an absent tag
            // 4 or 5 then reads as "".
            this._username = "";
            this._passwd = "";
        }

        private PacketID _id1;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return _id1; }
            set { _id1 = value; }
        }

        private PacketID2 _id2;

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return _id2; }
            set { _id2 = value; }
        }

        private ret_error_code _res;

        /// <summary>
        /// The result code is required, so it is written even when it holds the enum's zero value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ret_error_code res
        {
            get { return _res; }
            set { _res = value; }
        }

        private string _username;

        /// <summary>
        /// When the value is "", the field is left out of the output.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"username", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string username
        {
            get { return _username; }
            set { _username = value; }
        }

        private string _passwd;

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"passwd", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string passwd
        {
            get { return _passwd; }
            set { _passwd = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

namespace BELROREN
{
    /// <summary>
    /// The auto-register request carries no credentials, only optional phone and mac. Here they sit
    /// at tags 3 and 4, while in CS_PacketLoginRegisterReq they sit at 5 and 6, so the two
    /// contracts cannot read each other's bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_PacketLoginAutoRegisterReq"), global::XLua.Hotfix]
    public class CS_PacketLoginAutoRegisterReq : global::ProtoBuf.IExtensible
    {
        public CS_PacketLoginAutoRegisterReq()
        {
            this._phone = "";
            this._mac = "";
        }

        private PacketID _id1;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return _id1; }
            set { _id1 = value; }
        }

        private PacketID2 _id2;

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return _id2; }
            set { _id2 = value; }
        }

        private string _phone;

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"phone", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string phone
        {
            get { return _phone; }
            set { _phone = value; }
        }

        private string _mac;

        /// <summary>
        /// When mac is "", it is omitted, and the receiver's constructor default fills it back in
        /// as "".
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"mac", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string mac
        {
            get { return _mac; }
            set { _mac = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

namespace BELROREN
{
    /// <summary>
    /// The login request carries required username, passwd and ver at tags 3 to 5, plus an optional
    /// json string at tag 6.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_PacketLoginLoginReq"), global::XLua.Hotfix]
    public class CS_PacketLoginLoginReq : global::ProtoBuf.IExtensible
    {
        public CS_PacketLoginLoginReq()
        {
            // Only json gets an initializer. The three required strings stay null until assigned.
            this._json = "";
        }

        private PacketID _id1;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return _id1; }
            set { _id1 = value; }
        }

        private PacketID2 _id2;

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return _id2; }
            set { _id2 = value; }
        }

        private string _username;

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"username", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string username
        {
            get { return _username; }
            set { _username = value; }
        }

        private string _passwd;

        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"passwd", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string passwd
        {
            get { return _passwd; }
            set { _passwd = value; }
        }

        private string _ver;

        /// <summary>
        /// ver is required like the credentials and is sent whenever it is set, including when it
        /// is "".
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"ver", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string ver
        {
            get { return _ver; }
            set { _ver = value; }
        }

        private string _json;

        /// <summary>
        /// json defaults to "" and is omitted when empty, so a login without extra data adds no
        /// tag-6 bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"json", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string json
        {
            get { return _json; }
            set { _json = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
