/*
 * Holds one wedding schedule record as a protobuf-net message with thirteen optional members: an
 * int tagged 1, then six strings and six floats alternating on tags 2 to 13. Every property checks
 * its own static xLua hotfix delegate first. When that delegate is assigned, the read or write
 * goes to Lua along with this instance's state table; otherwise it uses the private backing field.
 * The state table is filled only during construction, so the constructor hook has to be installed
 * before instances are created. The extension object keeps wire fields the contract does not
 * declare.
 */
using System;
using System.ComponentModel;
using XLua;
using ProtoBuf;
namespace BELROREN
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WeddingPlanning")]
	public partial class WeddingPlanning : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Backing fields hold data only while no setter hook is assigned. A hooked setter bypasses
		/// them entirely, and protobuf-net reaches them only through the properties that carry the
		/// ProtoMember attributes.
		/// </summary>
		private int _name;
		/// <summary>
		/// String fields start as empty strings, not null. This matches their DefaultValue of "",
		/// so a freshly built instance already counts as default and writes nothing for them.
		/// </summary>
		private string _talk = "";
		/// <summary>
		/// Float fields start at 0, which is also their DefaultValue, so a 0 is left off the wire
		/// and reads back as 0 from this initializer.
		/// </summary>
		private float _time1;
		private string _maleanim = "";
		private float _time2;
		private string _femaleanim = "";
		private float _time3;
		private string _witness = "";
		private float _time4;
		private string _groomsman = "";
		private float _time5;
		private string _bridesmaid = "";
		private float _time6;
		/// <summary>
		/// Holds fields that arrive on the wire without a declared tag; it stays null until
		/// GetExtensionObject is called with createIfMissing true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
/// <summary>
/// Per-instance Lua table passed as the first argument to every property and extension hook. It
/// stays null when no constructor hook existed at construction, and in that case those hooks
/// receive null.
/// </summary>
private XLua.LuaTable __Hitfix_xluaStateTable;
//__Hitfix_xluaStateTable需要实例化并指向对应的LuaTable
public WeddingPlanning()
{
    // The constructor hook is checked only here, so a hook assigned after an instance is built
    // never gives that instance a state table.
    if(_c__Hitfix0_ctor != null)
    {
        // The hook receives the new instance itself and returns the table that every later hook
        // call for this object uses as its state.
        __Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
    }
}
/// <summary>
/// Static, so one assignment affects every WeddingPlanning constructed afterwards, but not the ones
/// that already exist.
/// </summary>
static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;

