/*
 * Defines a protobuf-net message for a rank response. It holds two identifier enums and a rank
 * type, a list of PacketRankInfo entries, and many optional integer counters. protobuf-net reads
 * and writes the class through its ProtoMember attributes, so the tag numbers fix the wire layout,
 * not the order of declaration or the property names. The counters sit in three blocks of tags,
 * 11–20, 21–30 and 31–40, each repeating the same categories in the same order, after a few
 * standalone values at tags 5, 6, 8, 9 and 10. The class only holds state: no member validates or
 * computes anything, and fields whose tags it does not map are kept in the extension object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using XLua;
namespace BELROREN
{
  #region Messages

  /// <summary>
  /// The contract name is the message name protobuf-net uses for this type. Serializable also opens
  /// the class to the runtime's own serializers, and XLua's Hotfix marks it so its members can be
  /// patched from Lua at run time.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"CS_PacketRankInfoRes")]
  [global::System.Serializable]
  [Hotfix]
  public class CS_PacketRankInfoRes : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The list is built here because rankinfo has no setter. protobuf-net fills this existing list
    /// by adding each decoded entry, so the property is never null, and a message without entries
    /// yields an empty list.
    /// </summary>
    public CS_PacketRankInfoRes() { _rankinfo = new List<PacketRankInfo>(); }
    private PacketID _id1;
    /// <summary>
    /// Tag 1 is required, so protobuf-net writes it even when the enum holds its zero value.
    /// TwosComplement sends the enum's underlying integer as a plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PacketID id1
    {
      get { return _id1; }
      set { _id1 = value; }
    }
    private PacketID2 _id2;
    /// <summary>
    /// Tag 2 follows the same rules as id1: it is required, so a zero value is still written, and
    /// it is encoded as a plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PacketID2 id2
    {
      get { return _id2; }
      set { _id2 = value; }
    }
    private RANK_TYPE _type;
    /// <summary>
    /// Tag 3 is the last of the three required fields. Like the two ids, it is written even at the
    /// enum's zero value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public RANK_TYPE type
    {
      get { return _type; }
      set { _type = value; }
    }
    /// <summary>
    /// Readonly keeps the same list for the object's whole life, so callers add, remove or clear
    /// entries rather than replacing the list.
    /// </summary>
    private readonly List<PacketRankInfo> _rankinfo;
    /// <summary>
    /// Tag 4 is a repeated nested message. Each PacketRankInfo is written as its own
    /// length-prefixed entry under tag 4, in list order, and is appended back in that order when
    /// read.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name = @"rankinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<PacketRankInfo> rankinfo
    {
      get { return _rankinfo; }
    }
            
    private int _myrank = default(int);
    /// <summary>
    /// This field is optional with a default of 0. protobuf-net skips writing it when the value is
    /// 0, and a reader leaves it at 0 when the tag is absent, so a sent zero and an unsent value
    /// look the same on arrival. With TwosComplement, 5 takes one byte after the tag, while -1 is
    /// sign-extended to 64 bits and takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"myrank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int myrank
    {
      get { return _myrank; }
      set { _myrank = value; }
    }
    private int _mylabacnt = default(int);
    /// <summary>
    /// Tag 6 follows the same rule as myrank: it is omitted when 0. No member uses tag 7, so a
    /// tag-7 field from a peer ends up in the extension object instead.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"mylabacnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int mylabacnt
    {
      get { return _mylabacnt; }
      set { _mylabacnt = value; }
    }
    private int _myfriendpoint = default(int);
    /// <summary>
    /// Tags 8, 9 and 10 continue the standalone values. Like every counter below, each defaults to
    /// 0 and is left off the wire when it holds 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"myfriendpoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int myfriendpoint
    {
      get { return _myfriendpoint; }
      set { _myfriendpoint = value; }
    }
    private int _mypresentpoint = default(int);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"mypresentpoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int mypresentpoint
    {
      get { return _mypresentpoint; }
      set { _mypresentpoint = value; }
    }
    private int _mywawapoint = default(int);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"mywawapoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int mywawapoint
    {
      get { return _mywawapoint; }
      set { _mywawapoint = value; }
    }
    private int _my_week_charm = default(int);
    /// <summary>
    /// This starts the block at tags 11–20. Each block uses fixed offsets from its base: +0 charm,
    /// +2 couple, +3 pop, +4 level, +5 laba, +6 consume, +7 present, +8 friend, +9 wawapoint. No
    /// member sits at +1. The same category in the next block is therefore this tag plus 10; for
    /// example, charm goes from 11 to 21.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"my_week_charm", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int my_week_charm
    {
      get { return _my_week_charm; }
      set { _my_week_charm = value; }
    }
    private int _my_week_couple = default(int);
    /// <summary>
    /// Offset +2 in the 11–20 block. Tag 12 is skipped, so data sent with tag 12 is kept only in
    /// the extension object.
    /// </summary>
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"my_week_couple", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int my_week_couple
    {
      get { return _my_week_couple; }
      set { _my_week_couple = value; }
    }
    private int _my_week_pop = default(int);
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"my_week_pop", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int my_week_pop
    {
      get { return _my_week_pop; }
      set { _my_week_pop = value; }
    }
    private int _my_week_level = default(int);
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"my_week_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int my_week_level
    {
      get { return _my_week_level; }
      set { _my_week_level = value; }
    }
    private int _my_week_laba = default(int);
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"my_week_laba", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int my_week_laba
    {
      get { return _my_week_laba; }
      set { _my_week_laba = value; }
    }
    private int _my_week_consume = default(int);
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"my_week_consume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int my_week_consume
    {
      get { return _my_week_consume; }
      set { _my_week_consume = value; }
    }
    private int _my_week_present = default(int);
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"my_week_present", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int my_week_present
    {
      get { return _my_week_present; }
      set { _my_week_present = value; }
    }
    private int _my_week_friend = default(int);
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = @"my_week_friend", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int my_week_friend
    {
      get { return _my_week_friend; }
      set { _my_week_friend = value; }
    }
    private int _my_week_wawapoint = default(int);
    /// <summary>
    /// Tag 20, offset +9, closes the 11–20 block; the next block begins at 21.
    /// </summary>
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = @"my_week_wawapoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int my_week_wawapoint
    {
      get { return _my_week_wawapoint; }
      set { _my_week_wawapoint = value; }
    }
    private int _my_lastweek_charm = default(int);
    /// <summary>
    /// This starts the block at tags 21–30, with the same offsets as the 11–20 block. Tag 22 has no
    /// member.
    /// </summary>
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name = @"my_lastweek_charm", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int my_lastweek_charm
    {
      get { return _my_lastweek_charm; }
      set { _my_lastweek_charm = value; }
    }
    private int _my_lastweek_couple = default(int);
    /// <summary>
    /// Offset +2 of the 21–30 block, matching my_week_couple at tag 13 plus 10.
    /// </summary>
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name = @"my_lastweek_couple", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int my_lastweek_couple
    {
      get { return _my_lastweek_couple; }
      set { _my_lastweek_couple = value; }
    }
    private int _my_lastweek_pop = default(int);
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name = @"my_lastweek_pop", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int my_lastweek_pop
    {
      get { return _my_lastweek_pop; }
      set { _my_lastweek_pop = value; }
    }
    private int _my_lastweek_level = default(int);
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name = @"my_lastweek_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int my_lastweek_level
    {
      get { return _my_lastweek_level; }
      set { _my_lastweek_level = value; }
    }
    private int _my_lastweek_laba = default(int);
    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name = @"my_lastweek_laba", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int my_lastweek_laba
    {
      get { return _my_lastweek_laba; }
      set { _my_lastweek_laba = value; }
    }
    private int _my_lastweek_consume = default(int);
    [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name = @"my_lastweek_consume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int my_lastweek_consume
    {
      get { return _my_lastweek_consume; }
      set { _my_lastweek_consume = value; }
    }
    private int _my_lastweek_present = default(int);
    [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name = @"my_lastweek_present", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int my_lastweek_present
    {
      get { return _my_lastweek_present; }
      set { _my_lastweek_present = value; }
    }
    private int _my_lastweek_friend = default(int);
    [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name = @"my_lastweek_friend", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int my_lastweek_friend
    {
      get { return _my_lastweek_friend; }
      set { _my_lastweek_friend = value; }
    }
    private int _my_lastweek_wawapoint = default(int);
    /// <summary>
    /// Tag 30 closes the 21–30 block. Like all counters, it is omitted when 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name = @"my_lastweek_wawapoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int my_lastweek_wawapoint
    {
      get { return _my_lastweek_wawapoint; }
      set { _my_lastweek_wawapoint = value; }
    }
    private int _my_day_charm = default(int);
    /// <summary>
    /// This starts the block at tags 31–40, with the same offsets again: charm 31, couple 33, and
    /// so on up to wawapoint 40. Tag 32 has no member. Peers match values by tag, not by name, so
    /// renaming a property is invisible on the wire, while changing a tag moves the value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name = @"my_day_charm", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int my_day_charm
    {
      get { return _my_day_charm; }
      set { _my_day_charm = value; }
    }
    private int _my_day_couple = default(int);
    /// <summary>
    /// Offset +2 of the 31–40 block, matching my_week_couple at 13 plus 20.
    /// </summary>
    [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name = @"my_day_couple", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int my_day_couple
    {
      get { return _my_day_couple; }
      set { _my_day_couple = value; }
    }
    private int _my_day_pop = default(int);
    [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name = @"my_day_pop", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int my_day_pop
    {
      get { return _my_day_pop; }
      set { _my_day_pop = value; }
    }
    private int _my_day_level = default(int);
    [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name = @"my_day_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int my_day_level
    {
      get { return _my_day_level; }
      set { _my_day_level = value; }
    }
    private int _my_day_laba = default(int);
    [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name = @"my_day_laba", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int my_day_laba
    {
      get { return _my_day_laba; }
      set { _my_day_laba = value; }
    }
    private int _my_day_consume = default(int);
    [global::ProtoBuf.ProtoMember(37, IsRequired = false, Name = @"my_day_consume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int my_day_consume
    {
      get { return _my_day_consume; }
      set { _my_day_consume = value; }
    }
    private int _my_day_present = default(int);
    [global::ProtoBuf.ProtoMember(38, IsRequired = false, Name = @"my_day_present", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int my_day_present
    {
      get { return _my_day_present; }
      set { _my_day_present = value; }
    }
    private int _my_day_friend = default(int);
    [global::ProtoBuf.ProtoMember(39, IsRequired = false, Name = @"my_day_friend", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int my_day_friend
    {
      get { return _my_day_friend; }
      set { _my_day_friend = value; }
    }
    private int _my_day_wawapoint = default(int);
    /// <summary>
    /// Tag 40 is the highest tag this class declares.
    /// </summary>
    [global::ProtoBuf.ProtoMember(40, IsRequired = false, Name = @"my_day_wawapoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int my_day_wawapoint
    {
      get { return _my_day_wawapoint; }
      set { _my_day_wawapoint = value; }
    }
    /// <summary>
    /// Holds fields whose tags no member maps, so they can be written back out when the object is
    /// serialized again. It stays null until something requests it with createIfMissing set to
    /// true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// This is an explicit interface implementation, so it can only be reached through IExtensible.
    /// Passing the field by ref lets Extensible.GetExtensionObject create and store a new extension
    /// when none exists and createIfMissing is true. With false and no stored data, it returns
    /// null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  #endregion

}
