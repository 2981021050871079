/*
 * Declares the protobuf-net response CS_PacketAchorDelsongRes, with packet identifiers in tags 1
 * and 2, a ret_error_code result in tag 3, and musicid and usersn in tags 4 and 5. Up to tag 5 its
 * layout matches CS_PacketAchorAddsongRes, but it has no nick field.
 */
using System;
using ProtoBuf;

namespace BELROREN
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_PacketAchorDelsongRes")]
    public partial class CS_PacketAchorDelsongRes : global::ProtoBuf.IExtensible
    {
        public CS_PacketAchorDelsongRes()
        {
        }
        private PacketID _id1;
        /// <summary>
        /// The Name values only label fields in the contract, because the wire carries the numeric
        /// tag and not the name.
        /// </summary>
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
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ret_error_code res
        {
            get { return  _res; }
            set { _res = value; }
        }
        private int _musicid;
        /// <summary>
        /// Tag numbers are the wire identity of each field, so renumbering musicid away from 4
        /// would make a peer built on the old numbering read it into a different member or treat it
        /// as unknown.
        /// </summary>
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

        #region IExtensible
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }
}
