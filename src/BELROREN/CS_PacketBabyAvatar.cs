/*
 * Defines three protobuf-net message contracts. One is a result message with a result code, an int
 * babyid and two repeated fields. The other two are a request/response pair whose bodies hold a
 * repeated int pid list. Every message starts with required tags 1 and 2 holding PacketID and
 * PacketID2, and the response messages add a required ret_error_code at tag 3. The lists are
 * readonly and get-only, so protobuf-net fills them in place on read, and senders add items to
 * them rather than assigning a new list.
 */
using System;

using System.Collections.Generic;
using ProtoBuf;

namespace BELROREN {
	/// <summary>
	/// Tag numbers, not property names, identify each field on the wire, so changing a number
	/// breaks compatibility with peers while renaming a property does not; Name only sets the
	/// schema name.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CS_PacketBabyAvatarRes")]
	public class CS_PacketBabyAvatarRes : IExtensible {
		private PacketID _id1;
		/// <summary>
		/// IsRequired makes protobuf-net write this field even when it holds its default value, so
		/// a zero enum still appears on the wire.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = DataFormat.TwosComplement)]
		public PacketID id1 {
			get {
                return _id1;
            }
            set { _id1 = value; }
		}
		private PacketID2 _id2;
		[ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = DataFormat.TwosComplement)]
		public PacketID2 id2 {
			get {
                return _id2;
            }
            set { _id2 = value; }
		}
		private ret_error_code _res;
		[ProtoMember(3, IsRequired = true, Name=@"res", DataFormat = DataFormat.TwosComplement)]
		public ret_error_code res {
			get {
                return _res;
            }
            set { _res = value; }
		}
		private int _babyid;
		/// <summary>
		/// TwosComplement writes the int as a plain varint: small non-negative values take one or
		/// two bytes, but any negative value takes ten.
		/// </summary>
		[ProtoMember(4, IsRequired = true, Name=@"babyid", DataFormat = DataFormat.TwosComplement)]
		public int babyid {
			get {
                return _babyid;
            }
            set { _babyid = value; }
		}
		/// <summary>
		/// The list is repeated and not packed, so each item is written with its own tag 5; an
		/// empty list writes nothing and reads back as empty, never null.
		/// </summary>
		private readonly List<int> _itemcode = new List<int>();
		[ProtoMember(5, Name=@"itemcode", DataFormat = DataFormat.TwosComplement)]
		public List<int> itemcode {
			get {
                return _itemcode;
            }
		}
		private readonly List<BabyAvatar> _babyavatar = new List<BabyAvatar>();
		/// <summary>
		/// Default format on a message type writes each BabyAvatar as a length-prefixed nested
		/// message under tag 6.
		/// </summary>
		[ProtoMember(6, Name=@"babyavatar", DataFormat = DataFormat.Default)]
		public List<BabyAvatar> babyavatar {
			get {
                return _babyavatar;
            }
		}
		/// <summary>
		/// Holds fields with unknown tags read from the wire, so they survive a re-serialize; it is
		/// created lazily, only when GetExtensionObject is called with createIfMissing true.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"CS_PacketBabyAvatarBuyReq")]
	public class CS_PacketBabyAvatarBuyReq : IExtensible {
		private PacketID _id1;
		[ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = DataFormat.TwosComplement)]
		public PacketID id1 {
			get {
                return _id1;
            }
            set { _id1 = value; }
		}
		private PacketID2 _id2;
		[ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = DataFormat.TwosComplement)]
		public PacketID2 id2 {
			get {
                return _id2;
            }
            set { _id2 = value; }
		}
		private readonly List<int> _pid = new List<int>();
		[ProtoMember(3, Name=@"pid", DataFormat = DataFormat.TwosComplement)]
		public List<int> pid {
			get {
                return _pid;
            }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"CS_PacketBabyAvatarBuyRes")]
	public class CS_PacketBabyAvatarBuyRes : IExtensible {
		private PacketID _id1;
		[ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = DataFormat.TwosComplement)]
		public PacketID id1 {
			get {
                return _id1;
            }
            set { _id1 = value; }
		}
		private PacketID2 _id2;
		[ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = DataFormat.TwosComplement)]
		public PacketID2 id2 {
			get {
                return _id2;
            }
            set { _id2 = value; }
		}
		private ret_error_code _res;
		[ProtoMember(3, IsRequired = true, Name=@"res", DataFormat = DataFormat.TwosComplement)]
		public ret_error_code res {
			get {
                return _res;
            }
            set { _res = value; }
		}
		/// <summary>
		/// The pid list sits at tag 4 here because tag 3 carries res; tags are scoped per message,
		/// so this does not clash with the request's tag 3.
		/// </summary>
		private readonly List<int> _pid = new List<int>();
		[ProtoMember(4, Name=@"pid", DataFormat = DataFormat.TwosComplement)]
		public List<int> pid {
			get {
                return _pid;
            }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
