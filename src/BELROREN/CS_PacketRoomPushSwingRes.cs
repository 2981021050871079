/*
 * Declares a protobuf-net response message with five required fields: id1 and id2, res under tag
 * 3, and the ints point and speed under tags 4 and 5. Every property reads and writes through its
 * own static XLua delegate when that delegate is set, passing the LuaTable captured in the
 * constructor, and falls back to a private field otherwise. The extension hook follows the same
 * rule.
 */
using ProtoBuf;

namespace BELROREN
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="CS_PacketRoomPushSwingRes")]
	public class CS_PacketRoomPushSwingRes : global::ProtoBuf.IExtensible
	{
		private BELROREN.PacketID _id1;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public BELROREN.PacketID id1
		{
			get
			{
				if (__Hitfix0_get_id1 != null) return __Hitfix0_get_id1(this.__Hitfix_xluaStateTable);
				return this._id1;
			}
			set
			{
				if (__Hitfix0_set_id1 != null) { __Hitfix0_set_id1(this.__Hitfix_xluaStateTable, value); return; }
				this._id1 = value;
			}
		}
		private BELROREN.PacketID2 _id2;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public BELROREN.PacketID2 id2
		{
			get
			{
				if (__Hitfix0_get_id2 != null) return __Hitfix0_get_id2(this.__Hitfix_xluaStateTable);
				return this._id2;
			}
			set
			{
				if (__Hitfix0_set_id2 != null) { __Hitfix0_set_id2(this.__Hitfix_xluaStateTable, value); return; }
				this._id2 = value;
			}
		}
		private BELROREN.ret_error_code _res;
		/// <summary>
		/// res is written as a varint under tag 3, key byte 0x18, even when it holds its default
		/// value.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public BELROREN.ret_error_code res
		{
			get
			{
				if (__Hitfix0_get_res != null) return __Hitfix0_get_res(this.__Hitfix_xluaStateTable);
				return this._res;
			}
			set
			{
				// When the setter delegate is present, _res never receives the value, including
				// during deserialization.
				if (__Hitfix0_set_res != null) { __Hitfix0_set_res(this.__Hitfix_xluaStateTable, value); return; }
				this._res = value;
			}
		}
		private int _point;
		/// <summary>
		/// point sits at tag 4 in this response, not tag 3 as in the swing request, because res
		/// takes tag 3.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name="point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int point
		{
			get
			{
				if (__Hitfix0_get_point != null) return __Hitfix0_get_point(this.__Hitfix_xluaStateTable);
				return this._point;
			}
			set
			{
				if (__Hitfix0_set_point != null) { __Hitfix0_set_point(this.__Hitfix_xluaStateTable, value); return; }
				this._point = value;
			}
		}
		private int _speed;
		/// <summary>
		/// speed uses tag 5, key byte 0x28. A speed of 150 encodes as 0x28 0x96 0x01, and any
		/// negative speed takes ten varint bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name="speed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int speed
		{
			get
			{
				// The getter delegate's result is what gets serialized when it is installed.
				if (__Hitfix0_get_speed != null) return __Hitfix0_get_speed(this.__Hitfix_xluaStateTable);
				return this._speed;
			}
			set
			{
				if (__Hitfix0_set_speed != null) { __Hitfix0_set_speed(this.__Hitfix_xluaStateTable, value); return; }
				this._speed = value;
			}
		}
		private global::ProtoBuf.IExtension extensionObject;
		private XLua.LuaTable __Hitfix_xluaStateTable;
		private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
		private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
		private static XLua.__Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;
		private static XLua.__Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;
		private static XLua.__Gen_Hotfix_Delegate1237 __Hitfix0_get_id2;
		private static XLua.__Gen_Hotfix_Delegate1238 __Hitfix0_set_id2;
		/// <summary>
		/// res uses its own delegate types, while point and speed share the int getter and setter
		/// types with separate static slots.
		/// </summary>
		private static XLua.__Gen_Hotfix_Delegate1239 __Hitfix0_get_res;
		private static XLua.__Gen_Hotfix_Delegate1240 __Hitfix0_set_res;
		private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_point;
		private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_point;
		private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_speed;
		private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_speed;

		public CS_PacketRoomPushSwingRes()
		{
			if (_c__Hitfix0_ctor != null)
			{
				// Later delegates receive null for this table if the constructor delegate was
				// absent here.
				__Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
			}
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			if (__Hitfix0_GetExtensionObject != null) {
				return __Hitfix0_GetExtensionObject(__Hitfix_xluaStateTable, createIfMissing);
			}
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
