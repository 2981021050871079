/*
 * Defines five protobuf-net messages named for a black list: a request and response to fetch it, a
 * request and response to add one entry given by usersn, and a request to delete one. Every
 * message starts with the required enums id1 and id2 at tags 1 and 2. The tags after those differ
 * from class to class, so the same property name can sit at a different number. The fetch response
 * returns FriendInfo entries in a list, while the add response returns at most one FriendInfo.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;
using global::System.Collections.Generic;
namespace BELROREN
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketBlackListReq")]
    public partial class CS_PacketBlackListReq : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// protobuf-net calls this parameterless constructor to create the instance before it sets
        /// fields from the stream. This request has only id1 and id2, so even a freshly made one
        /// encodes tags 1 and 2.
        /// </summary>
        public CS_PacketBlackListReq() {}
        
        private BELROREN.PacketID _id1;
        /// <summary>
        /// IsRequired = true makes protobuf-net write this enum even when it holds its zero value.
        /// TwosComplement encodes it as a plain varint of its underlying integer, so a negative
        /// value takes ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public BELROREN.PacketID id1
        {
            get { return _id1; }
            set { _id1 = value; }
        }
        private BELROREN.PacketID2 _id2;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public BELROREN.PacketID2 id2
        {
            get { return _id2; }
            set { _id2 = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketBlackListRes")]
    public partial class CS_PacketBlackListRes : global::ProtoBuf.IExtensible
    {
        public CS_PacketBlackListRes() {}
        
        private BELROREN.PacketID _id1;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public BELROREN.PacketID id1
        {
            get { return _id1; }
            set { _id1 = value; }
        }
        private BELROREN.PacketID2 _id2;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public BELROREN.PacketID2 id2
        {
            get { return _id2; }
            set { _id2 = value; }
        }
        /// <summary>
        /// Getter-only list: each decoded tag 3 element is appended to this existing instance.
        /// Merging a second message into the same object therefore adds to the entries already
        /// there instead of replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<BELROREN.FriendInfo> _info = new global::System.Collections.Generic.List<BELROREN.FriendInfo>();
        [global::ProtoBuf.ProtoMember(3, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<BELROREN.FriendInfo> info
        {
            get { return _info; }
        }
  
        /// <summary>
        /// res is tag 4 here, after the list at tag 3. Decoding matches by number, so moving these
        /// declarations around changes nothing, but renumbering breaks compatibility with any peer
        /// using the old numbers.
        /// </summary>
        private BELROREN.ret_error_code _res;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public BELROREN.ret_error_code res
        {
            get { return _res; }
            set { _res = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketBlackListAddReq")]
    public partial class CS_PacketBlackListAddReq : global::ProtoBuf.IExtensible
    {
        public CS_PacketBlackListAddReq() {}
        
        private BELROREN.PacketID _id1;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public BELROREN.PacketID id1
        {
            get { return _id1; }
            set { _id1 = value; }
        }
        private BELROREN.PacketID2 _id2;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public BELROREN.PacketID2 id2
        {
            get { return _id2; }
            set { _id2 = value; }
        }
        /// <summary>
        /// usersn is required in this request, so a value of 0 is still put on the wire as tag 3.
        /// The add response's optional usersn, by contrast, is omitted when it is 0.
        /// </summary>
        private int _usersn = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"usersn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int usersn
        {
            get { return _usersn; }
            set { _usersn = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketBlackListAddRes")]
    public partial class CS_PacketBlackListAddRes : global::ProtoBuf.IExtensible
    {
        public CS_PacketBlackListAddRes() {}
        
        private BELROREN.PacketID _id1;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public BELROREN.PacketID id1
        {
            get { return _id1; }
            set { _id1 = value; }
        }
        private BELROREN.PacketID2 _id2;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public BELROREN.PacketID2 id2
        {
            get { return _id2; }
            set { _id2 = value; }
        }
        /// <summary>
        /// In the add response res takes tag 3, whereas the fetch response puts res at tag 4 after
        /// its list. Each class's numbers must match the peer's definition of that same message.
        /// </summary>
        private BELROREN.ret_error_code _res;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public BELROREN.ret_error_code res
        {
            get { return _res; }
            set { _res = value; }
        }
        /// <summary>
        /// Optional with default 0: a usersn of 0 is left off the wire and reads back as 0, the
        /// same as when the field is absent.
        /// </summary>
        private int _usersn = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"usersn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int usersn
        {
            get { return _usersn; }
            set { _usersn = value; }
        }
        /// <summary>
        /// A single FriendInfo, null by default. protobuf-net writes tag 5 only when the value is
        /// non-null, so code reading an add response has to handle a null info.
        /// </summary>
        private BELROREN.FriendInfo _info = default(BELROREN.FriendInfo);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public BELROREN.FriendInfo info
        {
            get { return _info; }
            set { _info = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketBlackListDelReq")]
    public partial class CS_PacketBlackListDelReq : global::ProtoBuf.IExtensible
    {
        public CS_PacketBlackListDelReq() {}
        
        private BELROREN.PacketID _id1;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public BELROREN.PacketID id1
        {
            get { return _id1; }
            set { _id1 = value; }
        }
        private BELROREN.PacketID2 _id2;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public BELROREN.PacketID2 id2
        {
            get { return _id2; }
            set { _id2 = value; }
        }
        /// <summary>
        /// The delete request has the same fields and tags as the add request. Since protobuf
        /// doesn't write contract names, the two produce identical bytes for equal values.
        /// </summary>
        private int _usersn = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"usersn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int usersn
        {
            get { return _usersn; }
            set { _usersn = value; }
        }
        /// <summary>
        /// Per-instance store for unrecognized tags, created lazily as in the other messages of
        /// this file and not shared between instances.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
