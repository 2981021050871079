/*
 * Describes a protobuf-net reply holding the id1/id2 header and a repeated list of HongbaoInfo
 * messages in field 3. No result code is declared, so the message carries only the header and the
 * list.
 */
using System;
using System.Collections.Generic;

namespace BELROREN
{
	[global::ProtoBuf.ProtoContract(Name="CS_PacketHongbaoInfoRes")]
	[global::System.Serializable]
	public class CS_PacketHongbaoInfoRes : global::ProtoBuf.IExtensible
	{
		public CS_PacketHongbaoInfoRes()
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
		/// The list is readonly and never null; an empty list writes no field-3 entries and reads
		/// back as empty, not null.
		/// </summary>
		private readonly global::System.Collections.Generic.List<HongbaoInfo> _hongbao = new global::System.Collections.Generic.List<HongbaoInfo>();

		/// <summary>
		/// DataFormat.Default makes each HongbaoInfo a length-prefixed nested message with one
		/// field-3 entry per element, so two items give two entries.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, DataFormat=global::ProtoBuf.DataFormat.Default, Name="hongbao")]
		public global::System.Collections.Generic.List<HongbaoInfo> hongbao
		{
			get
			{
				return this._hongbao;
			}
		}

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
