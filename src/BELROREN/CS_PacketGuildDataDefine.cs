/*
 * Defines protobuf-net message contracts for guild traffic: a response describing the caller's
 * guild standing, an appointment request and its response, and an invite request. Each class opens
 * with required tags 1 and 2 (id1, id2) of type PacketID and PacketID2, and its own fields follow
 * from tag 3 upward. Optional fields pair a DefaultValue attribute with an equal starting value,
 * so a field omitted on the wire reads back as the same value. Every class implements IExtensible
 * so that unrecognised fields survive a read-then-write cycle.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

using ProtoBuf;
using System.ComponentModel;
namespace BELROREN
{
	/// <summary>
	/// Reply carrying the caller's guild detail, duty, contribution counters, pending applicants,
	/// members, contribution records, icon numbers and operation log, on tags 1 to 15.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"CS_PacketGuildMyInfoRes")]
	[Serializable]
	public class CS_PacketGuildMyInfoRes : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// protobuf-net skips a member whose value equals its DefaultValue when writing, and leaves
		/// it untouched when the tag is absent on reading. So each starting value here must equal
		/// the attribute's value. For example, an omitted duty tag leaves GUILD_DUTY_NORMAL, and an
		/// omitted join_date leaves an empty string.
		/// </summary>
		public CS_PacketGuildMyInfoRes() {
			this._duty = GUILDDUTY.GUILD_DUTY_NORMAL;
			this._join_date = string.Empty;
			// The lists are created once and exposed through get-only properties. protobuf-net
			// adds repeated items to the existing list, so deserializing into a reused instance
			// appends to these lists rather than replacing them.
			this._appuser = new List<GuildMemberInfo>();
			this._memberlist = new List<GuildMemberInfo>();
			this._contribute_list = new List<GuildContributeInfo>();
			this._icon = new List<int>();
			this._operlog = new List<GuildOperLog>();

		}

		private PacketID _id1;
		private PacketID2 _id2;
		/// <summary>
		/// While null, the nested guildinfo message is left out of the output entirely.
		/// </summary>
		private GuildInfoDetail _guildinfo = null;
		private GUILDDUTY _duty;
		private int _contribute_level = default(int);
		private int _contribute_point = default(int);
		private int _contribute_cnt = default(int);
		private bool _signed_today = default(bool);
		private string _join_date;
		private readonly List<GuildMemberInfo> _appuser;
		private readonly List<GuildMemberInfo> _memberlist;
		private readonly List<GuildContributeInfo> _contribute_list;
		private readonly List<int> _icon;
		private int _point_canuse = default(int);
		private readonly List<GuildOperLog> _operlog;
		/// <summary>
		/// Storage for fields this contract does not declare. It stays null until
		/// GetExtensionObject asks for it to be created.
		/// </summary>
		private ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// A required member is written even when it holds the enum's zero value, because
		/// IsRequired disables the default-value skip.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return this._id1; }
			set { this._id1 = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return this._id2; }
			set { this._id2 = value; }
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"guildinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue(null)]
		public GuildInfoDetail guildinfo
		{
			get { return this._guildinfo; }
			set { this._guildinfo = value; }
		}

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"duty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(GUILDDUTY.GUILD_DUTY_NORMAL)]
		public GUILDDUTY duty
		{
			get { return this._duty; }
			set { this._duty = value; }
		}

		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"contribute_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int contribute_level
		{
			get { return this._contribute_level; }
			set { this._contribute_level = value; }
		}

		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"contribute_point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int contribute_point
		{
			get { return this._contribute_point; }
			set { this._contribute_point = value; }
		}

		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"contribute_cnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int contribute_cnt
		{
			get { return this._contribute_cnt; }
			set { this._contribute_cnt = value; }
		}

		/// <summary>
		/// The bool is written as a varint, so true is sent and false matches the default and is
		/// skipped.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"signed_today", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue(default(bool))]
		public bool signed_today
		{
			get { return this._signed_today; }
			set { this._signed_today = value; }
		}

		/// <summary>
		/// The string is carried exactly as received. No date parsing is done here.
		/// </summary>
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"join_date", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue("")]
		public string join_date
		{
			get { return this._join_date; }
			set { this._join_date = value; }
		}

		/// <summary>
		/// appuser and memberlist share the GuildMemberInfo element type but travel under separate
		/// tags, 10 and 11, so their entries never mix.
		/// </summary>
		[global::ProtoBuf.ProtoMember(10, Name=@"appuser", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<GuildMemberInfo> appuser
		{
			get { return this._appuser; }
		}

		[global::ProtoBuf.ProtoMember(11, Name=@"memberlist", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<GuildMemberInfo> memberlist
		{
			get { return this._memberlist; }
		}

		[global::ProtoBuf.ProtoMember(12, Name=@"contribute_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<GuildContributeInfo> contribute_list
		{
			get { return this._contribute_list; }
		}

		/// <summary>
		/// Without IsPacked, each icon number is written as its own tag-13 varint rather than as
		/// one packed block.
		/// </summary>
		[global::ProtoBuf.ProtoMember(13, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> icon
		{
			get { return this._icon; }
		}

		/// <summary>
		/// Optional counter, omitted on the wire when it is 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"point_canuse", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int point_canuse
		{
			get { return this._point_canuse; }
			set { this._point_canuse = value; }
		}

		[global::ProtoBuf.ProtoMember(15, Name=@"operlog", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<GuildOperLog> operlog
		{
			get { return this._operlog; }
		}
		/// <summary>
		/// Hands the backing field to the library helper by reference, so the extension store is
		/// created on first demand when createIfMissing is true.
		/// </summary>
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Asks for the member identified by targetsn to be given the duty in duty. Both payload fields
	/// are required.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"CS_PacketGuildAppointMentReq")]
	[Serializable]
	public class CS_PacketGuildAppointMentReq : global::ProtoBuf.IExtensible
	{
		public CS_PacketGuildAppointMentReq() {
		}

		private PacketID _id1;
		private PacketID2 _id2;
		private int _targetsn = default(int);
		/// <summary>
		/// No constructor value is set here, because the required duty is always written whatever
		/// it holds, including default(GUILDDUTY).
		/// </summary>
		private GUILDDUTY _duty = default(GUILDDUTY);
		private ProtoBuf.IExtension extensionObject;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return this._id1; }
			set { this._id1 = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return this._id2; }
			set { this._id2 = value; }
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"targetsn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int targetsn
		{
			get { return this._targetsn; }
			set { this._targetsn = value; }
		}

		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"duty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public GUILDDUTY duty
		{
			get { return this._duty; }
			set { this._duty = value; }
		}
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Result of an appointment. res is mandatory, while the target serial and the two duties are
	/// optional.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"CS_PacketGuildAppointMentRes")]
	[Serializable]
	public class CS_PacketGuildAppointMentRes : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// The constructor body runs after the field initializers, so these assignments replace
		/// default(GUILDDUTY) with GUILD_DUTY_NORMAL to match the DefaultValue on targetduty and
		/// myduty.
		/// </summary>
		public CS_PacketGuildAppointMentRes() {
			this._targetduty= GUILDDUTY.GUILD_DUTY_NORMAL;
			this._myduty= GUILDDUTY.GUILD_DUTY_NORMAL;

		}

		private PacketID _id1;
		private PacketID2 _id2;
		/// <summary>
		/// Required and without a DefaultValue, so the result code is written on every
		/// serialization, even for its zero value.
		/// </summary>
		private ret_error_code _res;
		private int _targetsn = default(int);
		private GUILDDUTY _targetduty = default(GUILDDUTY);
		private GUILDDUTY _myduty = default(GUILDDUTY);
		private ProtoBuf.IExtension extensionObject;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return this._id1; }
			set { this._id1 = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return this._id2; }
			set { this._id2 = value; }
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ret_error_code res
		{
			get { return this._res; }
			set { this._res = value; }
		}

		/// <summary>
		/// Unlike in the request, targetsn is optional here, so a value of 0 is not sent.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"targetsn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int targetsn
		{
			get { return this._targetsn; }
			set { this._targetsn = value; }
		}

		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"targetduty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(GUILDDUTY.GUILD_DUTY_NORMAL)]
		public GUILDDUTY targetduty
		{
			get { return this._targetduty; }
			set { this._targetduty = value; }
		}

		/// <summary>
		/// Holds the sender's own duty after the change, as a separate field from the target's duty
		/// on tag 5.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"myduty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(GUILDDUTY.GUILD_DUTY_NORMAL)]
		public GUILDDUTY myduty
		{
			get { return this._myduty; }
			set { this._myduty = value; }
		}
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Invite request naming its target only by the required targetsn on tag 3.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"CS_PacketGuildInviteReq")]
	[Serializable]
	public class CS_PacketGuildInviteReq : global::ProtoBuf.IExtensible
	{
		public CS_PacketGuildInviteReq() {
		}

		private PacketID _id1;
		private PacketID2 _id2;
		private int _targetsn = default(int);
		private ProtoBuf.IExtension extensionObject;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return this._id1; }
			set { this._id1 = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return this._id2; }
			set { this._id2 = value; }
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"targetsn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int targetsn
		{
			get { return this._targetsn; }
			set { this._targetsn = value; }
		}
		/// <summary>
		/// Same lazy extension lookup as the other contracts, each instance keeping its own store.
		/// </summary>
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
	}

}
