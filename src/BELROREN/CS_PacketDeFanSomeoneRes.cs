/*
 * Declares a protobuf-net message with the same required fields under tags 1 and 2 as
 * CS_PacketDeFanSomeoneReq, an optional usersn under tag 3 and a required res under tag 4. Unknown
 * wire fields go to an extension store that is created lazily.
 */
namespace BELROREN
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "CS_PacketDeFanSomeoneRes")]
	public partial class CS_PacketDeFanSomeoneRes : global::ProtoBuf.IExtensible
	{
		public CS_PacketDeFanSomeoneRes()
		{
			OnConstructor(this);
		}

		partial void OnConstructor(CS_PacketDeFanSomeoneRes instance);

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
		/// Because usersn is optional with a default of 0, a value of 0 is left off the wire, and a
		/// reader that finds no tag 3 keeps 0. The two cases therefore cannot be told apart.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "usersn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int usersn
		{
			get { return _usersn; }
			set { _usersn = value; }
		}
		private ret_error_code _res;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = "res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ret_error_code res
		{
			get { return _res; }
			set { _res = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
