/*
 * Declares a protobuf-net message with the same layout as CS_PacketDeFanSomeoneReq: three required
 * fields under tags 1 to 3, each always written, plus storage for unknown fields.
 */
namespace BELROREN
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "CS_PacketFanSomeoneReq")]
	public partial class CS_PacketFanSomeoneReq : global::ProtoBuf.IExtensible
	{
		public CS_PacketFanSomeoneReq()
		{
			OnConstructor(this);
		}
		partial void OnConstructor(CS_PacketFanSomeoneReq instance);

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
		/// <summary>
		/// TwosComplement encodes usersn as a plain varint. A negative value such as -1 takes ten
		/// bytes on the wire, while small positive values take one or two.
		/// </summary>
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
