/*
 * Response message for the buy-times request. It reuses the id1, id2 and id fields at tags 1 to 3
 * and adds a result code at tag 4, and every field is required.
 */
using ProtoBuf;
using System;
namespace BELROREN
{ 
	[Serializable]
	[ProtoContract(Name= @"CS_PacketBattleBuyTimesRes")]
    public class CS_PacketBattleBuyTimesRes : IExtensible
    {
		private PacketID _id1;
		private PacketID2 _id2;
		private int _id;
		private ret_error_code _res;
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
		/// The error code enum is sent as a varint under tag 4. Because the field is required, it
		/// is written even when it holds the enum's zero value, so a reader always finds tag 4.
		/// </summary>
		[ProtoMember(4, IsRequired = true, Name = @"res", DataFormat= DataFormat.TwosComplement)]
		public ret_error_code res
		{
			get { return _res; }
			set { _res = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
