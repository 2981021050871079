/*
 * Defines a protobuf-net message with the two packet identifiers followed by three required ints,
 * babyid, itemcode and itemcnt, at tags 3 to 5. Each member, including the constructor and the
 * extension lookup, checks its own static delegate first. When that delegate is non-null, it is
 * called with the instance's LuaTable in place of the private field, so reads and writes can be
 * served entirely outside the backing fields.
 */
namespace BELROREN
{
	using ProtoBuf;
	using System;
	using XLua;

	[Serializable, ProtoContract(Name=@"CS_PacketBabyPlayReq")]
	public class CS_PacketBabyPlayReq : IExtensible
	{
		private PacketID _id1;
		private PacketID2 _id2;
		private int _babyid;
		private int _itemcode;
		private int _itemcnt;
		private IExtension extensionObject;
		
		
		public CS_PacketBabyPlayReq()
		{
			if (_c__Hitfix0_ctor != null)
			{
				// The constructor delegate returns the LuaTable that later delegates receive; if
				// it is null at construction, the table stays null for the object's lifetime.
				this.__Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
			}
		}
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			if (__Hitfix0_GetExtensionObject != null)
				return __Hitfix0_GetExtensionObject(this.__Hitfix_xluaStateTable, createIfMissing);
			// Without a replacement delegate, protobuf-net's helper lazily creates extensionObject
			// to hold fields whose tags this class does not declare, and only does so when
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
		
		[ProtoMember(3, IsRequired=true, Name=@"babyid", DataFormat = DataFormat.TwosComplement)]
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
		
		/// <summary>
		/// itemcode and itemcnt are required, so both are serialized even when zero; for example,
		/// an itemcnt of 0 still appears on the wire as tag 5 with value 0.
		/// </summary>
		[ProtoMember(4, IsRequired=true, Name=@"itemcode", DataFormat = DataFormat.TwosComplement)]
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
		
		[ProtoMember(5, IsRequired=true, Name=@"itemcnt", DataFormat = DataFormat.TwosComplement)]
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
		/// The three int getters share delegate type __Gen_Hotfix_Delegate81 and the setters share
		/// __Gen_Hotfix_Delegate102, matching their identical int signatures, while the enum and
		/// extension members use their own types.
		/// </summary>
		private LuaTable __Hitfix_xluaStateTable;
		private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
		private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
		private static XLua.__Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;
		private static XLua.__Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;
		private static XLua.__Gen_Hotfix_Delegate1237 __Hitfix0_get_id2;
		private static XLua.__Gen_Hotfix_Delegate1238 __Hitfix0_set_id2;
		private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_babyid;
		private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_babyid;
		private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_itemcode;
		private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_itemcode;
		private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_itemcnt;
		private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_itemcnt;
		
	}
	
}
