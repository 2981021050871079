/*
 * Response listing baby records in two separate repeated fields, item codes and counts, an
 * optional price and baby avatars. Every repeated field is exposed through a getter only over a
 * list built in the constructor, so protobuf-net fills those lists in place when decoding and
 * callers add to them rather than replace them.
 */
namespace BELROREN
{
	using ProtoBuf;
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;

	[Serializable, ProtoContract(Name="CS_PacketBabyInfoRes")]
	public class CS_PacketBabyInfoRes : IExtensible
	{
		private PacketID _id1;
		private PacketID2 _id2;
		private readonly List<BabyInfo> _babyinfo;
		private readonly List<BabyInfo> _babyinfo_callback;
		private readonly List<int> _itemcode;
		private readonly List<int> _itemcnt;
		private int _taskcomplete_price;
		private readonly List<BabyAvatar> _babyavatar;
		private IExtension extensionObject;

		/// <summary>
		/// The lists must exist before deserialization starts because there are no setters for
		/// protobuf-net to assign new ones.
		/// </summary>
		public CS_PacketBabyInfoRes()
		{
			this._babyinfo = new List<BabyInfo>();
			this._babyinfo_callback = new List<BabyInfo>();
			this._itemcode = new List<int>();
			this._itemcnt = new List<int>();
			this._babyavatar = new List<BabyAvatar>();
		}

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

		[ProtoMember(3, Name="babyinfo", DataFormat=DataFormat.Default)]
		public List<BabyInfo> babyinfo
		{
			get
			{
				return this._babyinfo;
			}
		}

		[ProtoMember(4, Name="babyinfo_callback", DataFormat=DataFormat.Default)]
		public List<BabyInfo> babyinfo_callback
		{
			get
			{
				return this._babyinfo_callback;
			}
		}

		/// <summary>
		/// Not marked packed, so each code goes out with its own tag; nothing here keeps itemcode
		/// and itemcnt the same length.
		/// </summary>
		[ProtoMember(5, Name="itemcode", DataFormat=DataFormat.TwosComplement)]
		public List<int> itemcode
		{
			get
			{
				return this._itemcode;
			}
		}

		[ProtoMember(6, Name="itemcnt", DataFormat=DataFormat.TwosComplement)]
		public List<int> itemcnt
		{
			get
			{
				return this._itemcnt;
			}
		}

		/// <summary>
		/// A price of 0 equals the default and is left off the wire.
		/// </summary>
		[DefaultValue(0), ProtoMember(7, IsRequired=false, Name="taskcomplete_price", DataFormat=DataFormat.TwosComplement)]
		public int taskcomplete_price
		{
			get
			{
				return this._taskcomplete_price;
			}
			set
			{
				this._taskcomplete_price = value;
			}
		}

		[ProtoMember(8, Name="babyavatar", DataFormat=DataFormat.Default)]
		public List<BabyAvatar> babyavatar
		{
			get
			{
				return this._babyavatar;
			}
		}
	}
}
