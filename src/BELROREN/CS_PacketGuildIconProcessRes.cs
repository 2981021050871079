/*
 * Declares a protobuf-net message that repeats the CS_PacketGuildIconProcessReq fields at tags 1
 * to 3 and adds a required int process at tag 4.
 */
using System;
using ProtoBuf;

namespace BELROREN
{
	[Serializable]
	[ProtoContract(Name = "CS_PacketGuildIconProcessRes")]
	public class CS_PacketGuildIconProcessRes : IExtensible
	{
		private PacketID _id1;

		private PacketID2 _id2;

		private int _guildicon;

		private int _process;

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

		[ProtoMember(3, IsRequired = true, Name = "guildicon", DataFormat = DataFormat.TwosComplement)]
		public int guildicon
		{
			get
			{
				return this._guildicon;
			}
			set
			{
				this._guildicon = value;
			}
		}

		/// <summary>
		/// process is a bare int, so this contract does not define what each value means. Zero is
		/// still written because the field is required.
		/// </summary>
		[ProtoMember(4, IsRequired = true, Name = "process", DataFormat = DataFormat.TwosComplement)]
		public int process
		{
			get
			{
				return this._process;
			}
			set
			{
				this._process = value;
			}
		}

		/// <summary>
		/// Returns null unless a store already exists or createIfMissing is true.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
