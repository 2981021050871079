/*
 * Declares protobuf-net message contracts for a group of packets: the shop Zhekou info and buy
 * request/response pairs, a Zhekou update message, intro push and replay messages, and a baby info
 * request. Every class carries the same two required header fields: id1 of type PacketID at tag 1
 * and id2 of type PacketID2 at tag 2. Its own payload tags start at 3. Each class implements
 * IExtensible, so fields the contract does not declare are kept in a lazily created extension
 * object rather than dropped, and protobuf-net writes them back out when the object is serialized
 * again. The classes share no state and need no call order beyond setting fields before
 * serialization.
 */
namespace BELROREN
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using ProtoBuf;

    /// <summary>
    /// The contract Name is the message name protobuf-net uses for this type, for example when it
    /// generates a schema. It is set explicitly, so renaming the class alone does not change it.
    /// </summary>
    [ProtoContract(Name = @"CS_PacketShopZhekouInfoReq")]
    [System.Serializable]
    public class CS_PacketShopZhekouInfoReq : IExtensible
    {
        /// <summary>
        /// Header fields repeated in every class here; as enum fields they hold the enum's zero
        /// value until set.
        /// </summary>
        private PacketID _id1;
        private PacketID2 _id2;
        /// <summary>
        /// Stores unknown fields met while deserializing; it stays null until protobuf-net asks for
        /// it with createIfMissing set to true.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// IsRequired makes protobuf-net write tag 1 even when id1 is the enum's zero value, so a
        /// reader always finds it. TwosComplement sends the underlying integer as a plain varint,
        /// where a negative value takes ten bytes.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return this._id1; }
            set { this._id1 = value; }
        }

        [ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return this._id2; }
            set { this._id2 = value; }
        }

        /// <summary>
        /// Explicit interface implementation, so this accessor is reachable only through
        /// IExtensible. Extensible.GetExtensionObject allocates the backing store on demand when
        /// createIfMissing is true and otherwise may return null.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    [ProtoContract(Name = @"CS_PacketShopZhekouInfoRes")]
    [System.Serializable]
    public class CS_PacketShopZhekouInfoRes : IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;

        /// <summary>
        /// Readonly behind a getter-only property, so protobuf-net fills it by adding to this
        /// existing instance. Deserializing into an object whose list already has items appends to
        /// them rather than replacing them. An empty list writes nothing for tag 3.
        /// </summary>
        private readonly List<ZhekouShopItem> _shopinfo = new List<ZhekouShopItem>();

        private IExtension extensionObject;

        [ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return this._id1; }
            set { this._id1 = value; }
        }

        [ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return this._id2; }
            set { this._id2 = value; }
        }

        /// <summary>
        /// DataFormat.Default on a list of ZhekouShopItem writes each item as its own
        /// length-delimited nested message under tag 3.
        /// </summary>
        [ProtoMember(3, Name = @"shopinfo", DataFormat = DataFormat.Default)]
        public List<ZhekouShopItem> shopinfo
        {
            get { return this._shopinfo; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    [ProtoContract(Name = @"CS_PacketShopZhekouBuyReq")]
    [System.Serializable]
    public class CS_PacketShopZhekouBuyReq : IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;

        /// <summary>
        /// _targetsn is not initialized, so it starts at 0, the same value its DefaultValue
        /// attribute declares.
        /// </summary>
        private int _id;
        private int _targetsn;

        private string _content;

        private IExtension extensionObject;

        /// <summary>
        /// Starting content at string.Empty matches DefaultValue(""), so a message read without tag
        /// 5 leaves content at that value instead of null.
        /// </summary>
        public CS_PacketShopZhekouBuyReq()
        {
            this._content = string.Empty;
        }
        [ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return this._id1; }
            set { this._id1 = value; }
        }

        [ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return this._id2; }
            set { this._id2 = value; }
        }

        /// <summary>
        /// Required, so tag 3 is written even when id is 0.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public int id
        {
            get { return this._id; }
            set { this._id = value; }
        }

        /// <summary>
        /// Optional field. With DefaultValue 0, protobuf-net skips tag 4 when targetsn is 0, and a
        /// reader that finds no tag 4 keeps 0, so a zero value and an absent field look the same on
        /// the wire. For example, targetsn 7 is written as tag 4, while targetsn 0 produces no
        /// bytes for it.
        /// </summary>
        [DefaultValue(default(int))]
        [ProtoMember(4, IsRequired = false, Name = @"targetsn", DataFormat = DataFormat.TwosComplement)]
        public int targetsn
        {
            get { return this._targetsn; }
            set { this._targetsn = value; }
        }

        /// <summary>
        /// Optional like targetsn: content equal to the declared default is not written, and a
        /// message without tag 5 keeps the constructor's value.
        /// </summary>
        [DefaultValue("")]
        [ProtoMember(5, IsRequired = false, Name = @"content", DataFormat = DataFormat.Default)]
        public string content
        {
            get { return this._content; }
            set { this._content = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    [ProtoContract(Name = @"CS_PacketShopZhekouBuyRes")]
    [System.Serializable]
    public class CS_PacketShopZhekouBuyRes : IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;

        private int _id;
        private int _targetsn;

        /// <summary>
        /// The explicit default gives res the enum's zero value; because tag 5 is required, that
        /// zero is still written.
        /// </summary>
        private ret_error_code _res = default(ret_error_code);

        private IExtension extensionObject;

        [ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return this._id1; }
            set { this._id1 = value; }
        }

        [ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return this._id2; }
            set { this._id2 = value; }
        }

        [ProtoMember(3, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public int id
        {
            get { return this._id; }
            set { this._id = value; }
        }

        /// <summary>
        /// Same optional handling as targetsn in the buy request: a value of 0 is left off the
        /// wire.
        /// </summary>
        [DefaultValue(default(int))]
        [ProtoMember(4, IsRequired = false, Name = @"targetsn", DataFormat = DataFormat.TwosComplement)]
        public int targetsn
        {
            get { return this._targetsn; }
            set { this._targetsn = value; }
        }

        /// <summary>
        /// Unlike targetsn above it, res is required, so protobuf-net writes tag 5 on every
        /// serialize whatever its value.
        /// </summary>
        [ProtoMember(5, IsRequired = true, Name = @"res", DataFormat = DataFormat.TwosComplement)]
        public ret_error_code res
        {
            get { return this._res; }
            set { this._res = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    [ProtoContract(Name = @"CS_PacketShopZhekouUpdateRes")]
    [System.Serializable]
    public class CS_PacketShopZhekouUpdateRes : IExtensible
    {
        /// <summary>
        /// Holds only the two header fields, so a serialized instance contains just tags 1 and 2
        /// plus any retained unknown fields.
        /// </summary>
        private PacketID _id1;
        private PacketID2 _id2;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return this._id1; }
            set { this._id1 = value; }
        }

        [ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return this._id2; }
            set { this._id2 = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    [ProtoContract(Name = @"CS_PacketIntroPushRes")]
    [System.Serializable]
    public class CS_PacketIntroPushRes : IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;

        /// <summary>
        /// Both id lists are repeated int fields without IsPacked, so each element gets its own
        /// key. For example, three growtaskid values produce three separate tag 3 entries rather
        /// than one packed block.
        /// </summary>
        private readonly List<int> _growtaskid = new List<int>();

        /// <summary>
        /// Readonly like growtaskid, so deserialization appends to this instance and an empty list
        /// writes no tag 4.
        /// </summary>
        private readonly List<int> _questid = new List<int>();

        private IExtension extensionObject;

        [ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return this._id1; }
            set { this._id1 = value; }
        }

        [ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return this._id2; }
            set { this._id2 = value; }
        }

        [ProtoMember(3, Name = @"growtaskid", DataFormat = DataFormat.TwosComplement)]
        public List<int> growtaskid
        {
            get { return this._growtaskid; }
        }

        /// <summary>
        /// A reader that does not know tag 4 keeps these entries in its extension data instead of
        /// losing them.
        /// </summary>
        [ProtoMember(4, Name = @"questid", DataFormat = DataFormat.TwosComplement)]
        public List<int> questid
        {
            get { return this._questid; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    [ProtoContract(Name = @"CS_PacketIntroReplayReq")]
    [System.Serializable]
    public class CS_PacketIntroReplayReq : IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;

        /// <summary>
        /// Initialized to the enum's zero value; since tag 3 is required, that value is written
        /// even when gamemode is never set.
        /// </summary>
        private GAMEMODE _gamemode = default(GAMEMODE);

        private IExtension extensionObject;

        [ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return this._id1; }
            set { this._id1 = value; }
        }

        [ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return this._id2; }
            set { this._id2 = value; }
        }

        [ProtoMember(3, IsRequired = true, Name = @"gamemode", DataFormat = DataFormat.TwosComplement)]
        public GAMEMODE gamemode
        {
            get { return this._gamemode; }
            set { this._gamemode = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    [ProtoContract(Name = @"CS_PacketIntroReplayRes")]
    [System.Serializable]
    public class CS_PacketIntroReplayRes : IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;

        /// <summary>
        /// Same layout as the replay request: gamemode at tag 3 is required, so both messages of
        /// the pair always carry it.
        /// </summary>
        private GAMEMODE _gamemode = default(GAMEMODE);

        private IExtension extensionObject;

        [ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return this._id1; }
            set { this._id1 = value; }
        }

        [ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return this._id2; }
            set { this._id2 = value; }
        }

        [ProtoMember(3, IsRequired = true, Name = @"gamemode", DataFormat = DataFormat.TwosComplement)]
        public GAMEMODE gamemode
        {
            get { return this._gamemode; }
            set { this._gamemode = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Like the update message, this request carries only the id1 and id2 header, with no payload
    /// tags.
    /// </summary>
    [ProtoContract(Name = @"CS_PacketBabyInfoReq")]
    [System.Serializable]
    public class CS_PacketBabyInfoReq : IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return this._id1; }
            set { this._id1 = value; }
        }

        [ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return this._id2; }
            set { this._id2 = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
