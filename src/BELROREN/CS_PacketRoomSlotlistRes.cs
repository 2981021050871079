/*
 * Carries the server's list of room seats as a protobuf-net message: the two routing IDs, then one
 * PacketSlotUserInfo entry for each repeated field 3.
 */
using ProtoBuf;

// The room's slot list as the server sends it (its seats use PacketSlotUserInfo, of the room core).
namespace BELROREN
{
	[global::System.Serializable, ProtoContract(Name=@"CS_PacketRoomSlotlistRes")]
	public partial class CS_PacketRoomSlotlistRes : IExtensible
	{
		private PacketID _id1;
		[ProtoMember(1, IsRequired=true, Name=@"id1", DataFormat=DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return this._id1; }
			set { this._id1 = value; }
		}
		private PacketID2 _id2;
		[ProtoMember(2, IsRequired=true, Name=@"id2", DataFormat=DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return this._id2; }
			set { this._id2 = value; }
		}
		/// <summary>
		/// Created with the object and exposed without a setter, so it is never null. protobuf-net
		/// adds each field-3 entry it reads into this same list. An empty list writes nothing and
		/// reads back empty.
		/// </summary>
		private readonly global::System.Collections.Generic.List<PacketSlotUserInfo> _slotinfo = new global::System.Collections.Generic.List<PacketSlotUserInfo>();
		[ProtoMember(3, Name=@"slotinfo", DataFormat=DataFormat.Default)]
		public global::System.Collections.Generic.List<PacketSlotUserInfo> slotinfo
		{
			get { return this._slotinfo; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
