/*
 * Holds one NPC appearance record as a protobuf-net message: an int tagged 1, a string tagged 2,
 * and six more ints tagged 3 through 8. Each property first checks its own static xLua hotfix
 * delegate. If it is set, the call goes to Lua with the instance's state table; if not, the
 * private field is used. That table is assigned only in the constructor, and only when the
 * constructor hook is already in place. The extension object keeps wire fields the contract does
 * not declare.
 */
using System;
using System.ComponentModel;
using XLua;
using ProtoBuf;
namespace BELROREN
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Weddingnpc")]
	public partial class Weddingnpc : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Int fields start at 0, the same as their DefaultValue, so an untouched member is absent
		/// from the serialized bytes and reads back as 0.
		/// </summary>
		private int _id;
		private string _name = "";
		private int _face;
		private int _hair;
		private int _coat;
		private int _pant;
		private int _one;
		private int _shoes;
		/// <summary>
		/// Stays null until an extension lookup asks for creation, for example when protobuf-net
		/// meets an undeclared tag while reading.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
/// <summary>
/// Passed to every hook so Lua can keep per-object data. It remains null for instances built before
/// the constructor hook was assigned.
/// </summary>
private XLua.LuaTable __Hitfix_xluaStateTable;
//__Hitfix_xluaStateTable需要实例化并指向对应的LuaTable
public Weddingnpc()
{
    // The hook is read once, at construction; assigning it later has no effect on objects that
    // already exist.
    if(_c__Hitfix0_ctor != null)
    {
        __Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
    }
}
static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;

/// <summary>
/// A non-null hook takes over completely and the extensionObject field stays untouched.
/// </summary>
global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing){
    if(__Hitfix0_ProtoBuf__IExtensible_GetExtensionObject != null)return __Hitfix0_ProtoBuf__IExtensible_GetExtensionObject(__Hitfix_xluaStateTable, createIfMissing);
    {
            // Lazily creates the store when createIfMissing is true and otherwise returns whatever
            // is already stored, which may be null.
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
}
static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_ProtoBuf__IExtensible_GetExtensionObject;


		/// <summary>
		/// TwosComplement encodes id as a varint: 300 takes two bytes, while a negative id takes
		/// ten. An id of 0 is not written.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int id
		{
			// The getter hook receives only the state table, so any value it returns comes from
			// Lua and not from _id.
			get { return __Hitfix0_get_id != null ? __Hitfix0_get_id(this.__Hitfix_xluaStateTable) : _id; }
			set { if(__Hitfix0_set_id != null) __Hitfix0_set_id(this.__Hitfix_xluaStateTable, value); else _id = value; }
		
		}
/// <summary>
/// Static and shared across all Weddingnpc instances, so assigning one hook changes the behaviour
/// of every object.
/// </summary>
private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_id;
private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_id;
		/// <summary>
		/// The only string member. "" matches its DefaultValue and is left off the wire, so an
		/// empty name and a missing one are indistinguishable after a round trip.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string name
		{
			get { return __Hitfix0_get_name != null ? __Hitfix0_get_name(this.__Hitfix_xluaStateTable) : _name; }
			set { if(__Hitfix0_set_name != null) __Hitfix0_set_name(this.__Hitfix_xluaStateTable, value); else _name = value; }
		
		}
private static XLua.__Gen_Hotfix_Delegate51 __Hitfix0_get_name;
private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set_name;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"face", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int face
		{
			get { return __Hitfix0_get_face != null ? __Hitfix0_get_face(this.__Hitfix_xluaStateTable) : _face; }
			set { if(__Hitfix0_set_face != null) __Hitfix0_set_face(this.__Hitfix_xluaStateTable, value); else _face = value; }
		
		}
private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_face;
private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_face;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"hair", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int hair
		{
			get { return __Hitfix0_get_hair != null ? __Hitfix0_get_hair(this.__Hitfix_xluaStateTable) : _hair; }
			set { if(__Hitfix0_set_hair != null) __Hitfix0_set_hair(this.__Hitfix_xluaStateTable, value); else _hair = value; }
		
		}
private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_hair;
private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_hair;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"coat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int coat
		{
			get { return __Hitfix0_get_coat != null ? __Hitfix0_get_coat(this.__Hitfix_xluaStateTable) : _coat; }
			set { if(__Hitfix0_set_coat != null) __Hitfix0_set_coat(this.__Hitfix_xluaStateTable, value); else _coat = value; }
		
		}
private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_coat;
private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_coat;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"pant", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int pant
		{
			get { return __Hitfix0_get_pant != null ? __Hitfix0_get_pant(this.__Hitfix_xluaStateTable) : _pant; }
			set { if(__Hitfix0_set_pant != null) __Hitfix0_set_pant(this.__Hitfix_xluaStateTable, value); else _pant = value; }
		
		}
private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_pant;
private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_pant;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"one", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int one
		{
			get { return __Hitfix0_get_one != null ? __Hitfix0_get_one(this.__Hitfix_xluaStateTable) : _one; }
			// A hooked setter does not update _one. If only the setter is hooked, the getter keeps
			// returning the value from before the hook.
			set { if(__Hitfix0_set_one != null) __Hitfix0_set_one(this.__Hitfix_xluaStateTable, value); else _one = value; }
		
		}
private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_one;
private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_one;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"shoes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int shoes
		{
			get { return __Hitfix0_get_shoes != null ? __Hitfix0_get_shoes(this.__Hitfix_xluaStateTable) : _shoes; }
			set { if(__Hitfix0_set_shoes != null) __Hitfix0_set_shoes(this.__Hitfix_xluaStateTable, value); else _shoes = value; }
		
		}
/// <summary>
/// As with the other six int members, these two hooks are independent of each other and of every
/// other property's hooks.
/// </summary>
private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_shoes;
private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_shoes;
	}
	
}
#pragma warning restore CS1591, CS0612
