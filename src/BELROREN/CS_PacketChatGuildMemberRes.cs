/*
 * Declares a protobuf-net message with the same id1 and id2 header fields as
 * CS_PacketChatGuildMemberReq, plus two required int counts at tags 3 and 4. Unknown wire fields
 * are retained in the extension object.
 */
using System;
using ProtoBuf;

namespace BELROREN
{
	[Serializable]
	[ProtoContract(Name = "CS_PacketChatGuildMemberRes")]
	public class CS_PacketChatGuildMemberRes : IExtensible
	{
		private PacketID _id1;

		private PacketID2 _id2;

		private int _totalcnt;

		private int _onlinecnt;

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
		/// TwosComplement writes a plain varint, so a negative count takes ten bytes on the wire.
		/// IsRequired makes protobuf-net write the field even when it is zero.
		/// </summary>
		[ProtoMember(3, IsRequired = true, Name = "totalcnt", DataFormat = DataFormat.TwosComplement)]
		public int totalcnt
		{
			get
			{
				return this._totalcnt;
			}
			set
			{
				this._totalcnt = value;
			}
		}

		[ProtoMember(4, IsRequired = true, Name = "onlinecnt", DataFormat = DataFormat.TwosComplement)]
		public int onlinecnt
		{
			get
			{
				return this._onlinecnt;
			}
			set
			{
				this._onlinecnt = value;
			}
		}

		/// <summary>
		/// Allocates the extension store only when createIfMissing is true; otherwise it returns
		/// the existing store, which is null if nothing was ever stored.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
