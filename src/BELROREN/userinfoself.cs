/*
 * Protobuf-net contracts for a request and response pair. The request holds only the two
 * identifier fields, and the response adds one optional nested message at tag 3.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace BELROREN
{
    [ProtoContract(Name = @"CS_PacketUserinfoSelfReq")]
    [Serializable]
    public class CS_PacketUserinfoSelfReq : IExtensible
    {
        private PacketID _id1;
        /// <summary>
        /// Required, so both tags are written even when the enum holds its zero value. Every
        /// contract in this file starts with them.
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
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [ProtoContract(Name = @"CS_PacketUserinfoSelfRes")]
    [Serializable]
    public class CS_PacketUserinfoSelfRes : IExtensible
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
        private PacketUserInfo _userinfo;
        /// <summary>
        /// Optional with a null default: when the value is null nothing is written. After reading a
        /// message without tag 3 the property stays null, so readers must check it before use.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"userinfo", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public PacketUserInfo userinfo
        {
            get { return _userinfo; }
            set { _userinfo = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
