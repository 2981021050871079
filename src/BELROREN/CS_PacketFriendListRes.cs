/*
 * Declares a protobuf-net message with two required fields, a repeated list of FriendInfo entries
 * under tag 3, a required res, and two optional counters under tags 5 and 6. The list is created
 * once in the constructor and exposed without a setter, so deserialization fills it by adding to
 * that existing instance.
 */
namespace BELROREN
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "CS_PacketFriendListRes")]
    public partial class CS_PacketFriendListRes : global::ProtoBuf.IExtensible
	{
		public CS_PacketFriendListRes()
		{
			// The list must exist before OnConstructor runs and before deserialization begins,
			// because info has no setter through which a list could be assigned later.
			this._info = new global::System.Collections.Generic.List<FriendInfo>();
			OnConstructor(this);
		}
		
		partial void OnConstructor(CS_PacketFriendListRes instance);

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
		private readonly global::System.Collections.Generic.List<FriendInfo> _info;
		/// <summary>
		/// As a repeated field, each FriendInfo is written as its own tag-3 entry. An empty list
		/// writes nothing and reads back as an empty list, not null.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, Name = "info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<FriendInfo> info
		{
			get { return _info; }
		}
		private ret_error_code _res;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = "res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ret_error_code res
		{
			get { return _res; }
			set { _res = value; }
		}
		private int _myfan_cnt;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = "myfan_cnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int myfan_cnt
		{
			get { return _myfan_cnt; }
			set { _myfan_cnt = value; }
		}
		private int _ifan_cnt;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = "ifan_cnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int ifan_cnt
		{
			get { return _ifan_cnt; }
			set { _ifan_cnt = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
