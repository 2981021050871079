/*
 * Declares a protobuf-net message with only two required fields, under tags 1 and 2, both always
 * serialized. It also has an extension store for fields the contract does not declare.
 */
namespace BELROREN
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "CS_PacketFriendWaitListReq")]
	public partial class CS_PacketFriendWaitListReq : global::ProtoBuf.IExtensible
	{
		public CS_PacketFriendWaitListReq()
		{
			OnConstructor(this);
		}

		partial void OnConstructor(CS_PacketFriendWaitListReq instance);

		private PacketID _id1;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return _id1; }
			set { _id1 = value; }
		}
		private PacketID2 _id2;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = "id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return _id2; }
			set { _id2 = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Passes the field by ref, so the store is created on first demand and the same store is
		/// reused after that.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
