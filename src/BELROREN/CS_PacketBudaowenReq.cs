/*
 * Declares a request message with the shared PacketID/PacketID2 pair at tags 1 and 2 and one
 * required int idx at tag 3, encoded as a plain varint, so a negative idx costs ten bytes on the
 * wire.
 */
using System;

using ProtoBuf;

namespace BELROREN {
	[Serializable, ProtoContract(Name=@"CS_PacketBudaowenReq")]
	public class CS_PacketBudaowenReq : IExtensible {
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
		private int _idx;
		[ProtoMember(3, IsRequired = true, Name=@"idx", DataFormat = DataFormat.TwosComplement)]
		public int idx {
			get {
                return _idx;
            }
            set { _idx = value; }
		}
		/// <summary>
		/// Keeps fields with unknown tags from a peer so they can be written back out unchanged.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
