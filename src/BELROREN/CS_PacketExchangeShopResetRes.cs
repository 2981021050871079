/*
 * Describes a protobuf-net reply with the id1/id2 header, a ret_error_code result, a repeated list
 * of ints and an optional mcash amount. Fields 1 to 3 are always written, while pid and mcash are
 * left off the wire when empty or zero and read back as empty or 0.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace BELROREN
{
	[global::ProtoBuf.ProtoContract(Name="CS_PacketExchangeShopResetRes")]
	[global::System.Serializable]
	public class CS_PacketExchangeShopResetRes : global::ProtoBuf.IExtensible
	{
		public CS_PacketExchangeShopResetRes()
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

		/// <summary>
		/// The list is readonly and created here, so pid is never null; callers add to it rather
		/// than assign it, and an empty list writes no field-4 entries.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _pid = new global::System.Collections.Generic.List<int>();

		/// <summary>
		/// Without IsPacked each element goes out as its own tagged varint, so three ids give three
		/// field-4 entries.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, DataFormat=global::ProtoBuf.DataFormat.TwosComplement, Name="pid")]
		public global::System.Collections.Generic.List<int> pid
		{
			get
			{
				return this._pid;
			}
		}

		private int _mcash;

		/// <summary>
		/// DefaultValue 0 with IsRequired false means an mcash of 0 is not written, and a missing
		/// field reads back as 0.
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
