/*
 * Defines a protobuf-net message with the two packet identifiers, a repeated list of BabyTaskObj
 * at tag 3 and a required int sec at tag 4. The list is exposed read-only and filled in place, so
 * callers add items to it rather than assigning a new one. As in the other messages, each member
 * uses its static delegate with the instance's LuaTable when that delegate is set, and otherwise
 * uses the private field.
 */
namespace BELROREN
{
	using ProtoBuf;
	using System;
	using System.Collections.Generic;
	using XLua;

	[Serializable, ProtoContract(Name=@"CS_PacketBabyTaskInfoRes")]
	public class CS_PacketBabyTaskInfoRes : IExtensible
	{
		private PacketID _id1;
		private PacketID2 _id2;
		/// <summary>
		/// The list is created once per instance and never replaced, so the taskinfo getter never
		/// returns null from this field, and an empty list simply writes no tag 3 entries.
		/// </summary>
		private readonly List<BabyTaskObj> _taskinfo = new List<BabyTaskObj>();
		private int _sec;
		private IExtension extensionObject;
		
		
		public CS_PacketBabyTaskInfoRes()
		{
			if (_c__Hitfix0_ctor != null)
			{
				this.__Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
			}
		}
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			if (__Hitfix0_GetExtensionObject != null)
				return __Hitfix0_GetExtensionObject(this.__Hitfix_xluaStateTable, createIfMissing);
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
		/// There is no setter, so protobuf-net deserializes by fetching this list through the
		/// getter and adding each decoded BabyTaskObj to it; reading into an existing instance
		/// appends to any items already there.
		/// </summary>
		[ProtoMember(3, Name=@"taskinfo", DataFormat = DataFormat.Default)]
		public List<BabyTaskObj> taskinfo
		{
			get
			{
				// When the getter delegate is set, deserialization and callers both work on the
				// list that delegate returns instead of _taskinfo.
				if (__Hitfix0_get_taskinfo != null)
					return __Hitfix0_get_taskinfo(this.__Hitfix_xluaStateTable);
				else
					return this._taskinfo;
			}
		}
		/// <summary>
		/// sec is required, so it is written even when zero.
		/// </summary>
		[ProtoMember(4, IsRequired=true, Name=@"sec", DataFormat = DataFormat.TwosComplement)]
		public int sec
		{
			get
			{
				if (__Hitfix0_get_sec != null)
					return __Hitfix0_get_sec(this.__Hitfix_xluaStateTable);
				else
					return this._sec;
			}
			
			set
			{
				if (__Hitfix0_set_sec != null)
					__Hitfix0_set_sec(this.__Hitfix_xluaStateTable, value);
				else
					this._sec = value;
			}
		}
		
	
		private LuaTable __Hitfix_xluaStateTable;
		private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
		private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
		private static XLua.__Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;
		private static XLua.__Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;
		private static XLua.__Gen_Hotfix_Delegate1237 __Hitfix0_get_id2;
		private static XLua.__Gen_Hotfix_Delegate1238 __Hitfix0_set_id2;
		/// <summary>
		/// taskinfo has only a getter delegate, matching the property having no setter, while sec
		/// gets both.
		/// </summary>
		private static XLua.__Gen_Hotfix_Delegate1300 __Hitfix0_get_taskinfo;
		private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_sec;
		private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_sec;
		
	}
	
}
