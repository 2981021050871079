/*
 * Defines a protobuf-net message carrying the fields of CS_PacketBabyPlayReq shifted to tags 4 to
 * 6 behind a ret_error_code at tag 3, plus happy, usersn and addhappy at tags 7 to 9. happy and
 * addhappy are optional with a default of zero, unlike every other field here. Each accessor, the
 * constructor and the extension lookup defer to a static delegate with the instance's LuaTable
 * when one is set, and otherwise use the private field.
 */
namespace BELROREN
{
	using ProtoBuf;
	using System;
	using System.ComponentModel;
	using XLua;

	[Serializable, ProtoContract(Name=@"CS_PacketBabyPlayRes")]
	public class CS_PacketBabyPlayRes : IExtensible
	{
		private PacketID _id1;
		private PacketID2 _id2;
		private ret_error_code _res;
		private int _babyid;
		private int _itemcode;
		private int _itemcnt;
		/// <summary>
		/// The explicit default matches the DefaultValue attribute on happy, so a new instance and
		/// a message without tag 7 both read as zero.
		/// </summary>
		private int _happy = default(int);
		private int _usersn;
		/// <summary>
		/// Kept in step with addhappy's DefaultValue of zero for the same reason as _happy.
		/// </summary>
		private int _addhappy = default(int);
		private IExtension extensionObject;
		
		
		public CS_PacketBabyPlayRes()
		{
			if (_c__Hitfix0_ctor != null)
			{
				// The LuaTable is taken from the constructor delegate only at construction;
				// objects built while that delegate is null pass a null table to all later
				// delegates.
				this.__Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
			}
		}
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			if (__Hitfix0_GetExtensionObject != null)
				return __Hitfix0_GetExtensionObject(this.__Hitfix_xluaStateTable, createIfMissing);
			// This is the standard protobuf-net store for unrecognised tags, allocated only on
			// demand.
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
		/// res sits at tag 3, which moves babyid, itemcode and itemcnt to tags 4, 5 and 6, one
		/// higher than in the request.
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
		
		[ProtoMember(5, IsRequired=true, Name=@"itemcode", DataFormat = DataFormat.TwosComplement)]
		public int itemcode
		{
			get
			{
				if (__Hitfix0_get_itemcode != null)
					return __Hitfix0_get_itemcode(this.__Hitfix_xluaStateTable);
				else
					return this._itemcode;
			}
			
			set
			{
				if (__Hitfix0_set_itemcode != null)
					__Hitfix0_set_itemcode(this.__Hitfix_xluaStateTable, value);
				else
					this._itemcode = value;
			}
		}
		
		[ProtoMember(6, IsRequired=true, Name=@"itemcnt", DataFormat = DataFormat.TwosComplement)]
		public int itemcnt
		{
			get
			{
				if (__Hitfix0_get_itemcnt != null)
					return __Hitfix0_get_itemcnt(this.__Hitfix_xluaStateTable);
				else
					return this._itemcnt;
			}
			
			set
			{
				if (__Hitfix0_set_itemcnt != null)
					__Hitfix0_set_itemcnt(this.__Hitfix_xluaStateTable, value);
				else
					this._itemcnt = value;
			}
		}
		
		/// <summary>
		/// Being optional with DefaultValue 0, happy is skipped when it equals 0, and reading a
		/// message without tag 7 leaves 0, so an absent value and an explicit 0 look the same to
		/// the receiver.
		/// </summary>
		[ProtoMember(7, IsRequired=false, Name=@"happy", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int happy
		{
			get
			{
				if (__Hitfix0_get_happy != null)
					return __Hitfix0_get_happy(this.__Hitfix_xluaStateTable);
				else
					return this._happy;
			}
			
			set
			{
				if (__Hitfix0_set_happy != null)
					__Hitfix0_set_happy(this.__Hitfix_xluaStateTable, value);
				else
					this._happy = value;
			}
		}
		/// <summary>
		/// usersn is required and sits between the two optional fields, so tag 8 is written on
		/// every serialization, even though tags 7 and 9 may be omitted.
		/// </summary>
		[ProtoMember(8, IsRequired=true, Name=@"usersn", DataFormat = DataFormat.TwosComplement)]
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
		/// addhappy follows the same rule as happy: for example, a value of 0 is not sent at tag 9,
		/// while a value of 5 is.
		/// </summary>
		[ProtoMember(9, IsRequired=false, Name=@"addhappy", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int addhappy
		{
			get
			{
				if (__Hitfix0_get_addhappy != null)
					return __Hitfix0_get_addhappy(this.__Hitfix_xluaStateTable);
				else
					return this._addhappy;
			}
			
			set
			{
				if (__Hitfix0_set_addhappy != null)
					__Hitfix0_set_addhappy(this.__Hitfix_xluaStateTable, value);
				else
					this._addhappy = value;
			}
		}
		
	
		/// <summary>
		/// This state is per instance, but the delegates below are static, so a delegate set for
		/// happy or addhappy affects all instances of this class.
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
		private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_itemcode;
		private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_itemcode;
		private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_itemcnt;
		private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_itemcnt;
		private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_happy;
		private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_happy;
		private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_usersn;
		private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_usersn;
		private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_addhappy;
		private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_addhappy;
		
	}
	
	
}
