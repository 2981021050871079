/*
 * Declares a protobuf-net message that repeats the CS_PacketGuildExchangeReq layout at tags 1 to
 * 3. It then adds a required ret_error_code res and an optional nested ShopUnzippedInfo message.
 * System.ComponentModel is imported only for the DefaultValue attribute on the optional field.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace BELROREN
{
	[Serializable]
	[ProtoContract(Name = "CS_PacketGuildExchangeRes")]
	public class CS_PacketGuildExchangeRes : IExtensible
	{
		private PacketID _id1;

		private PacketID2 _id2;

		private int _id;

		private ret_error_code _res;

		private ShopUnzippedInfo _shopunzippedinfo;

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

		[ProtoMember(3, IsRequired = true, Name = "id", DataFormat = DataFormat.TwosComplement)]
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

		/// <summary>
		/// The enum is written as its underlying integer value, so the numeric values of
		/// ret_error_code must stay stable between peers.
		/// </summary>
		[ProtoMember(4, IsRequired = true, Name = "res", DataFormat = DataFormat.TwosComplement)]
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
		/// Not required: when the value is null the field is left out of the output. After reading
		/// a message without tag 5 the property stays null, so readers must check for null before
		/// using it.
		/// </summary>
		[ProtoMember(5, IsRequired = false, Name = "shopunzippedinfo", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public ShopUnzippedInfo shopunzippedinfo
		{
			get
			{
				return this._shopunzippedinfo;
			}
			set
			{
				this._shopunzippedinfo = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
