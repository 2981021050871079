/*
 * Declares a protobuf-net message laid out like CS_PacketDeFanSomeoneRes: required fields under
 * tags 1 and 2, an optional usersn under tag 3 and a required res under tag 4.
 */
namespace BELROREN
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "CS_PacketFanSomeoneRes")]
	public partial class CS_PacketFanSomeoneRes : global::ProtoBuf.IExtensible
	{
		public CS_PacketFanSomeoneRes()
		{
			OnConstructor(this);
		}
		partial void OnConstructor(CS_PacketFanSomeoneRes instance);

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
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "usersn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int usersn
		{
			get { return _usersn; }
			set { _usersn = value; }
		}
		private ret_error_code _res;
		/// <summary>
		/// res is required, so it is written even when it holds the enum's zero value. usersn above
		/// is different: it is omitted when it is 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = "res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ret_error_code res
		{
			get { return _res; }
			set { _res = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Creates the unknown-field store only on demand; with createIfMissing false it returns
		/// whatever the field holds, including nothing if no extra fields were read.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
