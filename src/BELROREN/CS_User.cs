/*
 * Defines the protobuf-net wire contracts for user-profile editing, the daily-info query and the
 * two buy requests, as request/response class pairs. Every message starts with required fields 1
 * and 2, typed PacketID and PacketID2. After those, each request carries only its payload fields,
 * and each Res with a result carries a required ret_error_code in field 3. The shared field
 * numbers and varint encoding let the two ids be read the same way across all these classes. Each
 * class also keeps an extension buffer, so unknown fields survive a decode and re-encode cycle.
 */
using System;
using ProtoBuf;

// === CS_PacketModifyUserReq ===
namespace BELROREN
{
	/// <summary>
	/// Client-to-server edit request. Fields 1 and 2 are always written. Fields 3 to 7 are optional
	/// and are left off the wire when they equal their declared default, so the receiver sees 0 or
	/// "" for any value that was not sent.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketModifyUserReq")]
	public class CS_PacketModifyUserReq : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// protobuf-net runs this constructor before applying the fields it reads. Seeding both
		/// strings with "" means an absent location or sign decodes as "" instead of null, which
		/// matches their DefaultValue("").
		/// </summary>
		public CS_PacketModifyUserReq()
		{
            _location = string.Empty;
            _sign = string.Empty;

        }


		/// <summary>
		/// Field 1 is shared by every message here. IsRequired makes protobuf-net write it even
		/// when it holds the enum's zero value.
		/// </summary>
		private BELROREN.PacketID _id1;
		/// <summary>
		/// TwosComplement writes the enum as a plain varint. A negative value would therefore take
		/// ten bytes rather than one.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public BELROREN.PacketID id1
		{
			get { return _id1;}
			set { _id1 = value;}
		}

		/// <summary>
		/// Field 2 uses the same rules as field 1. Together the two enums head every packet in this
		/// file.
		/// </summary>
		private BELROREN.PacketID2 _id2;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public BELROREN.PacketID2 id2
		{
			get { return _id2;}
			set { _id2 = value;}
		}

        private int _icon;
        /// <summary>
        /// 头像
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue (default(global::System.Int32))]
        public int icon
        {
            get { return _icon; }
            set { _icon = value; }
        }

        private int _birthday;
        /// <summary>
        /// 生日
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"birthday", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue (default(global::System.Int32))]
        public int birthday
        {
            get { return _birthday; }
            set { _birthday = value; }
        }

        private int _constellation;
        /// <summary>
        /// 星座
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"constellation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue (default(global::System.Int32))]
        public int constellation
        {
            get { return _constellation; }
            set { _constellation = value; }
        }

        private string _location;
        /// <summary>
        /// 位置
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"location", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string location
        {
            get { return _location; }
            set { _location = value; }
        }

        private string _sign;
        /// <summary>
        /// 签名
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"sign", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string sign
        {
            get { return _sign; }
            set { _sign = value; }
        }

        /// <summary>
        /// This buffer holds fields whose numbers this class does not declare. protobuf-net creates
        /// it only when createIfMissing is true, which lets them be written back unchanged.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

    }


}
// === CS_PacketModifyUserRes ===


namespace BELROREN
{
    /// <summary>
    /// Reply to the edit request. It carries the two ids and a result code, with no profile data
    /// echoed back.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketModifyUserRes")]
    public class CS_PacketModifyUserRes : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// There are no strings to seed, so the fields start at their C# defaults.
        /// </summary>
        public CS_PacketModifyUserRes()
        {
        }


        private BELROREN.PacketID _id1;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public BELROREN.PacketID id1
		{
			get { return _id1;}
			set { _id1 = value;}
		}

		private BELROREN.PacketID2 _id2;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public BELROREN.PacketID2 id2
		{
			get { return _id2;}
			set { _id2 = value;}
		}

        private BELROREN.ret_error_code _res;
        /// <summary>
        /// Field 3 is required. The error code is therefore written even when it is the enum's zero
        /// value, and decoders always find it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public BELROREN.ret_error_code res
        {
            get { return _res; }
            set { _res = value; }
        }

        private ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// This delegates to protobuf-net's helper, which allocates the extension store lazily
        /// through the ref field.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

    }

}
// === CS_PacketDailyInfoReq ===
namespace BELROREN
{
    /// <summary>
    /// This request holds only the two header ids. Its whole meaning comes from those enum values.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketDailyInfoReq")]
	public class CS_PacketDailyInfoReq : global::ProtoBuf.IExtensible
	{
		public CS_PacketDailyInfoReq()
		{
        }


		private BELROREN.PacketID _id1;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public BELROREN.PacketID id1
		{
			get { return _id1;}
			set { _id1 = value;}
		}

		private BELROREN.PacketID2 _id2;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public BELROREN.PacketID2 id2
		{
			get { return _id2;}
			set { _id2 = value;}
		}

        private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

    }
}
// === CS_PacketDailyInfoRes ===


namespace BELROREN
{
	/// <summary>
	/// Reply listing per-day counters and a price. Fields 3 to 6 are optional ints that are dropped
	/// from the wire at 0.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketDailyInfoRes")]
	public class CS_PacketDailyInfoRes : global::ProtoBuf.IExtensible
	{
		public CS_PacketDailyInfoRes()
		{
        }


