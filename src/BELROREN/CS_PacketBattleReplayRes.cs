/*
 * Response message that echoes the replay request's id and playersn, adds a result code and may
 * carry replay bytes. Fields 1 to 5 are required, while field 6 is optional, so a response without
 * replay data can leave it out.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
namespace BELROREN
{ 
	[Serializable]
	[ProtoContract(Name= @"CS_PacketBattleReplayRes")]
    public class CS_PacketBattleReplayRes : IExtensible
    {
		private PacketID _id1;
		private PacketID2 _id2;
		private int _id;
		private int _playersn;
		private ret_error_code _res;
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
	
		[ProtoMember(4, IsRequired = true, Name = @"playersn", DataFormat= DataFormat.TwosComplement)]
		public int playersn
		{
			get { return _playersn; }
			set { _playersn = value; }
		}
	
		[ProtoMember(5, IsRequired = true, Name = @"res", DataFormat= DataFormat.TwosComplement)]
		public ret_error_code res
		{
			get { return _res; }
			set { _res = value; }
		}
	
		/// <summary>
		/// With DefaultValue null, a null array is not written. When tag 6 is absent on reading,
		/// the setter is never called and the property stays null rather than becoming an empty
		/// array.
		/// </summary>
		[ProtoMember(6, IsRequired = false, Name = @"replay", DataFormat= DataFormat.Default)]
		[DefaultValue(null)]
		public byte[] replay
		{
			get { return _replay; }
			set { _replay = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
