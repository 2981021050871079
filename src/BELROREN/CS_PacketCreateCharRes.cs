/*
 * Defines the reply to character creation: the shared id1 and id2 tags, a required result code res
 * and an optional usersn. protobuf-net serializes and parses it from the attributes.
 */
using System;
using ProtoBuf;
namespace BELROREN
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketCreateCharRes")]
    public class CS_PacketCreateCharRes : global::ProtoBuf.IExtensible
    {
        private PacketID _id1;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return this._id1; }
            set { this._id1 = value; }
        }
        private PacketID2 _id2;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = "id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return this._id2; }
            set { this._id2 = value; }
        }
        /// <summary>
        /// res is required, so it goes on the wire every time, even when it holds the enum's zero
        /// value.
        /// </summary>
        private ret_error_code _res;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ret_error_code res {
          get { return this._res; }
          set { this._res = value; }
        }
      private int _usersn;
      /// <summary>
      /// Because of DefaultValue 0, a usersn of 0 is not sent and reads back as 0. A receiver can't
      /// tell a zero usersn from a missing one.
      /// </summary>
      [global::System.ComponentModel.DefaultValue(default(int))]
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="usersn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int usersn
      {
        get { return this._usersn; }
        set { this._usersn = value; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }

}