/// <summary>
/// Implemented explicitly, so it is reachable only through the IExtensible interface, which
/// protobuf-net uses when it reads or writes undeclared fields.
/// </summary>
global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing){
    // When this hook is set it fully replaces the default path, and the extensionObject field is
    // neither read nor created.
    if(__Hitfix0_ProtoBuf__IExtensible_GetExtensionObject != null)return __Hitfix0_ProtoBuf__IExtensible_GetExtensionObject(__Hitfix_xluaStateTable, createIfMissing);
    {
            // Passing the field by reference lets protobuf-net create and store the object on
            // first use; with createIfMissing false and nothing stored yet, the result is null.
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
}
static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_ProtoBuf__IExtensible_GetExtensionObject;


		/// <summary>
		/// TwosComplement writes the int as a plain varint. A value of 5 takes one byte, while any
		/// negative value is sign-extended and takes ten. Because the DefaultValue is 0, a 0 is not
		/// written at all.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int name
		{
			// Getter and setter hooks are assigned separately. With only the setter hooked, writes
			// go to Lua while this getter keeps returning the unchanged backing field.
			get { return __Hitfix0_get_name != null ? __Hitfix0_get_name(this.__Hitfix_xluaStateTable) : _name; }
			set { if(__Hitfix0_set_name != null) __Hitfix0_set_name(this.__Hitfix_xluaStateTable, value); else _name = value; }
		
		}
/// <summary>
/// Hook fields are static and shared by all instances; instances are told apart only by the state
/// table argument.
/// </summary>
private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_name;
private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_name;
		/// <summary>
		/// Strings are written length-prefixed. An empty string equals the DefaultValue and is
		/// skipped, so empty and absent both read back as "".
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"talk", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string talk
		{
			get { return __Hitfix0_get_talk != null ? __Hitfix0_get_talk(this.__Hitfix_xluaStateTable) : _talk; }
			set { if(__Hitfix0_set_talk != null) __Hitfix0_set_talk(this.__Hitfix_xluaStateTable, value); else _talk = value; }
		
		}
private static XLua.__Gen_Hotfix_Delegate51 __Hitfix0_get_talk;
private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set_talk;
		/// <summary>
		/// FixedSize stores the float in exactly four bytes whatever its value, so 0.5 and 1000
		/// cost the same; 0 matches the default and is omitted.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"time1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float time1
		{
			get { return __Hitfix0_get_time1 != null ? __Hitfix0_get_time1(this.__Hitfix_xluaStateTable) : _time1; }
			set { if(__Hitfix0_set_time1 != null) __Hitfix0_set_time1(this.__Hitfix_xluaStateTable, value); else _time1 = value; }
		
		}
private static XLua.__Gen_Hotfix_Delegate82 __Hitfix0_get_time1;
private static XLua.__Gen_Hotfix_Delegate65 __Hitfix0_set_time1;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"maleanim", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string maleanim
		{
			get { return __Hitfix0_get_maleanim != null ? __Hitfix0_get_maleanim(this.__Hitfix_xluaStateTable) : _maleanim; }
			set { if(__Hitfix0_set_maleanim != null) __Hitfix0_set_maleanim(this.__Hitfix_xluaStateTable, value); else _maleanim = value; }
		
		}
private static XLua.__Gen_Hotfix_Delegate51 __Hitfix0_get_maleanim;
private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set_maleanim;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"time2", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float time2
		{
			get { return __Hitfix0_get_time2 != null ? __Hitfix0_get_time2(this.__Hitfix_xluaStateTable) : _time2; }
			set { if(__Hitfix0_set_time2 != null) __Hitfix0_set_time2(this.__Hitfix_xluaStateTable, value); else _time2 = value; }
		
		}
private static XLua.__Gen_Hotfix_Delegate82 __Hitfix0_get_time2;
private static XLua.__Gen_Hotfix_Delegate65 __Hitfix0_set_time2;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"femaleanim", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string femaleanim
		{
			get { return __Hitfix0_get_femaleanim != null ? __Hitfix0_get_femaleanim(this.__Hitfix_xluaStateTable) : _femaleanim; }
			set { if(__Hitfix0_set_femaleanim != null) __Hitfix0_set_femaleanim(this.__Hitfix_xluaStateTable, value); else _femaleanim = value; }
		
		}
private static XLua.__Gen_Hotfix_Delegate51 __Hitfix0_get_femaleanim;
private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set_femaleanim;
		/// <summary>
		/// Timing tags interleave with the string tags, so on the wire the floats appear at 3, 5,
		/// 7, 9, 11 and 13 and not as one contiguous block.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"time3", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float time3
		{
			get { return __Hitfix0_get_time3 != null ? __Hitfix0_get_time3(this.__Hitfix_xluaStateTable) : _time3; }
			set { if(__Hitfix0_set_time3 != null) __Hitfix0_set_time3(this.__Hitfix_xluaStateTable, value); else _time3 = value; }
		
		}
private static XLua.__Gen_Hotfix_Delegate82 __Hitfix0_get_time3;
private static XLua.__Gen_Hotfix_Delegate65 __Hitfix0_set_time3;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"witness", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string witness
		{
			get { return __Hitfix0_get_witness != null ? __Hitfix0_get_witness(this.__Hitfix_xluaStateTable) : _witness; }
			set { if(__Hitfix0_set_witness != null) __Hitfix0_set_witness(this.__Hitfix_xluaStateTable, value); else _witness = value; }
		
		}
private static XLua.__Gen_Hotfix_Delegate51 __Hitfix0_get_witness;
private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set_witness;
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"time4", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float time4
		{
			get { return __Hitfix0_get_time4 != null ? __Hitfix0_get_time4(this.__Hitfix_xluaStateTable) : _time4; }
			set { if(__Hitfix0_set_time4 != null) __Hitfix0_set_time4(this.__Hitfix_xluaStateTable, value); else _time4 = value; }
		
		}
private static XLua.__Gen_Hotfix_Delegate82 __Hitfix0_get_time4;
private static XLua.__Gen_Hotfix_Delegate65 __Hitfix0_set_time4;
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"groomsman", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string groomsman
		{
			get { return __Hitfix0_get_groomsman != null ? __Hitfix0_get_groomsman(this.__Hitfix_xluaStateTable) : _groomsman; }
			set { if(__Hitfix0_set_groomsman != null) __Hitfix0_set_groomsman(this.__Hitfix_xluaStateTable, value); else _groomsman = value; }
		
		}
private static XLua.__Gen_Hotfix_Delegate51 __Hitfix0_get_groomsman;
private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set_groomsman;
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"time5", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float time5
		{
			get { return __Hitfix0_get_time5 != null ? __Hitfix0_get_time5(this.__Hitfix_xluaStateTable) : _time5; }
			set { if(__Hitfix0_set_time5 != null) __Hitfix0_set_time5(this.__Hitfix_xluaStateTable, value); else _time5 = value; }
		
		}
private static XLua.__Gen_Hotfix_Delegate82 __Hitfix0_get_time5;
private static XLua.__Gen_Hotfix_Delegate65 __Hitfix0_set_time5;
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"bridesmaid", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string bridesmaid
		{
			// The string members share one getter delegate type and one setter delegate type, so a
			// Lua function written for one string member fits the others' hooks.
			get { return __Hitfix0_get_bridesmaid != null ? __Hitfix0_get_bridesmaid(this.__Hitfix_xluaStateTable) : _bridesmaid; }
			set { if(__Hitfix0_set_bridesmaid != null) __Hitfix0_set_bridesmaid(this.__Hitfix_xluaStateTable, value); else _bridesmaid = value; }
		
		}
private static XLua.__Gen_Hotfix_Delegate51 __Hitfix0_get_bridesmaid;
private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set_bridesmaid;
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"time6", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float time6
		{
			get { return __Hitfix0_get_time6 != null ? __Hitfix0_get_time6(this.__Hitfix_xluaStateTable) : _time6; }
			set { if(__Hitfix0_set_time6 != null) __Hitfix0_set_time6(this.__Hitfix_xluaStateTable, value); else _time6 = value; }
		
		}
/// <summary>
/// Each property's hooks are independent, so hooking time6 alone leaves the other twelve members
/// reading and writing their backing fields.
/// </summary>
private static XLua.__Gen_Hotfix_Delegate82 __Hitfix0_get_time6;
private static XLua.__Gen_Hotfix_Delegate65 __Hitfix0_set_time6;
	}
	
}
#pragma warning restore CS1591, CS0612
