/*
 * Declares protobuf-net message contracts for four request/response pairs: a paged list with an
 * optional type, a send that carries a coupleid and text content, an info fetch, and a delete by a
 * list of ids. Every message begins with the same two required header fields, id1 at tag 1 and id2
 * at tag 2, followed by its own payload tags. Request and response in a pair are separate
 * contracts, so a tag number in one says nothing about the other. For example, the list request
 * puts type at tag 4, but the list response puts it at tag 5. Each message also keeps fields whose
 * tags it does not declare in its extension object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
using XLua;
namespace BELROREN
{
    /// <summary>
    /// The paged list request. Page is required at tag 3, and type is optional at tag 4. The
    /// matching response repeats page at tag 3, but moves type to tag 5.
    /// </summary>
    [ProtoContract(Name = @"CS_PacketBlessListReq")]
    [Serializable]
    [Hotfix]
    public class CS_PacketBlessListReq : IExtensible
    {

        private PacketID _id1;
        /// <summary>
        /// IsRequired makes protobuf-net write this header even when it holds the enum's zero
        /// value, so tag 1 is always on the wire. TwosComplement sends the number as a plain
        /// varint, and a negative value takes ten bytes.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return _id1; }
            set { _id1 = value; }
        }
        private PacketID2 _id2;
        [ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return _id2; }
            set { _id2 = value; }
        }
        private int _page;
        /// <summary>
        /// Required, so page 0 is still written. Only the two ends of the exchange give the number
        /// its meaning.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"page", DataFormat = DataFormat.TwosComplement)]
        public int page
        {
            get { return _page; }
            set { _page = value; }
        }
        private int _type;
        /// <summary>
        /// With IsRequired false and DefaultValue(0), a type of 0 is not serialized. A reader that
        /// finds no tag 4 leaves _type at 0, so sending 0 and omitting the field look the same.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// Holds fields whose tags this class does not declare. It stays null until protobuf-net
        /// meets such a field or a caller asks with createIfMissing true.
        /// </summary>
        private IExtension extensionObject;


/// <summary>
/// Passes the field by ref to protobuf-net's helper. The helper returns the existing extension,
/// creates one when createIfMissing is true, or otherwise returns null.
/// </summary>
IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [ProtoContract(Name = @"CS_PacketBlessListRes")]
    [Serializable]
    [Hotfix]
    public class CS_PacketBlessListRes : IExtensible
    {

        private PacketID _id1;
        [ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return _id1; }
            set { _id1 = value; }
        }
        private PacketID2 _id2;
        [ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return _id2; }
            set { _id2 = value; }
        }
        private int _page;
        [ProtoMember(3, IsRequired = true, Name = @"page", DataFormat = DataFormat.TwosComplement)]
        public int page
        {
            get { return _page; }
            set { _page = value; }
        }
        /// <summary>
        /// The list is readonly and created up front, so it is never null, and it has no setter.
        /// protobuf-net fills it by adding elements. Deserializing into an instance that already
        /// holds entries appends to them instead of replacing them, and an empty list writes
        /// nothing.
        /// </summary>
        private readonly List<CoupleBlessInfo> _couplebless = new List<CoupleBlessInfo>();
        /// <summary>
        /// Default format writes each CoupleBlessInfo as a length-delimited nested message under
        /// tag 4, one per element.
        /// </summary>
        [ProtoMember(4, Name = @"couplebless", DataFormat = DataFormat.Default)]
        public List<CoupleBlessInfo> couplebless
        {
            get { return _couplebless; }
        }
        private int _type;
        /// <summary>
        /// Tag 5 here, because tag 4 in this message belongs to couplebless. Renumbering either
        /// field would break decoding against the other end.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        private IExtension extensionObject;


IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// The send request names the target by coupleid at tag 3 and carries the text at tag 4. Both
    /// are required.
    /// </summary>
    [ProtoContract(Name = @"CS_PacketBlessReq")]
    [Serializable]
    [Hotfix]
    public class CS_PacketBlessReq : IExtensible
    {

        private PacketID _id1;
        [ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return _id1; }
            set { _id1 = value; }
        }
        private PacketID2 _id2;
        [ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return _id2; }
            set { _id2 = value; }
        }
        private int _coupleid;
        [ProtoMember(3, IsRequired = true, Name = @"coupleid", DataFormat = DataFormat.TwosComplement)]
        public int coupleid
        {
            get { return _coupleid; }
            set { _coupleid = value; }
        }
        private string _content;
        /// <summary>
        /// Default format writes the string as UTF-8 bytes behind a length prefix.
        /// </summary>
        [ProtoMember(4, IsRequired = true, Name = @"content", DataFormat = DataFormat.Default)]
        public string content
        {
            get { return _content; }
            set { _content = value; }
        }
        private IExtension extensionObject;


IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// The send response returns the outcome code at tag 3 together with the coupleid at tag 4. The
    /// caller can therefore tell which couple the result belongs to.
    /// </summary>
    [ProtoContract(Name = @"CS_PacketBlessRes")]
    [Serializable]
    [Hotfix]
    public class CS_PacketBlessRes : IExtensible
    {

        private PacketID _id1;
        [ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return _id1; }
            set { _id1 = value; }
        }
        private PacketID2 _id2;
        [ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return _id2; }
            set { _id2 = value; }
        }
        private ret_error_code _res;
        /// <summary>
        /// Required, so an error code whose value is zero is still written at tag 3 rather than
        /// omitted.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"res", DataFormat = DataFormat.TwosComplement)]
        public ret_error_code res
        {
            get { return _res; }
            set { _res = value; }
        }
        private int _coupleid;
        [ProtoMember(4, IsRequired = true, Name = @"coupleid", DataFormat = DataFormat.TwosComplement)]
        public int coupleid
        {
            get { return _coupleid; }
            set { _coupleid = value; }
        }
        private IExtension extensionObject;


IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// This request carries only the two header fields, so the server gets no payload beyond id1
    /// and id2.
    /// </summary>
    [ProtoContract(Name = @"CS_PacketBlessInfoReq")]
    [Serializable]
    [Hotfix]
    public class CS_PacketBlessInfoReq : IExtensible
    {

        private PacketID _id1;
        [ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return _id1; }
            set { _id1 = value; }
        }
        private PacketID2 _id2;
        [ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return _id2; }
            set { _id2 = value; }
        }
        private IExtension extensionObject;


IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [ProtoContract(Name = @"CS_PacketBlessInfoRes")]
    [Serializable]
    [Hotfix]
    public class CS_PacketBlessInfoRes : IExtensible
    {

        private PacketID _id1;
        [ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return _id1; }
            set { _id1 = value; }
        }
        private PacketID2 _id2;
        [ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return _id2; }
            set { _id2 = value; }
        }
        /// <summary>
        /// Readonly and never null. An empty response leaves it empty, because no tag 3 entries
        /// arrive.
        /// </summary>
        private readonly List<UserBlessInfo> _blessinfo = new List<UserBlessInfo>();
        /// <summary>
        /// Each UserBlessInfo is written as its own length-delimited nested message under tag 3.
        /// </summary>
        [ProtoMember(3, Name = @"blessinfo", DataFormat = DataFormat.Default)]
        public List<UserBlessInfo> blessinfo
        {
            get { return _blessinfo; }
        }
        private IExtension extensionObject;


IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// The delete request lists the ids to remove under tag 3. Because the list is repeated, one
    /// request can name zero, one or many ids.
    /// </summary>
    [ProtoContract(Name = @"CS_PacketBlessDelReq")]
    [Serializable]
    [Hotfix]
    public class CS_PacketBlessDelReq : IExtensible
    {

        private PacketID _id1;
        [ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return _id1; }
            set { _id1 = value; }
        }
        private PacketID2 _id2;
        [ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return _id2; }
            set { _id2 = value; }
        }
        private readonly List<int> _id = new List<int>();
        /// <summary>
        /// This is not marked IsPacked, so each id is written as a separate tag-3 varint. Three
        /// ids, for example, produce three tags. Duplicate ids are sent as given.
        /// </summary>
        [ProtoMember(3, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public List<int> id
        {
            get { return _id; }
        }
        private IExtension extensionObject;


IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// The delete response puts its id list at tag 3 and its result code at tag 4. This is the
    /// reverse of the send response, where res comes first at tag 3.
    /// </summary>
    [ProtoContract(Name = @"CS_PacketBlessDelRes")]
    [Serializable]
    [Hotfix]
    public class CS_PacketBlessDelRes : IExtensible
    {

        private PacketID _id1;
        [ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return _id1; }
            set { _id1 = value; }
        }
        private PacketID2 _id2;
        [ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return _id2; }
            set { _id2 = value; }
        }
        private readonly List<int> _id = new List<int>();
        /// <summary>
        /// Uses the same unpacked tag-3 layout as the request list. The ids here decode the same
        /// way as those sent in CS_PacketBlessDelReq.
        /// </summary>
        [ProtoMember(3, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public List<int> id
        {
            get { return _id; }
        }
        private ret_error_code _res;
        /// <summary>
        /// Required at tag 4, so the result code is written even when its value is zero.
        /// </summary>
        [ProtoMember(4, IsRequired = true, Name = @"res", DataFormat = DataFormat.TwosComplement)]
        public ret_error_code res
        {
            get { return _res; }
            set { _res = value; }
        }
        private IExtension extensionObject;


IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
