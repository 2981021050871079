/*
 * Describes a protobuf-net request that carries only the required id1/id2 enum pair as fields 1
 * and 2, with no payload fields.
 */
using System;

namespace BELROREN
{
	[global::ProtoBuf.ProtoContract(Name="CS_PacketRoomDonotStartReq")]
	[global::System.Serializable]
	public class CS_PacketRoomDonotStartReq : global::ProtoBuf.IExtensible
	{
		public CS_PacketRoomDonotStartReq()
		{
		}

		private PacketID _id1;

		/// <summary>
		/// Both header fields are required, so even zero-valued enums are written and the
		/// serialized message always contains fields 1 and 2.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired=true, Name="id1", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1
		{
			get
			{
				return this._id1;
			}
			set
			{
				this._id1 = value;
			}
		}

		private PacketID2 _id2;

		[global::ProtoBuf.ProtoMember(2, IsRequired=true, Name="id2", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get
			{
				return this._id2;
			}
			set
			{
				this._id2 = value;
			}
		}

		private global::ProtoBuf.IExtension extensionObject;

		/// <summary>
		/// Unknown fields received from a peer are kept here, so they survive when a message is
		/// read and sent again.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
