/*
 * Declares a protobuf-net message with two required fields under tags 1 and 2 and an optional
 * pageNo under tag 3. Fields the contract does not know are held in the extension object, so they
 * survive being read and written again.
 */
namespace BELROREN
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "CS_PacketFanInfoReq")]
	public partial class CS_PacketFanInfoReq : global::ProtoBuf.IExtensible
	{
		public CS_PacketFanInfoReq()
		{
			OnConstructor(this);
		}

		partial void OnConstructor(CS_PacketFanInfoReq instance);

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
		private int _pageNo;
		/// <summary>
		/// A pageNo of 0 matches the declared default, so it is not serialized; a reader gets 0
		/// both when 0 was sent and when tag 3 is absent.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
}
