/*
 * Declares a protobuf-net message with the id1 and id2 header, then an int targetsn, a string
 * content and an int type at tags 3 to 5, all marked required. Fields are matched by tag number on
 * the wire, so renumbering a tag breaks compatibility with peers that use the old layout.
 */
using System;
using ProtoBuf;

namespace BELROREN
{
	[Serializable]
	[ProtoContract(Name = "CS_PacketChatPrivateReq")]
	public class CS_PacketChatPrivateReq : IExtensible
	{
		private PacketID _id1;

		private PacketID2 _id2;

		private int _targetsn;

		private string _content;

		private int _type;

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

		[ProtoMember(3, IsRequired = true, Name = "targetsn", DataFormat = DataFormat.TwosComplement)]
		public int targetsn
		{
			get
			{
				return this._targetsn;
			}
			set
			{
				this._targetsn = value;
			}
		}

		/// <summary>
		/// DataFormat.Default for a string means it is written as length-prefixed UTF-8 bytes.
		/// </summary>
		[ProtoMember(4, IsRequired = true, Name = "content", DataFormat = DataFormat.Default)]
		public string content
		{
			get
			{
				return this._content;
			}
			set
			{
				this._content = value;
			}
		}

		/// <summary>
		/// type is a raw int rather than an enum, so any value is passed through unchecked.
		/// </summary>
		[ProtoMember(5, IsRequired = true, Name = "type", DataFormat = DataFormat.TwosComplement)]
		public int type
		{
			get
			{
				return this._type;
			}
			set
			{
				this._type = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
