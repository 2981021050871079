/*
 * Declares a protobuf-net message shaped like CS_PacketFriendListRes but without the counters: two
 * required fields, a repeated FriendInfo list under tag 3 and a required res under tag 4.
 */
namespace BELROREN
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "CS_PacketFriendWaitListRes")]
	public partial class CS_PacketFriendWaitListRes : global::ProtoBuf.IExtensible
	{
		public CS_PacketFriendWaitListRes()
		{
			// Allocating the list here, before the hook, lets OnConstructor and the deserializer
			// add entries directly. The readonly field keeps the same list for the object's whole
			// lifetime.
			this._info = new global::System.Collections.Generic.List<FriendInfo>();
			OnConstructor(this);
		}
		
		partial void OnConstructor(CS_PacketFriendWaitListRes instance);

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
		/// Merging into an instance that already holds entries appends to them instead of replacing
		/// them, so a reused instance needs its list cleared first.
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
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
