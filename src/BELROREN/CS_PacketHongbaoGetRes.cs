/*
 * Describes a protobuf-net reply with the id1/id2 header, a ret_error_code in field 3, an int id
 * in field 4 and an optional mcash in field 5. The first four fields are always written, and mcash
 * is dropped from the wire when it is 0.
 */
using System;
using System.ComponentModel;

namespace BELROREN
{
	[global::ProtoBuf.ProtoContract(Name="CS_PacketHongbaoGetRes")]
	[global::System.Serializable]
	public class CS_PacketHongbaoGetRes : global::ProtoBuf.IExtensible
	{
		public CS_PacketHongbaoGetRes()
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

		private ret_error_code _res;

		[global::ProtoBuf.ProtoMember(3, IsRequired=true, Name="res", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public ret_error_code res
		{
			get
			{
				return this._res;
			}
			set
			{
				this._res = value;
			}
		}

		private int _id;

		/// <summary>
		/// id sits at field 4 here rather than field 3 as in CS_PacketHongbaoGetReq, because res
		/// takes field 3. The peer matches fields by these numbers, not by their names.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired=true, Name="id", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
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

		private int _mcash;

		/// <summary>
		/// A missing mcash deserializes to 0, the same as a sent 0, so the two cases cannot be told
		/// apart.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired=false, Name="mcash", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int mcash
		{
			get
			{
				return this._mcash;
			}
			set
			{
				this._mcash = value;
			}
		}

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
