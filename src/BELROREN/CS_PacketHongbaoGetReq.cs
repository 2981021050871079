/*
 * Describes a protobuf-net request carrying the id1/id2 header plus one int, id, as field 3. All
 * three fields are required and written as varints.
 */
using System;

namespace BELROREN
{
	[global::ProtoBuf.ProtoContract(Name="CS_PacketHongbaoGetReq")]
	[global::System.Serializable]
	public class CS_PacketHongbaoGetReq : global::ProtoBuf.IExtensible
	{
		public CS_PacketHongbaoGetReq()
		{
		}

		private PacketID _id1;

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

		/// <summary>
		/// Backing store for id; it starts at 0 until a caller or the deserializer sets it.
		/// </summary>
		private int _id;

		/// <summary>
		/// TwosComplement writes plain varints, so an id of 5 costs one byte while a negative id
		/// costs ten. Because the field is required, a 0 is still sent explicitly.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired=true, Name="id", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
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

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
