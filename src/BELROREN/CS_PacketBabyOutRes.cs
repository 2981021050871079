/*
 * Defines a protobuf-net message that carries the same identifiers, babyid and out as
 * CS_PacketBabyOutReq, plus a ret_error_code result and an integer usersn. The tags are shifted
 * from the request: res takes tag 3, which pushes babyid to 4 and out to 5, and usersn is 6. Every
 * accessor, the constructor and the extension lookup go to a static delegate with the instance's
 * LuaTable when that delegate is set, and otherwise to the private field.
 */
namespace BELROREN
{
	using ProtoBuf;
	using System;
	using XLua;

	[Serializable, ProtoContract(Name=@"CS_PacketBabyOutRes")]
	public class CS_PacketBabyOutRes : IExtensible
	{
		private PacketID _id1;
		private PacketID2 _id2;
		private ret_error_code _res;
		private int _babyid;
		private bool _out;
		private int _usersn;
		private IExtension extensionObject;
		
		
		public CS_PacketBabyOutRes()
		{
			if (_c__Hitfix0_ctor != null)
			{
				// The table stays null unless the constructor delegate exists at construction, and
				// every later delegate call on this instance passes whatever was stored here.
				this.__Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
			}
		}
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			if (__Hitfix0_GetExtensionObject != null)
				return __Hitfix0_GetExtensionObject(this.__Hitfix_xluaStateTable, createIfMissing);
			// Unknown wire fields are kept in extensionObject, which is only allocated when
			// createIfMissing is true.
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
		
		[ProtoMember(1, IsRequired=true, Name=@"id1", DataFormat = DataFormat.TwosComplement)]
		public PacketID id1
		{
			get
			{
				if (__Hitfix0_get_id1 != null)
					return __Hitfix0_get_id1(this.__Hitfix_xluaStateTable);
				else
					return this._id1;
			}
			
			set
			{
				if (__Hitfix0_set_id1 != null)
					__Hitfix0_set_id1(this.__Hitfix_xluaStateTable, value);
				else
					this._id1 = value;
			}
		}
		
		[ProtoMember(2, IsRequired=true, Name=@"id2", DataFormat = DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get
			{
				if (__Hitfix0_get_id2 != null)
					return __Hitfix0_get_id2(this.__Hitfix_xluaStateTable);
				else
					return this._id2;
			}
			
			set
			{
				if (__Hitfix0_set_id2 != null)
					__Hitfix0_set_id2(this.__Hitfix_xluaStateTable, value);
				else
					this._id2 = value;
			}
		}
		
		/// <summary>
		/// res is written as the enum's integer value in varint form; because it is required, even
		/// the zero-valued member is sent.
		/// </summary>
		[ProtoMember(3, IsRequired=true, Name=@"res", DataFormat = DataFormat.TwosComplement)]
		public ret_error_code res
		{
			get
			{
				if (__Hitfix0_get_res != null)
					return __Hitfix0_get_res(this.__Hitfix_xluaStateTable);
				else
					return this._res;
			}
			
			set
			{
				if (__Hitfix0_set_res != null)
					__Hitfix0_set_res(this.__Hitfix_xluaStateTable, value);
				else
					this._res = value;
			}
		}
		
		/// <summary>
		/// babyid is tag 4 here but tag 3 in the request, so code that copies between the two
		/// messages must match fields by name, not by tag.
		/// </summary>
		[ProtoMember(4, IsRequired=true, Name=@"babyid", DataFormat = DataFormat.TwosComplement)]
		public int babyid
		{
			get
			{
				if (__Hitfix0_get_babyid != null)
					return __Hitfix0_get_babyid(this.__Hitfix_xluaStateTable);
				else
					return this._babyid;
			}
			
			set
			{
				if (__Hitfix0_set_babyid != null)
					__Hitfix0_set_babyid(this.__Hitfix_xluaStateTable, value);
				else
					this._babyid = value;
			}
		}
		
		[ProtoMember(5, IsRequired=true, Name=@"out", DataFormat = DataFormat.Default)]
		public bool @out
		{
			get
			{
				if (__Hitfix0_get_out != null)
					return __Hitfix0_get_out(this.__Hitfix_xluaStateTable);
				else
					return this._out;
			}
			
			set
			{
				if (__Hitfix0_set_out != null)
					__Hitfix0_set_out(this.__Hitfix_xluaStateTable, value);
				else
					this._out = value;
			}
		}
		
		/// <summary>
		/// usersn is a required int at tag 6, so a zero value is still written.
		/// </summary>
		[ProtoMember(6, IsRequired=true, Name=@"usersn", DataFormat = DataFormat.TwosComplement)]
		public int usersn
		{
			get
			{
				if (__Hitfix0_get_usersn != null)
					return __Hitfix0_get_usersn(this.__Hitfix_xluaStateTable);
				else
					return this._usersn;
			}
			
			set
			{
				if (__Hitfix0_set_usersn != null)
					__Hitfix0_set_usersn(this.__Hitfix_xluaStateTable, value);
				else
					this._usersn = value;
			}
		}
		
	
		/// <summary>
		/// This per-instance state is handed to each hotfix delegate, while the delegates below are
		/// static, so setting one changes the behaviour of all instances of this class at once.
		/// </summary>
		private LuaTable __Hitfix_xluaStateTable;
		private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
		private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
		private static XLua.__Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;
		private static XLua.__Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;
		private static XLua.__Gen_Hotfix_Delegate1237 __Hitfix0_get_id2;
		private static XLua.__Gen_Hotfix_Delegate1238 __Hitfix0_set_id2;
		private static XLua.__Gen_Hotfix_Delegate1239 __Hitfix0_get_res;
		private static XLua.__Gen_Hotfix_Delegate1240 __Hitfix0_set_res;
		private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_babyid;
		private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_babyid;
		private static XLua.__Gen_Hotfix_Delegate52 __Hitfix0_get_out;
		private static XLua.__Gen_Hotfix_Delegate53 __Hitfix0_set_out;
		private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_usersn;
		private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_usersn;
		
	}
	
}
