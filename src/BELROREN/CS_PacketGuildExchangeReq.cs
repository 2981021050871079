/*
 * Declares a protobuf-net message with the id1 and id2 header and a single required int id at tag
 * 3.
 */
using System;
using ProtoBuf;

namespace BELROREN
{
	[Serializable]
	[ProtoContract(Name = "CS_PacketGuildExchangeReq")]
	public class CS_PacketGuildExchangeReq : IExtensible
	{
		private PacketID _id1;

		private PacketID2 _id2;

		private int _id;

		private IExtension extensionObject;

		[ProtoMember(1, IsRequired = true, Name = "id1", DataFormat = DataFormat.TwosComplement)]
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

		[ProtoMember(2, IsRequired = true, Name = "id2", DataFormat = DataFormat.TwosComplement)]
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

		/// <summary>
		/// The tag number, not the name, identifies this field on the wire, so id cannot be
		/// confused with id1 or id2 during deserialization.
		/// </summary>
		[ProtoMember(3, IsRequired = true, Name = "id", DataFormat = DataFormat.TwosComplement)]
		public int id
		{
			get
			{
				return this._id;
			}
			set
			{
				this._id = value;
			}
		}

		/// <summary>
		/// Unknown fields read into this store are kept and written back on reserialization.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
