/*
 * Holds a guild-invite response message that protobuf-net reads and writes through seven tagged
 * properties: three required and four optional. The constructor, each property accessor and the
 * extension lookup first check a static xLua hook delegate. When that hook is set, the call goes
 * to Lua along with this instance's Lua state table, and the C# body is skipped. The state table
 * is only assigned in the constructor, so the constructor hook must be installed before an
 * instance is created for the table to be filled.
 */
using System;
using XLua;

namespace BELROREN
{
	/// <summary>
	/// The contract name fixes the message name protobuf-net uses for this type. The ProtoMember
	/// tag numbers below, not the property names, identify fields on the wire, so renumbering a tag
	/// changes the format the other side must read.
	/// </summary>
	[ProtoBuf.ProtoContract(Name = @"CS_PacketGuildInviteRes")]
	[global::System.Serializable]
	public class CS_PacketGuildInviteRes : ProtoBuf.IExtensible
	{
		private BELROREN.PacketID _id1;
		private BELROREN.PacketID2 _id2;
		private BELROREN.ret_error_code _res;
		/// <summary>
		/// Initialised to the same value as its DefaultValue attribute, so a freshly built instance
		/// leaves this optional field off the wire until it is set to something non-zero.
		/// </summary>
		private int _sourcesn = default(int);
		private string _sourcenick = string.Empty;
		private int _guildid = default(int);
		private string _guildname = string.Empty;
		/// <summary>
		/// Storage for unrecognised or extension fields, created on demand by ProtoBuf.Extensible
		/// when GetExtensionObject is called with createIfMissing true.
		/// </summary>
		private ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Lua table returned by the constructor hook. It stays null when no constructor hook was
		/// installed at construction, and every other hook receives it as its first argument.
		/// </summary>
		private XLua.LuaTable __Hitfix_xluaStateTable;
		/// <summary>
		/// Static hooks are shared by all instances of this class and default to null, which keeps
		/// the plain C# behaviour.
		/// </summary>
		static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor = null;
		public CS_PacketGuildInviteRes ()
		{
			if (_c__Hitfix0_ctor != null) {
				__Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
			}
		}
		
		static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject = null;
		/// <summary>
		/// Explicit IExtensible implementation called by protobuf-net; an installed Lua hook fully
		/// replaces the lazy creation of extensionObject.
		/// </summary>
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ if (__Hitfix0_GetExtensionObject != null) return (ProtoBuf.IExtension) __Hitfix0_GetExtensionObject(__Hitfix_xluaStateTable, createIfMissing); else
		
	return 	ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
		
		static XLua.__Gen_Hotfix_Delegate1235 __Hitfix0_get_id1 = null;
		static XLua.__Gen_Hotfix_Delegate1236 __Hitfix0_set_id1 = null;
		/// <summary>
		/// IsRequired means the packet ID is always written, even when it equals the enum's zero
		/// value; TwosComplement encodes the enum as a plain varint.
		/// </summary>
		[ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public BELROREN.PacketID id1
		{
		   get {
				if (__Hitfix0_get_id1 != null) return (BELROREN.PacketID) __Hitfix0_get_id1(__Hitfix_xluaStateTable);
				
			return this._id1;
            }
		   // When a setter hook is installed the backing field is not written, so removing the
		   // hook later exposes whatever value the field held before.
		   set { if (__Hitfix0_set_id1 != null) {__Hitfix0_set_id1(__Hitfix_xluaStateTable, value); return;}
				
			this._id1 = value;
            }
		}
		
		static XLua.__Gen_Hotfix_Delegate1237 __Hitfix0_get_id2 = null;
		static XLua.__Gen_Hotfix_Delegate1238 __Hitfix0_set_id2 = null;
		[ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public BELROREN.PacketID2 id2
		{
		   get {
				if (__Hitfix0_get_id2 != null) return (BELROREN.PacketID2) __Hitfix0_get_id2(__Hitfix_xluaStateTable);
				
			return this._id2;
            }
		   set { if (__Hitfix0_set_id2 != null) {__Hitfix0_set_id2(__Hitfix_xluaStateTable, value); return;}
				
			this._id2 = value;
            }
		}
		
		static XLua.__Gen_Hotfix_Delegate1239 __Hitfix0_get_res = null;
		static XLua.__Gen_Hotfix_Delegate1240 __Hitfix0_set_res = null;
		[ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"res", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public BELROREN.ret_error_code res
		{
		   get {
				if (__Hitfix0_get_res != null) return (BELROREN.ret_error_code) __Hitfix0_get_res(__Hitfix_xluaStateTable);
				
			return this._res;
            }
		   set { if (__Hitfix0_set_res != null) {__Hitfix0_set_res(__Hitfix_xluaStateTable, value); return;}
				
			this._res = value;
            }
		}
		
		static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_sourcesn = null;
		static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_sourcesn = null;
		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"sourcesn", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int sourcesn
		{
		   get {
				if (__Hitfix0_get_sourcesn != null) return (int) __Hitfix0_get_sourcesn(__Hitfix_xluaStateTable);
				
			return this._sourcesn;
            }
		   set { if (__Hitfix0_set_sourcesn != null) {__Hitfix0_set_sourcesn(__Hitfix_xluaStateTable, value); return;}
				
			this._sourcesn = value;
            }
		}
		
		static XLua.__Gen_Hotfix_Delegate51 __Hitfix0_get_sourcenick = null;
		static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set_sourcenick = null;
		/// <summary>
		/// With an empty-string default, an empty nickname is not serialised, and a reader keeps
		/// string.Empty from the initializer when the field is absent.
		/// </summary>
		[global::System.ComponentModel.DefaultValue("")]
		[ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"sourcenick", DataFormat = ProtoBuf.DataFormat.Default)]
		public string sourcenick
		{
		   get {
				if (__Hitfix0_get_sourcenick != null) return (string) __Hitfix0_get_sourcenick(__Hitfix_xluaStateTable);
				
			return this._sourcenick;
            }
		   set { if (__Hitfix0_set_sourcenick != null) {__Hitfix0_set_sourcenick(__Hitfix_xluaStateTable, value); return;}
				
			this._sourcenick = value;
            }
		}
		
		static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_guildid = null;
		static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_guildid = null;
		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"guildid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int guildid
		{
		   get {
				if (__Hitfix0_get_guildid != null) return (int) __Hitfix0_get_guildid(__Hitfix_xluaStateTable);
				
			return this._guildid;
            }
		   set { if (__Hitfix0_set_guildid != null) {__Hitfix0_set_guildid(__Hitfix_xluaStateTable, value); return;}
				
			this._guildid = value;
            }
		}
		
		static XLua.__Gen_Hotfix_Delegate51 __Hitfix0_get_guildname = null;
		static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set_guildname = null;
		[global::System.ComponentModel.DefaultValue("")]
		[ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"guildname", DataFormat = ProtoBuf.DataFormat.Default)]
		public string guildname
		{
		   get {
				if (__Hitfix0_get_guildname != null) return (string) __Hitfix0_get_guildname(__Hitfix_xluaStateTable);
				
			return this._guildname;
            }
		   set { if (__Hitfix0_set_guildname != null) {__Hitfix0_set_guildname(__Hitfix_xluaStateTable, value); return;}
				
			this._guildname = value;
            }
		}
		
	}
	
	
}
