/*
 * Declares a protobuf-net message contract with two required enum fields, id1 at tag 1 and id2 at
 * tag 2, and keeps any unknown wire fields through the IExtensible hook.
 */
using System;
using ProtoBuf;

namespace BELROREN
{
	[Serializable]
	[ProtoContract(Name = "CS_PacketChatGuildMemberReq")]
	public class CS_PacketChatGuildMemberReq : IExtensible
	{
		private PacketID _id1;

		private PacketID2 _id2;

		/// <summary>
		/// Holds fields with unrecognised tags so they are written back out when the message is
		/// serialized again.
		/// </summary>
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

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
