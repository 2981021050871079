/*
 * Defines the protobuf-net request and response for a paged list of FriendInfo entries. The
 * request carries the two required identifiers and an optional pageNo. The response returns the
 * entries, a result code and its own pageNo, using the same tag numbers as CS_PacketFanInfoRes: 1
 * id1, 2 id2, 3 info, 4 res, 5 pageNo.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;
using global::System.Collections.Generic;
namespace BELROREN
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketNearbyListReq")]
    public partial class CS_PacketNearbyListReq : global::ProtoBuf.IExtensible
    {
        public CS_PacketNearbyListReq() {}
        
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
        /// Optional with default 0, so asking for page 0 sends no tag 3 and the receiver falls back
        /// to the default. A page of 2 is written as tag 3 with varint value 2.
        /// </summary>
        private int _pageNo = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int pageNo
        {
            get { return _pageNo; }
            set { _pageNo = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketNearbyListRes")]
    public partial class CS_PacketNearbyListRes : global::ProtoBuf.IExtensible
    {
        public CS_PacketNearbyListRes() {}
        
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
        /// Getter-only list, so each repeated tag 3 element is added to this instance when
        /// decoding. Reusing one object for a second merge would accumulate entries from both
        /// messages.
        /// </summary>
        private readonly global::System.Collections.Generic.List<BELROREN.FriendInfo> _info = new global::System.Collections.Generic.List<BELROREN.FriendInfo>();
        [global::ProtoBuf.ProtoMember(3, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<BELROREN.FriendInfo> info
        {
            get { return _info; }
        }
  
        private BELROREN.ret_error_code _res;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public BELROREN.ret_error_code res
        {
            get { return _res; }
            set { _res = value; }
        }
        /// <summary>
        /// The page number returned at tag 5. As in the request, 0 is not written, so an unset page
        /// and page 0 read back identically.
        /// </summary>
        private int _pageNo = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int pageNo
        {
            get { return _pageNo; }
            set { _pageNo = value; }
        }
        /// <summary>
        /// Keeps fields with undeclared tags so they are written back out when this response is
        /// serialized again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