		/// <summary>
		/// The header follows the same required, varint-encoded layout as every other message here.
		/// </summary>
		private BELROREN.PacketID _id1;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public BELROREN.PacketID id1
		{
			get { return _id1;}
			set { _id1 = value;}
		}

		private BELROREN.PacketID2 _id2;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public BELROREN.PacketID2 id2
		{
			get { return _id2;}
			set { _id2 = value;}
		}
        private int _buymoney;
        /// <summary>
        /// 已购买次数
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"buymoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue (default(global::System.Int32))]
        public int buymoney
        {
            get { return _buymoney; }
            set { _buymoney = value; }
        }

        private int _buyheart;
        /// <summary>
        /// 已购买体力次数
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"buyheart", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue (default(global::System.Int32))]
        public int buyheart
        {
            get { return _buyheart; }
            set { _buyheart = value; }
        }

        private int _freelottery;
        /// <summary>
        /// 免费抽卡次数
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"freelottery", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue (default(global::System.Int32))]
        public int freelottery
        {
            get { return _freelottery; }
            set { _freelottery = value; }
        }

        private int _blesscost;
        /// <summary>
        /// 祝福价格
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"blesscost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue (default(global::System.Int32))]
        public int blesscost
        {
            get { return _blesscost; }
            set { _blesscost = value; }
        }

        private ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Keeping unknown fields lets a client that has not been updated re-encode this message
		/// without losing fields added by a newer sender.
		/// </summary>
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

}
// === CS_PacketBuyMoneyReq ===
namespace BELROREN
{
    /// <summary>
    /// This request holds only the header, with no quantity or amount field. Any payload would need
    /// a new field number starting at 3.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketBuyMoneyReq")]
	public class CS_PacketBuyMoneyReq : global::ProtoBuf.IExtensible
	{
		public CS_PacketBuyMoneyReq()
		{
        }


		private BELROREN.PacketID _id1;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public BELROREN.PacketID id1
		{
			get { return _id1;}
			set { _id1 = value;}
		}

		private BELROREN.PacketID2 _id2;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public BELROREN.PacketID2 id2
		{
			get { return _id2;}
			set { _id2 = value;}
		}

        private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

}
// === CS_PacketBuyMoneyRes ===


namespace BELROREN
{
	/// <summary>
	/// Reply to the money purchase. Its layout matches the other result-only replies in this file.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketBuyMoneyRes")]
	public class CS_PacketBuyMoneyRes : global::ProtoBuf.IExtensible
	{
		public CS_PacketBuyMoneyRes()
		{
        }


		private BELROREN.PacketID _id1;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public BELROREN.PacketID id1
		{
			get { return _id1;}
			set { _id1 = value;}
		}

		private BELROREN.PacketID2 _id2;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public BELROREN.PacketID2 id2
		{
			get { return _id2;}
			set { _id2 = value;}
		}

        private BELROREN.ret_error_code _res;
        /// <summary>
        /// The required result code is always encoded. Reading it gives the outcome even when it
        /// equals the enum's first value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public BELROREN.ret_error_code res
        {
            get { return _res; }
            set { _res = value; }
        }

        private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

}
// === CS_PacketBuyHeartReq ===
namespace BELROREN
{
    /// <summary>
    /// Header-only request with the same shape as the money purchase request. Only the enum values
    /// in fields 1 and 2 tell the two apart.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketBuyHeartReq")]
	public class CS_PacketBuyHeartReq : global::ProtoBuf.IExtensible
	{
		public CS_PacketBuyHeartReq()
		{
        }


		private BELROREN.PacketID _id1;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public BELROREN.PacketID id1
		{
			get { return _id1;}
			set { _id1 = value;}
		}

		private BELROREN.PacketID2 _id2;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public BELROREN.PacketID2 id2
		{
			get { return _id2;}
			set { _id2 = value;}
		}

        private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

}
// === CS_PacketBuyHeartRes ===


namespace BELROREN
{
	/// <summary>
	/// Reply to the heart purchase. Like the other result-only replies, it sends just the ids and a
	/// result code in field 3.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketBuyHeartRes")]
	public class CS_PacketBuyHeartRes : global::ProtoBuf.IExtensible
	{
		public CS_PacketBuyHeartRes()
		{
        }


		private BELROREN.PacketID _id1;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public BELROREN.PacketID id1
		{
			get { return _id1;}
			set { _id1 = value;}
		}

		private BELROREN.PacketID2 _id2;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public BELROREN.PacketID2 id2
		{
			get { return _id2;}
			set { _id2 = value;}
		}

        private BELROREN.ret_error_code _res;
        /// <summary>
        /// Field 3 must keep both its number and IsRequired. Changing either would break decoding
        /// of replies built with the current layout.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public BELROREN.ret_error_code res
        {
            get { return _res; }
            set { _res = value; }
        }

        private ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Same lazy extension store as the other classes. Removing the IExtensible implementation
		/// would drop unknown fields on re-encoding.
		/// </summary>
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

	}

}
