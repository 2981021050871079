/*
 * Describes one UI window as a protobuf-net message: three strings tagged 1 to 3 and five bools
 * tagged 4 to 8. Each property routes through its own static xLua hotfix delegate when one is
 * assigned, passing the per-instance Lua state table, and falls back to its private field
 * otherwise. The constructor fills that table only if its hook already exists when the object is
 * created. Undeclared wire fields are kept in the extension object.
 */
using System;
using System.ComponentModel;
using XLua;
using ProtoBuf;
namespace BELROREN
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WindowConfig")]
	public partial class WindowConfig : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// String fields start empty, matching their DefaultValue, so an unset name writes nothing
		/// and reads back as "".
		/// </summary>
		private string _winName = "";
		private string _prefabName = "";
		private string _rootName = "";
		/// <summary>
		/// Bool fields start false, the same as their DefaultValue, so only true values reach the
		/// wire.
		/// </summary>
		private bool _isRecord;
		private bool _isHover;
		private bool _closeDelete;
		private bool _openEffect;
		private bool _useInLua;
		/// <summary>
		/// Created on demand when GetExtensionObject is asked to create it; otherwise it stays
		/// null.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
/// <summary>
/// Every hook receives this table as its first argument. It stays null when the constructor hook
/// was absent at construction.
/// </summary>
private XLua.LuaTable __Hitfix_xluaStateTable;
//__Hitfix_xluaStateTable需要实例化并指向对应的LuaTable
public WindowConfig()
{
    // Checked only once, here; a constructor hook installed later never reaches objects that
    // already exist.
    if(_c__Hitfix0_ctor != null)
    {
        __Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
    }
}
static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;

global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing){
    // A non-null hook replaces the default lookup entirely, so extensionObject is then neither
    // read nor created.
    if(__Hitfix0_ProtoBuf__IExtensible_GetExtensionObject != null)return __Hitfix0_ProtoBuf__IExtensible_GetExtensionObject(__Hitfix_xluaStateTable, createIfMissing);
    {
            // Passing by reference lets protobuf-net store a newly created object in the field, so
            // later calls return the same instance.
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
}
static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_ProtoBuf__IExtensible_GetExtensionObject;


		/// <summary>
		/// Tags 1 to 3 are the string members. A hooked setter bypasses _winName, so only the
		/// hooked getter sees the new value.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"winName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string winName
		{
			get { return __Hitfix0_get_winName != null ? __Hitfix0_get_winName(this.__Hitfix_xluaStateTable) : _winName; }
			set { if(__Hitfix0_set_winName != null) __Hitfix0_set_winName(this.__Hitfix_xluaStateTable, value); else _winName = value; }
		
		}
private static XLua.__Gen_Hotfix_Delegate51 __Hitfix0_get_winName;
private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set_winName;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"prefabName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string prefabName
		{
			get { return __Hitfix0_get_prefabName != null ? __Hitfix0_get_prefabName(this.__Hitfix_xluaStateTable) : _prefabName; }
			set { if(__Hitfix0_set_prefabName != null) __Hitfix0_set_prefabName(this.__Hitfix_xluaStateTable, value); else _prefabName = value; }
		
		}
private static XLua.__Gen_Hotfix_Delegate51 __Hitfix0_get_prefabName;
private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set_prefabName;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rootName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string rootName
		{
			get { return __Hitfix0_get_rootName != null ? __Hitfix0_get_rootName(this.__Hitfix_xluaStateTable) : _rootName; }
			set { if(__Hitfix0_set_rootName != null) __Hitfix0_set_rootName(this.__Hitfix_xluaStateTable, value); else _rootName = value; }
		
		}
private static XLua.__Gen_Hotfix_Delegate51 __Hitfix0_get_rootName;
private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set_rootName;
		/// <summary>
		/// A bool with DataFormat.Default is written as a one-byte varint. A true costs the tag
		/// plus one byte, and a false matches the DefaultValue and is skipped.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"isRecord", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(false)]
		public bool isRecord
		{
			get { return __Hitfix0_get_isRecord != null ? __Hitfix0_get_isRecord(this.__Hitfix_xluaStateTable) : _isRecord; }
			set { if(__Hitfix0_set_isRecord != null) __Hitfix0_set_isRecord(this.__Hitfix_xluaStateTable, value); else _isRecord = value; }
		
		}
/// <summary>
/// The bool members use their own pair of hook delegate types, separate from the string members'
/// pair, so a hook must match the member's type.
/// </summary>
private static XLua.__Gen_Hotfix_Delegate52 __Hitfix0_get_isRecord;
private static XLua.__Gen_Hotfix_Delegate53 __Hitfix0_set_isRecord;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"isHover", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(false)]
		public bool isHover
		{
			get { return __Hitfix0_get_isHover != null ? __Hitfix0_get_isHover(this.__Hitfix_xluaStateTable) : _isHover; }
			set { if(__Hitfix0_set_isHover != null) __Hitfix0_set_isHover(this.__Hitfix_xluaStateTable, value); else _isHover = value; }
		
		}
private static XLua.__Gen_Hotfix_Delegate52 __Hitfix0_get_isHover;
private static XLua.__Gen_Hotfix_Delegate53 __Hitfix0_set_isHover;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"closeDelete", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(false)]
		public bool closeDelete
		{
			get { return __Hitfix0_get_closeDelete != null ? __Hitfix0_get_closeDelete(this.__Hitfix_xluaStateTable) : _closeDelete; }
			set { if(__Hitfix0_set_closeDelete != null) __Hitfix0_set_closeDelete(this.__Hitfix_xluaStateTable, value); else _closeDelete = value; }
		
		}
private static XLua.__Gen_Hotfix_Delegate52 __Hitfix0_get_closeDelete;
private static XLua.__Gen_Hotfix_Delegate53 __Hitfix0_set_closeDelete;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"openEffect", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(false)]
		public bool openEffect
		{
			get { return __Hitfix0_get_openEffect != null ? __Hitfix0_get_openEffect(this.__Hitfix_xluaStateTable) : _openEffect; }
			set { if(__Hitfix0_set_openEffect != null) __Hitfix0_set_openEffect(this.__Hitfix_xluaStateTable, value); else _openEffect = value; }
		
		}
private static XLua.__Gen_Hotfix_Delegate52 __Hitfix0_get_openEffect;
private static XLua.__Gen_Hotfix_Delegate53 __Hitfix0_set_openEffect;
		/// <summary>
		/// The last member, tag 8. Its hooks are static like all the others here, so assigning them
		/// affects every WindowConfig at once.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"useInLua", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(false)]
		public bool useInLua
		{
			get { return __Hitfix0_get_useInLua != null ? __Hitfix0_get_useInLua(this.__Hitfix_xluaStateTable) : _useInLua; }
			set { if(__Hitfix0_set_useInLua != null) __Hitfix0_set_useInLua(this.__Hitfix_xluaStateTable, value); else _useInLua = value; }
		
		}
/// <summary>
/// Getter and setter hooks are assigned separately. Hooking only one of them makes reads and writes
/// of useInLua take different paths.
/// </summary>
private static XLua.__Gen_Hotfix_Delegate52 __Hitfix0_get_useInLua;
private static XLua.__Gen_Hotfix_Delegate53 __Hitfix0_set_useInLua;
	}
	
}
#pragma warning restore CS1591, CS0612
