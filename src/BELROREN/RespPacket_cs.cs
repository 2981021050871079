/*
 * Defines protobuf-net message contracts for item and update packets, each starting with id1 and
 * id2 as fields 1 and 2, followed by payload such as an int id, a ret_error_code result, strings,
 * a nested PacketUpdateInfo or an int list. Every public property forwards to a private helper
 * that first checks a class-wide static delegate and, when one is assigned, hands the call and the
 * instance's XLua.LuaTable to it instead of touching the backing field. The constructor fills that
 * table by calling the class's constructor delegate with the new instance, so the table exists
 * before any property delegate uses it; with no constructor delegate the table stays null and the
 * other delegates receive null. protobuf-net creates instances through the parameterless
 * constructor and reads and writes through the properties, so assigned delegates also take part in
 * serialization. GetExtensionObject follows the same pattern for unknown-field storage.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using System.ComponentModel;
using XLua.LuaDLL;
using XLua;


namespace BELROREN
{
	/// <summary>
	/// Only the ProtoMember numbers reach the wire; the Name values here and on members affect
	/// schema text only, so renumbering a member breaks compatibility with the peer while renaming
	/// does not.
	/// </summary>
	[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"CS_PacketItemWishDelRes")]
	public class CS_PacketItemWishDelRes : ProtoBuf.IExtensible
	{
		/// <summary>
		/// Field initializers, including the null state table, have already run, so a constructor
		/// delegate's result replaces that null; each instance gets its own table while the
		/// delegate itself is shared by all instances of this class.
		/// </summary>
		public CS_PacketItemWishDelRes() {
			if((_c__Hitfix0_ctor != null)) {
				__Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
			}
		}
		
		/// <summary>
		/// Read and written only while the matching get or set delegate is null; once a set
		/// delegate is assigned, writes skip this field and it keeps whatever value it held before.
		/// </summary>
		private PacketID _id1;
		/// <summary>
		/// IsRequired = true makes protobuf-net write the field even when it holds its default, so
		/// field 1 is present in every serialized message as a varint with key byte 0x08.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1
		{
			// Both accessors go through helpers rather than the field, so an assigned delegate
			// also sees protobuf-net's reads during serialization and its writes during
			// deserialization.
			get { return __Hitfix_id1(); }
			set { __Hitfix_set_id1(value); }
		}
	
		private PacketID2 _id2;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return __Hitfix_id2(); }
			set { __Hitfix_set_id2(value); }
		}
	
		private int _id;
		/// <summary>
		/// As a TwosComplement varint, id = 300 is written as key 0x18 then 0xAC 0x02; a negative
		/// value such as -1 is sign-extended to 64 bits and takes ten value bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id
		{
			get { return __Hitfix_id(); }
			set { __Hitfix_set_id(value); }
		}
	
		private ret_error_code _res;
		/// <summary>
		/// res is field 4 in this message but field 3 in the other response classes below, so the
		/// number must match the peer's definition of this particular message.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ret_error_code res
		{
			get { return __Hitfix_res(); }
			set { __Hitfix_set_res(value); }
		}
		/// <summary>
		/// Holds unknown fields protobuf-net meets while reading; Extensible.GetExtensionObject
		/// creates it lazily, so it stays null until something asks with createIfMissing set to
		/// true.
		/// </summary>
		private ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Explicit interface implementation, reachable only through an IExtensible reference,
		/// which is how protobuf-net calls it.
		/// </summary>
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			// The delegate receives only the state table and the flag, not the instance, and when
			// assigned it fully replaces the default path, so extensionObject is neither created
			// nor consulted.
			if((__Hitfix0_GetExtensionObject != null)) {
				return __Hitfix0_GetExtensionObject(__Hitfix_xluaStateTable, createIfMissing);
			}
			// Passing the field by ref lets the library store a newly created extension back into
			// this instance; with createIfMissing false and nothing stored yet it returns null.
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
		
		/// <summary>
		/// Filled only by the constructor and passed as the first argument to every other delegate;
		/// an instance built while no constructor delegate was assigned keeps null here even if one
		/// is assigned later.
		/// </summary>
		private XLua.LuaTable __Hitfix_xluaStateTable = null;
		/// <summary>
		/// These statics belong to this class alone, so assigning one affects every existing and
		/// future CS_PacketItemWishDelRes but no other packet class, even where the delegate type
		/// is the same.
		/// </summary>
		private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor=null;
		private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject=null;
		private static XLua.__Gen_Hotfix_Delegate1235 __Hitfix0_get_id1=null;
		/// <summary>
		/// The null check runs on every access, so assigning or clearing the static delegate takes
		/// effect on the next read with no reset of existing instances.
		/// </summary>
		private PacketID __Hitfix_id1()
		{
			if((__Hitfix0_get_id1 != null)) {
				return __Hitfix0_get_id1(__Hitfix_xluaStateTable);
			}
			return this._id1;
		}
		private static XLua.__Gen_Hotfix_Delegate1236 __Hitfix0_set_id1=null;
		/// <summary>
		/// When the set delegate is assigned the value goes to it and the early return leaves _id1
		/// untouched, so a read with no get delegate still returns the old field value.
		/// </summary>
		private void __Hitfix_set_id1(PacketID value)
		{
			if((__Hitfix0_set_id1 != null)) {
				__Hitfix0_set_id1(__Hitfix_xluaStateTable, value);
				return;
			}
			this._id1 = value;
			return;
		}
		private static XLua.__Gen_Hotfix_Delegate1237 __Hitfix0_get_id2=null;
		private PacketID2 __Hitfix_id2()
		{
			if((__Hitfix0_get_id2 != null)) {
				return __Hitfix0_get_id2(__Hitfix_xluaStateTable);
			}
			return this._id2;
		}
		private static XLua.__Gen_Hotfix_Delegate1238 __Hitfix0_set_id2=null;
		private void __Hitfix_set_id2(PacketID2 value)
		{
			if((__Hitfix0_set_id2 != null)) {
				__Hitfix0_set_id2(__Hitfix_xluaStateTable, value);
				return;
			}
			this._id2 = value;
			return;
		}
		/// <summary>
		/// Delegate types follow the field's type, not its name: the same two int delegate types
		/// serve id here and noteid in the next class.
		/// </summary>
		private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_id=null;
		private int __Hitfix_id()
		{
			if((__Hitfix0_get_id != null)) {
				return __Hitfix0_get_id(__Hitfix_xluaStateTable);
			}
			return this._id;
		}
		private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_id=null;
		private void __Hitfix_set_id(int value)
		{
			if((__Hitfix0_set_id != null)) {
				__Hitfix0_set_id(__Hitfix_xluaStateTable, value);
				return;
			}
			this._id = value;
			return;
		}
		private static XLua.__Gen_Hotfix_Delegate1239 __Hitfix0_get_res=null;
		private ret_error_code __Hitfix_res()
		{
			if((__Hitfix0_get_res != null)) {
				return __Hitfix0_get_res(__Hitfix_xluaStateTable);
			}
			return this._res;
		}
		private static XLua.__Gen_Hotfix_Delegate1240 __Hitfix0_set_res=null;
		private void __Hitfix_set_res(ret_error_code value)
		{
			if((__Hitfix0_set_res != null)) {
				__Hitfix0_set_res(__Hitfix_xluaStateTable, value);
				return;
			}
			this._res = value;
			return;
		}
	}
	
	/// <summary>
	/// Mixes required numeric fields 1 to 3 with optional strings at fields 4 and 5, so only the
	/// strings can be absent from the wire.
	/// </summary>
	[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"CS_PacketItemShopRefuseReq")]
	public class CS_PacketItemShopRefuseReq : ProtoBuf.IExtensible
	{
		/// <summary>
		/// The strings are set to "" before the constructor delegate runs, so the delegate sees
		/// empty strings rather than nulls, and a decoded message that lacked fields 4 or 5 keeps
		/// "".
		/// </summary>
		public CS_PacketItemShopRefuseReq() {
			this._title = "";
			this._content = "";
			if((_c__Hitfix0_ctor != null)) {
				__Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
			}
		}
		
		private PacketID _id1;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return __Hitfix_id1(); }
			set { __Hitfix_set_id1(value); }
		}
	
		private PacketID2 _id2;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return __Hitfix_id2(); }
			set { __Hitfix_set_id2(value); }
		}
	
		/// <summary>
		/// Required field 3, so even noteid = 0 is written as the two bytes 0x18 0x00.
		/// </summary>
		private int _noteid;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"noteid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int noteid
		{
			get { return __Hitfix_noteid(); }
			set { __Hitfix_set_noteid(value); }
		}

		private string _title;
		/// <summary>
		/// IsRequired = false with DefaultValue("") lets protobuf-net skip the field when it equals
		/// "", so an empty title costs no bytes; title = "ab" writes key 0x22, length 0x02, then
		/// the two UTF-8 bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string title
		{
			get { return __Hitfix_title(); }
			set { __Hitfix_set_title(value); }
		}

		private string _content;
		/// <summary>
		/// Same rules as title at field 5, so a non-empty content starts with key byte 0x2A
		/// followed by a varint byte length of its UTF-8 form.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string content
		{
			get { return __Hitfix_content(); }
			set { __Hitfix_set_content(value); }
		}
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			if((__Hitfix0_GetExtensionObject != null)) {
				return __Hitfix0_GetExtensionObject(__Hitfix_xluaStateTable, createIfMissing);
			}
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
		
		private XLua.LuaTable __Hitfix_xluaStateTable = null;
		private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor=null;
		private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject=null;
		private static XLua.__Gen_Hotfix_Delegate1235 __Hitfix0_get_id1=null;
		private PacketID __Hitfix_id1()
		{
			if((__Hitfix0_get_id1 != null)) {
				return __Hitfix0_get_id1(__Hitfix_xluaStateTable);
			}
			return this._id1;
		}
		private static XLua.__Gen_Hotfix_Delegate1236 __Hitfix0_set_id1=null;
		private void __Hitfix_set_id1(PacketID value)
		{
			if((__Hitfix0_set_id1 != null)) {
				__Hitfix0_set_id1(__Hitfix_xluaStateTable, value);
				return;
			}
			this._id1 = value;
			return;
		}
		private static XLua.__Gen_Hotfix_Delegate1237 __Hitfix0_get_id2=null;
		private PacketID2 __Hitfix_id2()
		{
			if((__Hitfix0_get_id2 != null)) {
				return __Hitfix0_get_id2(__Hitfix_xluaStateTable);
			}
			return this._id2;
		}
		private static XLua.__Gen_Hotfix_Delegate1238 __Hitfix0_set_id2=null;
		private void __Hitfix_set_id2(PacketID2 value)
		{
			if((__Hitfix0_set_id2 != null)) {
				__Hitfix0_set_id2(__Hitfix_xluaStateTable, value);
				return;
			}
			this._id2 = value;
			return;
		}
		private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_noteid=null;
		private int __Hitfix_noteid()
		{
			if((__Hitfix0_get_noteid != null)) {
				return __Hitfix0_get_noteid(__Hitfix_xluaStateTable);
			}
			return this._noteid;
		}
		private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_noteid=null;
		private void __Hitfix_set_noteid(int value)
		{
			if((__Hitfix0_set_noteid != null)) {
				__Hitfix0_set_noteid(__Hitfix_xluaStateTable, value);
				return;
			}
			this._noteid = value;
			return;
		}
		/// <summary>
		/// Whatever the get delegate returns is what protobuf-net serializes; a null or "" result
		/// drops field 4 from the output.
		/// </summary>
		private static XLua.__Gen_Hotfix_Delegate51 __Hitfix0_get_title=null;
		private string __Hitfix_title()
		{
			if((__Hitfix0_get_title != null)) {
				return __Hitfix0_get_title(__Hitfix_xluaStateTable);
			}
			return this._title;
		}
		private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set_title=null;
		/// <summary>
		/// On the default path a null value is stored as is, replacing the constructor's "" until
		/// something sets the title again.
		/// </summary>
		private void __Hitfix_set_title(string value)
		{
			if((__Hitfix0_set_title != null)) {
				__Hitfix0_set_title(__Hitfix_xluaStateTable, value);
				return;
			}
			this._title = value;
			return;
		}
		private static XLua.__Gen_Hotfix_Delegate51 __Hitfix0_get_content=null;
		private string __Hitfix_content()
		{
			if((__Hitfix0_get_content != null)) {
				return __Hitfix0_get_content(__Hitfix_xluaStateTable);
			}
			return this._content;
		}
		private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set_content=null;
		private void __Hitfix_set_content(string value)
		{
			if((__Hitfix0_set_content != null)) {
				__Hitfix0_set_content(__Hitfix_xluaStateTable, value);
				return;
			}
			this._content = value;
			return;
		}
	}
	
	/// <summary>
	/// Same shape as CS_PacketItemWishDelRes without the int id, so res takes field 3, the number
	/// that class uses for id.
	/// </summary>
	[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"CS_PacketItemShopRefuseRes")]
	public class CS_PacketItemShopRefuseRes : ProtoBuf.IExtensible
	{
		/// <summary>
		/// There are no payload defaults to set, so the constructor's only work is obtaining the
		/// state table.
		/// </summary>
		public CS_PacketItemShopRefuseRes() {
			if((_c__Hitfix0_ctor != null)) {
				__Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
			}
		}
		
		private PacketID _id1;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return __Hitfix_id1(); }
			set { __Hitfix_set_id1(value); }
		}
	
		private PacketID2 _id2;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return __Hitfix_id2(); }
			set { __Hitfix_set_id2(value); }
		}
	
		private ret_error_code _res;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ret_error_code res
		{
			get { return __Hitfix_res(); }
			set { __Hitfix_set_res(value); }
		}
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			if((__Hitfix0_GetExtensionObject != null)) {
				return __Hitfix0_GetExtensionObject(__Hitfix_xluaStateTable, createIfMissing);
			}
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
		
		/// <summary>
		/// Initialized to null at declaration and assigned only in the constructor, so no other
		/// member can attach a table to an existing instance.
		/// </summary>
		private XLua.LuaTable __Hitfix_xluaStateTable = null;
		private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor=null;
		private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject=null;
		private static XLua.__Gen_Hotfix_Delegate1235 __Hitfix0_get_id1=null;
		private PacketID __Hitfix_id1()
		{
			if((__Hitfix0_get_id1 != null)) {
				return __Hitfix0_get_id1(__Hitfix_xluaStateTable);
			}
			return this._id1;
		}
		private static XLua.__Gen_Hotfix_Delegate1236 __Hitfix0_set_id1=null;
		private void __Hitfix_set_id1(PacketID value)
		{
			if((__Hitfix0_set_id1 != null)) {
				__Hitfix0_set_id1(__Hitfix_xluaStateTable, value);
				return;
			}
			this._id1 = value;
			return;
		}
		private static XLua.__Gen_Hotfix_Delegate1237 __Hitfix0_get_id2=null;
		private PacketID2 __Hitfix_id2()
		{
			if((__Hitfix0_get_id2 != null)) {
				return __Hitfix0_get_id2(__Hitfix_xluaStateTable);
			}
			return this._id2;
		}
		private static XLua.__Gen_Hotfix_Delegate1238 __Hitfix0_set_id2=null;
		private void __Hitfix_set_id2(PacketID2 value)
		{
			if((__Hitfix0_set_id2 != null)) {
				__Hitfix0_set_id2(__Hitfix_xluaStateTable, value);
				return;
			}
			this._id2 = value;
			return;
		}
		private static XLua.__Gen_Hotfix_Delegate1239 __Hitfix0_get_res=null;
		private ret_error_code __Hitfix_res()
		{
			if((__Hitfix0_get_res != null)) {
				return __Hitfix0_get_res(__Hitfix_xluaStateTable);
			}
			return this._res;
		}
		private static XLua.__Gen_Hotfix_Delegate1240 __Hitfix0_set_res=null;
		private void __Hitfix_set_res(ret_error_code value)
		{
			if((__Hitfix0_set_res != null)) {
				__Hitfix0_set_res(__Hitfix_xluaStateTable, value);
				return;
			}
			this._res = value;
			return;
		}
	}
	
	/// <summary>
	/// Wraps a single optional nested message after the two ids; field 3 is absent whenever
	/// updateinfo is null.
	/// </summary>
	[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"CS_PacketUpdateInfoRes")]
	public class CS_PacketUpdateInfoRes : ProtoBuf.IExtensible
	{
		public CS_PacketUpdateInfoRes() {
			if((_c__Hitfix0_ctor != null)) {
				__Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
			}
		}
		
		private PacketID _id1;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return __Hitfix_id1(); }
			set { __Hitfix_set_id1(value); }
		}
	
		private PacketID2 _id2;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return __Hitfix_id2(); }
			set { __Hitfix_set_id2(value); }
		}

		/// <summary>
		/// Starts as null; protobuf-net writes nothing for a null member, so a default instance
		/// carries only fields 1 and 2.
		/// </summary>
		private PacketUpdateInfo _updateinfo = null;
		/// <summary>
		/// DataFormat.Default for a class type writes updateinfo as a length-delimited sub-message:
		/// key 0x1A, a varint byte count, then PacketUpdateInfo's own fields.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"updateinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public PacketUpdateInfo updateinfo
		{
			// The default path returns the stored reference itself, so edits made through the
			// returned object change this message's payload.
			get { return __Hitfix_updateinfo(); }
			set { __Hitfix_set_updateinfo(value); }
		}
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			if((__Hitfix0_GetExtensionObject != null)) {
				return __Hitfix0_GetExtensionObject(__Hitfix_xluaStateTable, createIfMissing);
			}
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
		
		private XLua.LuaTable __Hitfix_xluaStateTable = null;
		private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor=null;
		private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject=null;
		private static XLua.__Gen_Hotfix_Delegate1235 __Hitfix0_get_id1=null;
		private PacketID __Hitfix_id1()
		{
			if((__Hitfix0_get_id1 != null)) {
				return __Hitfix0_get_id1(__Hitfix_xluaStateTable);
			}
			return this._id1;
		}
		private static XLua.__Gen_Hotfix_Delegate1236 __Hitfix0_set_id1=null;
		private void __Hitfix_set_id1(PacketID value)
		{
			if((__Hitfix0_set_id1 != null)) {
				__Hitfix0_set_id1(__Hitfix_xluaStateTable, value);
				return;
			}
			this._id1 = value;
			return;
		}
		private static XLua.__Gen_Hotfix_Delegate1237 __Hitfix0_get_id2=null;
		private PacketID2 __Hitfix_id2()
		{
			if((__Hitfix0_get_id2 != null)) {
				return __Hitfix0_get_id2(__Hitfix_xluaStateTable);
			}
			return this._id2;
		}
		private static XLua.__Gen_Hotfix_Delegate1238 __Hitfix0_set_id2=null;
		private void __Hitfix_set_id2(PacketID2 value)
		{
			if((__Hitfix0_set_id2 != null)) {
				__Hitfix0_set_id2(__Hitfix_xluaStateTable, value);
				return;
			}
			this._id2 = value;
			return;
		}
		private static XLua.__Gen_Hotfix_Delegate1250 __Hitfix0_get_updateinfo=null;
		private PacketUpdateInfo __Hitfix_updateinfo()
		{
			if((__Hitfix0_get_updateinfo != null)) {
				return __Hitfix0_get_updateinfo(__Hitfix_xluaStateTable);
			}
			return this._updateinfo;
		}
		private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set_updateinfo=null;
		/// <summary>
		/// During deserialization the decoded sub-message arrives through this setter, so an
		/// assigned set delegate receives it and _updateinfo stays null.
		/// </summary>
		private void __Hitfix_set_updateinfo(PacketUpdateInfo value)
		{
			if((__Hitfix0_set_updateinfo != null)) {
				__Hitfix0_set_updateinfo(__Hitfix_xluaStateTable, value);
				return;
			}
			this._updateinfo = value;
			return;
		}
	}
	
	/// <summary>
	/// Carries nothing beyond the two required ids; anything else a peer sends is held only in the
	/// extension object.
	/// </summary>
	[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"CS_PacketUpdateBagRes")]
	public class CS_PacketUpdateBagRes : ProtoBuf.IExtensible
	{
		public CS_PacketUpdateBagRes() {
			if((_c__Hitfix0_ctor != null)) {
				__Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
			}
		}
		
		private PacketID _id1;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return __Hitfix_id1(); }
			set { __Hitfix_set_id1(value); }
		}
	
		private PacketID2 _id2;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return __Hitfix_id2(); }
			set { __Hitfix_set_id2(value); }
		}
		/// <summary>
		/// With no payload members, unknown fields survive a read followed by a rewrite only
		/// through this object, since protobuf-net writes stored extension data back out.
		/// </summary>
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			if((__Hitfix0_GetExtensionObject != null)) {
				return __Hitfix0_GetExtensionObject(__Hitfix_xluaStateTable, createIfMissing);
			}
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
		
		private XLua.LuaTable __Hitfix_xluaStateTable = null;
		private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor=null;
		private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject=null;
		private static XLua.__Gen_Hotfix_Delegate1235 __Hitfix0_get_id1=null;
		private PacketID __Hitfix_id1()
		{
			if((__Hitfix0_get_id1 != null)) {
				return __Hitfix0_get_id1(__Hitfix_xluaStateTable);
			}
			return this._id1;
		}
		private static XLua.__Gen_Hotfix_Delegate1236 __Hitfix0_set_id1=null;
		private void __Hitfix_set_id1(PacketID value)
		{
			if((__Hitfix0_set_id1 != null)) {
				__Hitfix0_set_id1(__Hitfix_xluaStateTable, value);
				return;
			}
			this._id1 = value;
			return;
		}
		private static XLua.__Gen_Hotfix_Delegate1237 __Hitfix0_get_id2=null;
		private PacketID2 __Hitfix_id2()
		{
			if((__Hitfix0_get_id2 != null)) {
				return __Hitfix0_get_id2(__Hitfix_xluaStateTable);
			}
			return this._id2;
		}
		private static XLua.__Gen_Hotfix_Delegate1238 __Hitfix0_set_id2=null;
		private void __Hitfix_set_id2(PacketID2 value)
		{
			if((__Hitfix0_set_id2 != null)) {
				__Hitfix0_set_id2(__Hitfix_xluaStateTable, value);
				return;
			}
			this._id2 = value;
			return;
		}
	}
	
	/// <summary>
	/// Sends a list of item codes after the two ids; the list is the only repeated member in the
	/// request.
	/// </summary>
	[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"CS_PacketItemSellReq")]
	public class CS_PacketItemSellReq : ProtoBuf.IExtensible
	{
		public CS_PacketItemSellReq() {
			if((_c__Hitfix0_ctor != null)) {
				__Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
			}
		}
		
		private PacketID _id1;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return __Hitfix_id1(); }
			set { __Hitfix_set_id1(value); }
		}
	
		private PacketID2 _id2;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return __Hitfix_id2(); }
			set { __Hitfix_set_id2(value); }
		}
	
		/// <summary>
		/// Readonly and created once per instance, so the list is never null on the default path
		/// and can only be changed through its contents.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _itemcode = new global::System.Collections.Generic.List<int>();
		/// <summary>
		/// Repeated and not packed, so each element gets its own key: itemcode [5, 7] writes 0x18
		/// 0x05 0x18 0x07, and an empty list writes nothing.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, Name=@"itemcode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> itemcode
		{
			// There is no setter, so protobuf-net appends decoded items to the list this getter
			// returns; reading a buffer holding [5] and then one holding [7] into the same
			// instance yields [5, 7].
			get { return __Hitfix_itemcode(); }
		}
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			if((__Hitfix0_GetExtensionObject != null)) {
				return __Hitfix0_GetExtensionObject(__Hitfix_xluaStateTable, createIfMissing);
			}
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
		
		private XLua.LuaTable __Hitfix_xluaStateTable = null;
		private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor=null;
		private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject=null;
		private static XLua.__Gen_Hotfix_Delegate1235 __Hitfix0_get_id1=null;
		private PacketID __Hitfix_id1()
		{
			if((__Hitfix0_get_id1 != null)) {
				return __Hitfix0_get_id1(__Hitfix_xluaStateTable);
			}
			return this._id1;
		}
		private static XLua.__Gen_Hotfix_Delegate1236 __Hitfix0_set_id1=null;
		private void __Hitfix_set_id1(PacketID value)
		{
			if((__Hitfix0_set_id1 != null)) {
				__Hitfix0_set_id1(__Hitfix_xluaStateTable, value);
				return;
			}
			this._id1 = value;
			return;
		}
		private static XLua.__Gen_Hotfix_Delegate1237 __Hitfix0_get_id2=null;
		private PacketID2 __Hitfix_id2()
		{
			if((__Hitfix0_get_id2 != null)) {
				return __Hitfix0_get_id2(__Hitfix_xluaStateTable);
			}
			return this._id2;
		}
		private static XLua.__Gen_Hotfix_Delegate1238 __Hitfix0_set_id2=null;
		private void __Hitfix_set_id2(PacketID2 value)
		{
			if((__Hitfix0_set_id2 != null)) {
				__Hitfix0_set_id2(__Hitfix_xluaStateTable, value);
				return;
			}
			this._id2 = value;
			return;
		}
		private static XLua.__Gen_Hotfix_Delegate255 __Hitfix0_get_itemcode=null;
		/// <summary>
		/// When the get delegate is assigned, callers and the deserializer both use its list, so
		/// decoded codes land there and _itemcode stays empty.
		/// </summary>
		private System.Collections.Generic.List<int> __Hitfix_itemcode()
		{
			if((__Hitfix0_get_itemcode != null)) {
				return __Hitfix0_get_itemcode(__Hitfix_xluaStateTable);
			}
			return this._itemcode;
		}
	}
	
	/// <summary>
	/// Echoes item codes alongside a required result, with the list after res instead of directly
	/// after the ids.
	/// </summary>
	[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"CS_PacketItemSellRes")]
	public class CS_PacketItemSellRes : ProtoBuf.IExtensible
	{
		public CS_PacketItemSellRes() {
			if((_c__Hitfix0_ctor != null)) {
				__Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
			}
		}
		
		private PacketID _id1;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return __Hitfix_id1(); }
			set { __Hitfix_set_id1(value); }
		}
	
		private PacketID2 _id2;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return __Hitfix_id2(); }
			set { __Hitfix_set_id2(value); }
		}
	
		/// <summary>
		/// res is field 3 and itemcode field 4 here, one number higher than itemcode in
		/// CS_PacketItemSellReq.
		/// </summary>
		private ret_error_code _res;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ret_error_code res
		{
			get { return __Hitfix_res(); }
			set { __Hitfix_set_res(value); }
		}

		/// <summary>
		/// Starts empty per instance; with field number 4 an itemcode of [5] is written as 0x20
		/// 0x05.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _itemcode = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(4, Name=@"itemcode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> itemcode
		{
			get { return __Hitfix_itemcode(); }
		}
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			if((__Hitfix0_GetExtensionObject != null)) {
				return __Hitfix0_GetExtensionObject(__Hitfix_xluaStateTable, createIfMissing);
			}
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
		
		private XLua.LuaTable __Hitfix_xluaStateTable = null;
		private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor=null;
		private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject=null;
		private static XLua.__Gen_Hotfix_Delegate1235 __Hitfix0_get_id1=null;
		private PacketID __Hitfix_id1()
		{
			if((__Hitfix0_get_id1 != null)) {
				return __Hitfix0_get_id1(__Hitfix_xluaStateTable);
			}
			return this._id1;
		}
		private static XLua.__Gen_Hotfix_Delegate1236 __Hitfix0_set_id1=null;
		private void __Hitfix_set_id1(PacketID value)
		{
			if((__Hitfix0_set_id1 != null)) {
				__Hitfix0_set_id1(__Hitfix_xluaStateTable, value);
				return;
			}
			this._id1 = value;
			return;
		}
		private static XLua.__Gen_Hotfix_Delegate1237 __Hitfix0_get_id2=null;
		private PacketID2 __Hitfix_id2()
		{
			if((__Hitfix0_get_id2 != null)) {
				return __Hitfix0_get_id2(__Hitfix_xluaStateTable);
			}
			return this._id2;
		}
		private static XLua.__Gen_Hotfix_Delegate1238 __Hitfix0_set_id2=null;
		private void __Hitfix_set_id2(PacketID2 value)
		{
			if((__Hitfix0_set_id2 != null)) {
				__Hitfix0_set_id2(__Hitfix_xluaStateTable, value);
				return;
			}
			this._id2 = value;
			return;
		}
		private static XLua.__Gen_Hotfix_Delegate1239 __Hitfix0_get_res=null;
		private ret_error_code __Hitfix_res()
		{
			if((__Hitfix0_get_res != null)) {
				return __Hitfix0_get_res(__Hitfix_xluaStateTable);
			}
			return this._res;
		}
		private static XLua.__Gen_Hotfix_Delegate1240 __Hitfix0_set_res=null;
		private void __Hitfix_set_res(ret_error_code value)
		{
			if((__Hitfix0_set_res != null)) {
				__Hitfix0_set_res(__Hitfix_xluaStateTable, value);
				return;
			}
			this._res = value;
			return;
		}
		private static XLua.__Gen_Hotfix_Delegate255 __Hitfix0_get_itemcode=null;
		/// <summary>
		/// Same list-returning delegate type as the request's itemcode getter, but held in this
		/// class's own static, so assigning one does not affect the other.
		/// </summary>
		private System.Collections.Generic.List<int> __Hitfix_itemcode()
		{
			if((__Hitfix0_get_itemcode != null)) {
				return __Hitfix0_get_itemcode(__Hitfix_xluaStateTable);
			}
			return this._itemcode;
		}
	}
	
	/// <summary>
	/// Holds only id1 and id2, so a peer's extra fields for this request end up in the extension
	/// object.
	/// </summary>
	[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"CS_PacketItemBuyBagReq")]
	public class CS_PacketItemBuyBagReq : ProtoBuf.IExtensible
	{
		public CS_PacketItemBuyBagReq() {
			if((_c__Hitfix0_ctor != null)) {
				__Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
			}
		}
		
		private PacketID _id1;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return __Hitfix_id1(); }
			set { __Hitfix_set_id1(value); }
		}
	
		private PacketID2 _id2;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return __Hitfix_id2(); }
			set { __Hitfix_set_id2(value); }
		}
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			// As in every class here, an assigned extension delegate takes the place of the
			// default path for all instances of this class at once.
			if((__Hitfix0_GetExtensionObject != null)) {
				return __Hitfix0_GetExtensionObject(__Hitfix_xluaStateTable, createIfMissing);
			}
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
		
		private XLua.LuaTable __Hitfix_xluaStateTable = null;
		private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor=null;
		private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject=null;
		private static XLua.__Gen_Hotfix_Delegate1235 __Hitfix0_get_id1=null;
		private PacketID __Hitfix_id1()
		{
			if((__Hitfix0_get_id1 != null)) {
				return __Hitfix0_get_id1(__Hitfix_xluaStateTable);
			}
			return this._id1;
		}
		private static XLua.__Gen_Hotfix_Delegate1236 __Hitfix0_set_id1=null;
		private void __Hitfix_set_id1(PacketID value)
		{
			if((__Hitfix0_set_id1 != null)) {
				__Hitfix0_set_id1(__Hitfix_xluaStateTable, value);
				return;
			}
			this._id1 = value;
			return;
		}
		private static XLua.__Gen_Hotfix_Delegate1237 __Hitfix0_get_id2=null;
		private PacketID2 __Hitfix_id2()
		{
			if((__Hitfix0_get_id2 != null)) {
				return __Hitfix0_get_id2(__Hitfix_xluaStateTable);
			}
			return this._id2;
		}
		private static XLua.__Gen_Hotfix_Delegate1238 __Hitfix0_set_id2=null;
		private void __Hitfix_set_id2(PacketID2 value)
		{
			if((__Hitfix0_set_id2 != null)) {
				__Hitfix0_set_id2(__Hitfix_xluaStateTable, value);
				return;
			}
			this._id2 = value;
			return;
		}
	}
	
	/// <summary>
	/// Same field layout and numbers as CS_PacketItemShopRefuseRes, so the two differ only in class
	/// and contract name.
	/// </summary>
	[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"CS_PacketItemBuyBagRes")]
	public class CS_PacketItemBuyBagRes : ProtoBuf.IExtensible
	{
		public CS_PacketItemBuyBagRes() {
			if((_c__Hitfix0_ctor != null)) {
				__Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
			}
		}
		
		private PacketID _id1;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return __Hitfix_id1(); }
			set { __Hitfix_set_id1(value); }
		}
	
		private PacketID2 _id2;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return __Hitfix_id2(); }
			set { __Hitfix_set_id2(value); }
		}
	
		/// <summary>
		/// Required, so res is written even when it holds its default value.
		/// </summary>
		private ret_error_code _res;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ret_error_code res
		{
			get { return __Hitfix_res(); }
			set { __Hitfix_set_res(value); }
		}
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			if((__Hitfix0_GetExtensionObject != null)) {
				return __Hitfix0_GetExtensionObject(__Hitfix_xluaStateTable, createIfMissing);
			}
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
		
		private XLua.LuaTable __Hitfix_xluaStateTable = null;
		private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor=null;
		private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject=null;
		private static XLua.__Gen_Hotfix_Delegate1235 __Hitfix0_get_id1=null;
		private PacketID __Hitfix_id1()
		{
			if((__Hitfix0_get_id1 != null)) {
				return __Hitfix0_get_id1(__Hitfix_xluaStateTable);
			}
			return this._id1;
		}
		private static XLua.__Gen_Hotfix_Delegate1236 __Hitfix0_set_id1=null;
		private void __Hitfix_set_id1(PacketID value)
		{
			if((__Hitfix0_set_id1 != null)) {
				__Hitfix0_set_id1(__Hitfix_xluaStateTable, value);
				return;
			}
			this._id1 = value;
			return;
		}
		private static XLua.__Gen_Hotfix_Delegate1237 __Hitfix0_get_id2=null;
		private PacketID2 __Hitfix_id2()
		{
			if((__Hitfix0_get_id2 != null)) {
				return __Hitfix0_get_id2(__Hitfix_xluaStateTable);
			}
			return this._id2;
		}
		private static XLua.__Gen_Hotfix_Delegate1238 __Hitfix0_set_id2=null;
		private void __Hitfix_set_id2(PacketID2 value)
		{
			if((__Hitfix0_set_id2 != null)) {
				__Hitfix0_set_id2(__Hitfix_xluaStateTable, value);
				return;
			}
			this._id2 = value;
			return;
		}
		private static XLua.__Gen_Hotfix_Delegate1239 __Hitfix0_get_res=null;
		private ret_error_code __Hitfix_res()
		{
			if((__Hitfix0_get_res != null)) {
				return __Hitfix0_get_res(__Hitfix_xluaStateTable);
			}
			return this._res;
		}
		private static XLua.__Gen_Hotfix_Delegate1240 __Hitfix0_set_res=null;
		/// <summary>
		/// The default path stores the value protobuf-net decodes from field 3 in _res, unless the
		/// set delegate is assigned, in which case _res is left as it was.
		/// </summary>
		private void __Hitfix_set_res(ret_error_code value)
		{
			if((__Hitfix0_set_res != null)) {
				__Hitfix0_set_res(__Hitfix_xluaStateTable, value);
				return;
			}
			this._res = value;
			return;
		}
	}
	
}
