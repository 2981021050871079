/*
 * Request message handled by protobuf-net that carries two packet identifiers and one integer id
 * as required fields 1 to 3. Any unknown fields received on the wire are kept in extensionObject.
 */
using ProtoBuf;
using System;
namespace BELROREN
{ 
	[Serializable]
	[ProtoContract(Name= @"CS_PacketBattleBuyTimesReq")]
    public class CS_PacketBattleBuyTimesReq : IExtensible
    {
		private PacketID _id1;
		private PacketID2 _id2;
		private int _id;
		private IExtension extensionObject;

        /// <summary>
        /// IsRequired makes protobuf-net write this field even when it holds the enum's default
        /// value. TwosComplement encodes the enum as a plain varint.
        /// </summary>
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
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
