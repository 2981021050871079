/*
 * Request message with two packet identifiers, an id and a playersn value. All four are required
 * integer fields at tags 1 to 4, serialized by protobuf-net.
 */
using ProtoBuf;
using System;
namespace BELROREN
{ 
	[Serializable]
	[ProtoContract(Name= @"CS_PacketBattleReplayReq")]
    public class CS_PacketBattleReplayReq : IExtensible
    {
		private PacketID _id1;
		private PacketID2 _id2;
		private int _id;
		private int _playersn;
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
		/// TwosComplement stores the int as a standard varint. A negative playersn therefore takes
		/// ten bytes on the wire, while a value from 0 to 127 takes one.
		/// </summary>
		[ProtoMember(4, IsRequired = true, Name = @"playersn", DataFormat= DataFormat.TwosComplement)]
		public int playersn
		{
			get { return _playersn; }
			set { _playersn = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
