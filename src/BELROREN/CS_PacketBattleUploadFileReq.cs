/*
 * Upload request message that sends an id and a replay byte array along with the two packet
 * identifiers. All four fields are required under protobuf-net.
 */
using ProtoBuf;
using System;
namespace BELROREN
{ 
	[Serializable]
	[ProtoContract(Name= @"CS_PacketBattleUploadFileReq")]
    public class CS_PacketBattleUploadFileReq : IExtensible
    {
		private PacketID _id1;
		private PacketID2 _id2;
		private int _id;
		private byte[] _replay;
		private IExtension extensionObject;

        [ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return _id1; }
			set { _id1 = value; }
		}
		
        [ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return _id2; }
			set { _id2 = value; }
		}
	
		[ProtoMember(3, IsRequired = true, Name = @"id", DataFormat= DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
	
		/// <summary>
		/// The Default format writes the array as one length-delimited field: a length prefix
		/// followed by the raw bytes. For example, a 1000-byte replay costs 1000 bytes plus a
		/// one-byte tag and a two-byte length.
		/// </summary>
		[ProtoMember(4, IsRequired = true, Name = @"replay", DataFormat= DataFormat.Default)]
		public byte[] replay
		{
			get { return _replay; }
			set { _replay = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
