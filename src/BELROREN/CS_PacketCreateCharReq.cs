/*
 * Defines the message for creating a character, with a nickname, a gender and optional profile
 * fields such as icon, avatar list, birthday, location and sign. protobuf-net builds and parses it
 * from the attributes alone, so the class holds no logic. Like each message here, it opens with
 * the required enum tags id1 and id2. The ProtoMember tag numbers are the wire contract and must
 * match the peer's definition.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace BELROREN
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "CS_PacketCreateCharReq")]
    public class CS_PacketCreateCharReq : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// Tag 1 is required, so protobuf-net writes it even when it holds the enum's zero value.
      /// TwosComplement sends the enum's integer value as a plain varint.
      /// </summary>
      private PacketID _id1;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public PacketID id1
      {
        get { return this._id1; }
        set { this._id1 = value; }
      }
        private PacketID2 _id2;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public PacketID2 id2
      {
        get { return this._id2; }
        set { this._id2 = value; }
      }
        private string _nick;
      [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="nick", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string nick
      {
        get { return this._nick; }
        set { this._nick = value; }
      }
        private GENDER _gender;
      [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name="gender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public GENDER gender
      {
        get { return this._gender; }
        set { this._gender = value; }
      }
        private int _icon;
      /// <summary>
      /// With DefaultValue 0, protobuf-net skips tag 5 when icon is 0. A reader that finds no tag 5
      /// keeps the field's own 0, so zero and absent decode alike. The same holds for birthday,
      /// constellation and skin.
      /// </summary>
      [global::System.ComponentModel.DefaultValue(default(int))]
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int icon
      {
        get { return this._icon; }
        set { this._icon = value; }
      }
        /// <summary>
        /// The list has no setter, so protobuf-net adds each decoded element to this existing list.
        /// Without IsPacked, every element is written as its own tag-6 varint, and an empty list
        /// writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _defaultavatar = new global::System.Collections.Generic.List<int>();
      [global::ProtoBuf.ProtoMember(6, Name="defaultavatar", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public global::System.Collections.Generic.List<int> defaultavatar
      {
        get { return this._defaultavatar; }
      }
        private int _birthday;
      [global::System.ComponentModel.DefaultValue(default(int))]
      [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="birthday", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int birthday
      {
        get { return this._birthday; }
        set { this._birthday = value; }
      }
        private int _constellation;
      [global::System.ComponentModel.DefaultValue(default(int))]
      [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name="constellation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int constellation
      {
        get { return this._constellation; }
        set { this._constellation = value; }
      }
        /// <summary>
        /// The "" initializer matches DefaultValue(""). An empty location is not sent, and the
        /// reader gets "" back from the initializer. If the two differed, an omitted field would
        /// decode to a different value than was sent. sign and invitemask follow the same rule.
        /// </summary>
        private string _location = "";
      [global::System.ComponentModel.DefaultValue("")]
      [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name="location", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string location
      {
        get { return this._location; }
        set { this._location = value; }
      }
        private string _sign = "";
      [global::System.ComponentModel.DefaultValue("")]
      [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name="sign", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string sign
      {
        get { return this._sign; }
        set { this._sign = value; }
      }
        private int _skin;
      [global::System.ComponentModel.DefaultValue(default(int))]
      [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name="skin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int skin
      {
        get { return this._skin; }
        set { this._skin = value; }
      }
        private string _invitemask = "";
      [global::System.ComponentModel.DefaultValue("")]
      [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name="invitemask", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string invitemask
      {
        get { return this._invitemask; }
        set { this._invitemask = value; }
      }
      /// <summary>
      /// Holds fields with tags this class doesn't declare, so they survive a read and rewrite. It
      /// is created lazily, only when createIfMissing is true.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }
}
