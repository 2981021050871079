/*
 * Defines a protobuf-net message, contract name CS_PacketFanInfoRes, that carries two required
 * identifiers, a list of FriendInfo entries, a required result code and an optional page number.
 * The serializer matches fields by the ProtoMember tag numbers, not by property names, so those
 * numbers fix the wire layout.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;
using global::System.Collections.Generic;
namespace BELROREN
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketFanInfoRes")]
    public partial class CS_PacketFanInfoRes : global::ProtoBuf.IExtensible
    {
        public CS_PacketFanInfoRes() {}
        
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
        /// The list is created once and has no setter, so protobuf-net fills tag 3 by adding to
        /// this instance. An empty list puts no field on the wire at all.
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
        /// Optional with a default of 0, so protobuf-net leaves tag 5 out when pageNo is 0. A
        /// reader that finds no tag 5 keeps 0, which makes page 0 and an absent page look the same.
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
        /// Holds fields whose tags this class doesn't declare. Extensible.GetExtensionObject
        /// creates it only when createIfMissing is true, which lets unknown fields survive a read
        /// followed by a write.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
