/*
 * Response to the feed request: tags 1 to 6 carry the header, a result code and the echoed baby
 * id, item code and count, tag 8 a required usersn, and tags 7 and 9 two optional counters. The
 * tags differ from the request class, where tag 3 is babyid while here it is res, so the two
 * messages cannot be decoded with each other's layout.
 */
namespace BELROREN
{
	using ProtoBuf;
	using System;
	using System.ComponentModel;

	[Serializable, ProtoContract(Name="CS_PacketBabyFeedRes")]
	public class CS_PacketBabyFeedRes : IExtensible
	{
		private PacketID _id1;
		private PacketID2 _id2;
		private ret_error_code _res;
		private int _babyid;
		private int _itemcode;
		private int _itemcnt;
		private int _feed;
		private int _usersn;
		private int _addfeed;
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		[ProtoMember(1, IsRequired=true, Name="id1", DataFormat=DataFormat.TwosComplement)]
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

		[ProtoMember(2, IsRequired=true, Name="id2", DataFormat=DataFormat.TwosComplement)]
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

		[ProtoMember(3, IsRequired=true, Name="res", DataFormat=DataFormat.TwosComplement)]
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

		[ProtoMember(4, IsRequired=true, Name="babyid", DataFormat=DataFormat.TwosComplement)]
		public int babyid
		{
			get
			{
				return this._babyid;
			}
			set
			{
				this._babyid = value;
			}
		}

		[ProtoMember(5, IsRequired=true, Name="itemcode", DataFormat=DataFormat.TwosComplement)]
		public int itemcode
		{
			get
			{
				return this._itemcode;
			}
			set
			{
				this._itemcode = value;
			}
		}

		[ProtoMember(6, IsRequired=true, Name="itemcnt", DataFormat=DataFormat.TwosComplement)]
		public int itemcnt
		{
			get
			{
				return this._itemcnt;
			}
			set
			{
				this._itemcnt = value;
			}
		}

		/// <summary>
		/// Optional with a default of 0: protobuf-net skips writing feed when it is 0, and a
		/// message without tag 7 reads back as 0, so zero and absent look the same.
		/// </summary>
		[DefaultValue(0), ProtoMember(7, IsRequired=false, Name="feed", DataFormat=DataFormat.TwosComplement)]
		public int feed
		{
			get
			{
				return this._feed;
			}
			set
			{
				this._feed = value;
			}
		}

		/// <summary>
		/// Required, unlike its neighbours at tags 7 and 9, so usersn is always emitted.
		/// </summary>
		[ProtoMember(8, IsRequired=true, Name="usersn", DataFormat=DataFormat.TwosComplement)]
		public int usersn
		{
			get
			{
				return this._usersn;
			}
			set
			{
				this._usersn = value;
			}
		}

		/// <summary>
		/// Same rule as feed: an addfeed of 0 is not sent.
		/// </summary>
		[DefaultValue(0), ProtoMember(9, IsRequired=false, Name="addfeed", DataFormat=DataFormat.TwosComplement)]
		public int addfeed
		{
			get
			{
				return this._addfeed;
			}
			set
			{
				this._addfeed = value;
			}
		}
	}
}
