/*
 * Describes a protobuf-net reply with the id1/id2 header, a ret_error_code result, required ints
 * mcash and cnt, and optional ints hongbaoid, sourcesn and charmlevel. Required fields go out even
 * at 0, while each optional one is skipped at 0 and reads back as 0 when absent. All values are
 * plain varints, so field numbers 1 to 8 form the contract with the peer.
 */
using System;
using System.ComponentModel;

namespace BELROREN
{
	[global::ProtoBuf.ProtoContract(Name="CS_PacketHongbaoSendRes")]
	[global::System.Serializable]
	public class CS_PacketHongbaoSendRes : global::ProtoBuf.IExtensible
	{
		public CS_PacketHongbaoSendRes()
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

		private int _mcash;

		/// <summary>
		/// Unlike the mcash fields in the other replies, mcash is required here, so a 0 is still
		/// written as field 4.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired=true, Name="mcash", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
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

		private int _cnt;

		/// <summary>
		/// cnt is field 5 and required, so it is written even when it is 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired=true, Name="cnt", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int cnt
		{
			get
			{
				return this._cnt;
			}
			set
			{
				this._cnt = value;
			}
		}

		private int _hongbaoid;

		/// <summary>
		/// Optional with a default of 0, so a hongbaoid of 0 produces no field 6, and a reader gets
		/// 0 back either way.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired=false, Name="hongbaoid", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int hongbaoid
		{
			get
			{
				return this._hongbaoid;
			}
			set
			{
				this._hongbaoid = value;
			}
		}

		private int _sourcesn;

		[global::ProtoBuf.ProtoMember(7, IsRequired=false, Name="sourcesn", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int sourcesn
		{
			get
			{
				return this._sourcesn;
			}
			set
			{
				this._sourcesn = value;
			}
		}

		private int _charmlevel;

		/// <summary>
		/// The order of the attributes does not matter; this member is field 8 and follows the same
		/// skip-at-zero rule as fields 6 and 7.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(8, IsRequired=false, Name="charmlevel", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int charmlevel
		{
			get
			{
				return this._charmlevel;
			}
			set
			{
				this._charmlevel = value;
			}
		}

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
