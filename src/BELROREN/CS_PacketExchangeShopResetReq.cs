/*
 * Describes a protobuf-net message whose whole body is the id1 and id2 enum pair, written as
 * varints under field numbers 1 and 2.
 */
using System;

namespace BELROREN
{
	[global::ProtoBuf.ProtoContract(Name="CS_PacketExchangeShopResetReq")]
	[global::System.Serializable]
	public class CS_PacketExchangeShopResetReq : global::ProtoBuf.IExtensible
	{
		public CS_PacketExchangeShopResetReq()
		{
		}

		private PacketID _id1;

		/// <summary>
		/// IsRequired makes the serializer write this field even when it holds the enum's zero
		/// value.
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
		/// This is an explicit interface method, so protobuf-net can keep fields this class does
		/// not declare here and write them back when the object is serialized again.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
