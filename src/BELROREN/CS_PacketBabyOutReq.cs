/*
 * Defines a protobuf-net message with two packet identifiers, an integer babyid and a boolean out
 * at tags 1 to 4. The constructor, the extension lookup and each accessor first check a matching
 * static delegate. When the delegate is non-null, the call goes to it along with the instance's
 * LuaTable; otherwise the private backing field is used.
 */
namespace BELROREN
{
	using ProtoBuf;
	using System;
	using XLua;

	[Serializable, ProtoContract(Name=@"CS_PacketBabyOutReq")]
	public class CS_PacketBabyOutReq : IExtensible
	{
		private PacketID _id1;
		private PacketID2 _id2;
		private int _babyid;
		private bool _out;
		private IExtension extensionObject;
		
		
		public CS_PacketBabyOutReq()
		{
			// The table is filled only if the constructor delegate is already set when the object
			// is built; an instance created while it is null keeps a null table, and any delegate
			// set afterwards receives that null.
			if (_c__Hitfix0_ctor != null)
			{
				this.__Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
			}
		}
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			if (__Hitfix0_GetExtensionObject != null)
				return __Hitfix0_GetExtensionObject(this.__Hitfix_xluaStateTable, createIfMissing);
			// This is the fallback path: protobuf-net keeps fields read from the wire that match
			// no tag in extensionObject, and creates that object lazily only when createIfMissing
			// is true.
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
		
		/// <summary>
		/// Tags 1 and 2 carry the identifiers as plain two's-complement varints, and IsRequired
		/// makes the serializer write them even when they hold the default value.
		/// </summary>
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
		/// The @ prefix lets the C# keyword out serve as the property name; on the wire the field
		/// is still named out, and being required, false is sent too.
		/// </summary>
		[ProtoMember(4, IsRequired=true, Name=@"out", DataFormat = DataFormat.Default)]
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
		
	
		private LuaTable __Hitfix_xluaStateTable;
		private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
		private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
		private static XLua.__Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;
		private static XLua.__Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;
		private static XLua.__Gen_Hotfix_Delegate1237 __Hitfix0_get_id2;
		private static XLua.__Gen_Hotfix_Delegate1238 __Hitfix0_set_id2;
		private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_babyid;
		private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_babyid;
		private static XLua.__Gen_Hotfix_Delegate52 __Hitfix0_get_out;
		private static XLua.__Gen_Hotfix_Delegate53 __Hitfix0_set_out;
		
	}
	
}
