/*
 * Defines a protobuf-net message whose only declared fields are the two packet identifiers, both
 * required, at tags 1 and 2. Any other tags read from the wire are kept in the extension object.
 * The constructor, the extension lookup and both properties route to static delegates with the
 * instance's LuaTable when they are set, and otherwise to the private fields.
 */
namespace BELROREN
{
	using ProtoBuf;
	using System;
	using XLua;

	[Serializable, ProtoContract(Name=@"CS_PacketBabyTaskInfoReq")]
	public class CS_PacketBabyTaskInfoReq : IExtensible
	{
		private PacketID _id1;
		private PacketID2 _id2;
		private IExtension extensionObject;
		
		
		public CS_PacketBabyTaskInfoReq()
		{
			if (_c__Hitfix0_ctor != null)
			{
				// The table is set only here, and only if the constructor delegate exists at this
				// point; otherwise the property delegates receive null.
				this.__Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
			}
		}
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			if (__Hitfix0_GetExtensionObject != null)
				return __Hitfix0_GetExtensionObject(this.__Hitfix_xluaStateTable, createIfMissing);
			// Fields outside tags 1 and 2 land in extensionObject, which is created only when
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
		/// This is the per-instance table that the static delegates below receive as their first
		/// argument.
		/// </summary>
		private LuaTable __Hitfix_xluaStateTable;
		private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
		private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
		private static XLua.__Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;
		private static XLua.__Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;
		private static XLua.__Gen_Hotfix_Delegate1237 __Hitfix0_get_id2;
		private static XLua.__Gen_Hotfix_Delegate1238 __Hitfix0_set_id2;
		
	}
	
}
