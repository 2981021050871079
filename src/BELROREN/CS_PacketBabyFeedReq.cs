/*
 * Request message carrying a baby id, an item code and an item count, each a required int field
 * written as a plain varint after the two header enums at tags 1 and 2.
 */
namespace BELROREN
{
	using ProtoBuf;
	using System;

	[Serializable, ProtoContract(Name="CS_PacketBabyFeedReq")]
	public class CS_PacketBabyFeedReq : IExtensible
	{
		private PacketID _id1;
		private PacketID2 _id2;
		private int _babyid;
		private int _itemcode;
		private int _itemcnt;
		private IExtension extensionObject;

		/// <summary>
		/// Returns the per-instance store protobuf-net uses for unrecognised fields, creating it
		/// only when createIfMissing is true.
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

		[ProtoMember(3, IsRequired=true, Name="babyid", DataFormat=DataFormat.TwosComplement)]
		public int babyid
		{
			get
			{
				return this._babyid;
			}
			set
			{
				this._babyid = value;
			}
		}

		[ProtoMember(4, IsRequired=true, Name="itemcode", DataFormat=DataFormat.TwosComplement)]
		public int itemcode
		{
			get
			{
				return this._itemcode;
			}
			set
			{
				this._itemcode = value;
			}
		}

		/// <summary>
		/// TwosComplement writes a negative count as a ten-byte varint; tag numbers here must match
		/// the peer's schema, so renumbering breaks decoding.
		/// </summary>
		[ProtoMember(5, IsRequired=true, Name="itemcnt", DataFormat=DataFormat.TwosComplement)]
		public int itemcnt
		{
			get
			{
				return this._itemcnt;
			}
			set
			{
				this._itemcnt = value;
			}
		}
	}
}
