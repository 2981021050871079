/*
 * Defines a request/response pair: the request sends a matchid and a pos, and the response returns
 * those two plus a result code, a usersn and an optional ShopUnzippedInfo. Both messages start
 * with the PacketID/PacketID2 pair at tags 1 and 2. In the response, matchid and pos move to tags
 * 5 and 6 because tags 3 and 4 hold res and usersn. The same field therefore has different tags in
 * the two messages, and each message must be read with its own type.
 */
using System;
using System.ComponentModel;

using ProtoBuf;

namespace BELROREN {
	[Serializable, ProtoContract(Name=@"CS_PacketFireReq")]
	public class CS_PacketFireReq : IExtensible {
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
		private int _matchid;
		[ProtoMember(3, IsRequired = true, Name=@"matchid", DataFormat = DataFormat.TwosComplement)]
		public int matchid {
			get {
                return _matchid;
            }
            set { _matchid = value; }
		}
		/// <summary>
		/// The field is required with a default of 0, so an unset pos is still sent as 0, and the
		/// receiver cannot tell it apart from a real 0.
		/// </summary>
		private int _pos;
		[ProtoMember(4, IsRequired = true, Name=@"pos", DataFormat = DataFormat.TwosComplement)]
		public int pos {
			get {
                return _pos;
            }
            set { _pos = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"CS_PacketFireRes")]
	public class CS_PacketFireRes : IExtensible {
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
		/// Like the other int fields, usersn is required and so always written, 0 included.
		/// </summary>
		private int _usersn;
		[ProtoMember(4, IsRequired = true, Name=@"usersn", DataFormat = DataFormat.TwosComplement)]
		public int usersn {
			get {
                return _usersn;
            }
            set { _usersn = value; }
		}
		private int _matchid;
		[ProtoMember(5, IsRequired = true, Name=@"matchid", DataFormat = DataFormat.TwosComplement)]
		public int matchid {
			get {
                return _matchid;
            }
            set { _matchid = value; }
		}
		private int _pos;
		[ProtoMember(6, IsRequired = true, Name=@"pos", DataFormat = DataFormat.TwosComplement)]
		public int pos {
			get {
                return _pos;
            }
            set { _pos = value; }
		}
		/// <summary>
		/// An optional nested message: null is declared as the default, so a null value is omitted,
		/// and a missing tag 7 reads back as null, which readers must check before use.
		/// </summary>
		private ShopUnzippedInfo _unzippedinfo = null;
		[DefaultValue(null)]
		[ProtoMember(7, IsRequired = false, Name=@"unzippedinfo", DataFormat = DataFormat.Default)]
		public ShopUnzippedInfo unzippedinfo {
			get {
                return _unzippedinfo;
            }
            set { _unzippedinfo = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
