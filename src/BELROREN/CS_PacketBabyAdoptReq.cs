/*
 * Request message serialized with protobuf-net: three required fields tagged 1 to 3, all written
 * even when zero, plus an extension store for unknown fields.
 */
namespace BELROREN
{
	using ProtoBuf;
	using System;

	[Serializable, ProtoContract(Name="CS_PacketBabyAdoptReq")]
	public class CS_PacketBabyAdoptReq : IExtensible
	{
		private PacketID _id1;
		private PacketID2 _id2;
		private GENDER _gender;
		private IExtension extensionObject;

		/// <summary>
		/// Lazily hands protobuf-net the store that keeps unknown fields read from the wire, so
		/// they are written back out on reserialization.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		[ProtoMember(1, IsRequired=true, Name="id1", DataFormat=DataFormat.TwosComplement)]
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

		[ProtoMember(2, IsRequired=true, Name="id2", DataFormat=DataFormat.TwosComplement)]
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

		[ProtoMember(3, IsRequired=true, Name="gender", DataFormat=DataFormat.TwosComplement)]
		public GENDER gender
		{
			get
			{
				return this._gender;
			}
			set
			{
				this._gender = value;
			}
		}
	}
}
