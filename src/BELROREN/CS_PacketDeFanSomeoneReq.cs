/*
 * Declares a protobuf-net message whose three fields, under tags 1 to 3, are all required, so each
 * one is written on every serialize even when it holds its default value. Fields read from the
 * wire that the contract does not declare are kept in an extension store and written back out with
 * the message.
 */
namespace BELROREN
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "CS_PacketDeFanSomeoneReq")]
	public partial class CS_PacketDeFanSomeoneReq : global::ProtoBuf.IExtensible
	{
		public CS_PacketDeFanSomeoneReq()
		{
			// Runs the partial hook after the fields are initialised; if no body is ever given for
			// OnConstructor, C# removes this call entirely.
			OnConstructor(this);
		}

		partial void OnConstructor(CS_PacketDeFanSomeoneReq instance);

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
		private int _usersn;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = "usersn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int usersn
		{
			get { return _usersn; }
			set { _usersn = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
