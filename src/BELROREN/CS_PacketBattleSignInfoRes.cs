/*
 * Declares a protobuf-net response with the two identifier fields and two repeated collections at
 * tags 3 and 4. The collections have no setters, so protobuf-net fills them by adding decoded
 * items to the lists the constructor creates; undeclared tags go to the extension slot.
 */
namespace BELROREN
{
    [ProtoBuf.ProtoContract(Name=@"CS_PacketBattleSignInfoRes")]
    [System.Serializable]
    public class CS_PacketBattleSignInfoRes : ProtoBuf.IExtensible
    {
        /// <summary>
        /// The getter-only list properties give protobuf-net nothing to assign, so both lists must
        /// exist before decoding starts.
        /// </summary>
        public CS_PacketBattleSignInfoRes() {
            _userinfo = new global::System.Collections.Generic.List<GuildBattleSignedUser>();
            _guildinfo = new global::System.Collections.Generic.List<GuildBattleSignedGuild>();
        }
        
        private PacketID _id1;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return _id1; }
            set { _id1 = value; }
        }
        private PacketID2 _id2;
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return _id2; }
            set { _id2 = value; }
        }
        private readonly global::System.Collections.Generic.List<GuildBattleSignedUser> _userinfo;
        /// <summary>
        /// An empty list writes nothing for tag 3, so a message with zero entries and one without
        /// the tag decode the same way.
        /// </summary>
        [ProtoBuf.ProtoMember(3, Name=@"userinfo", DataFormat = ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<GuildBattleSignedUser> userinfo
        {
            get { return _userinfo; }
        }
        private readonly global::System.Collections.Generic.List<GuildBattleSignedGuild> _guildinfo;
        [ProtoBuf.ProtoMember(4, Name=@"guildinfo", DataFormat = ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<GuildBattleSignedGuild> guildinfo
        {
            get { return _guildinfo; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
