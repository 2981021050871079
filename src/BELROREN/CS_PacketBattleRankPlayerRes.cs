/*
 * Response message carrying a guild id and three repeated integer fields, serialized with
 * protobuf-net. The lists are created once and exposed only through getters, so deserialization
 * fills them in place rather than replacing them.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
namespace BELROREN
{ 
	[Serializable]
	[ProtoContract(Name= @"CS_PacketBattleRankPlayerRes")]
    public class CS_PacketBattleRankPlayerRes : IExtensible
    {
		private PacketID _id1;
		private PacketID2 _id2;
		private int _guildid;
		/// <summary>
		/// The list is readonly and created here, so it is never null. An empty list writes no
		/// field 4 at all.
		/// </summary>
		private readonly List<int> _playersn=new List<int>();
		private readonly List<int> _score=new List<int>();
		private readonly List<int> _cnt=new List<int>();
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
	
		[ProtoMember(3, IsRequired = true, Name = @"guildid", DataFormat= DataFormat.TwosComplement)]
		public int guildid
		{
			get { return _guildid; }
			set { _guildid = value; }
		}
		
        /// <summary>
        /// The field is not packed, so each element goes out as its own tag-4 varint. Reading a
        /// message into an existing instance appends to whatever the list already holds.
        /// </summary>
        [ProtoMember(4, Name = @"playersn", DataFormat = DataFormat.TwosComplement)]
		public List<int> playersn
		{
			get { return _playersn; }
		}
		
        [ProtoMember(5, Name = @"score", DataFormat = DataFormat.TwosComplement)]
		public List<int> score
		{
			get { return _score; }
		}
		
        [ProtoMember(6, Name = @"cnt", DataFormat = DataFormat.TwosComplement)]
		public List<int> cnt
		{
			get { return _cnt; }
		}
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
