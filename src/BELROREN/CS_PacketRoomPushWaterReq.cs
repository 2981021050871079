/*
 * Declares a protobuf-net request message with the required header fields id1 and id2 and a
 * required int op under tag 3. Every accessor prefers its static XLua delegate, given this
 * instance's LuaTable, over the private field.
 */
using ProtoBuf;

namespace BELROREN
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="CS_PacketRoomPushWaterReq")]
	public class CS_PacketRoomPushWaterReq : global::ProtoBuf.IExtensible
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
		private int _op;
		/// <summary>
		/// op is written under tag 3 with key byte 0x18 on every serialization; op = 2 yields 0x18
		/// 0x02, and op = -1 yields the key plus ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="op", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int op
		{
			get
			{
				// Once installed, the getter delegate's value replaces _op for every reader.
				if (__Hitfix0_get_op != null) return __Hitfix0_get_op(this.__Hitfix_xluaStateTable);
				return this._op;
			}
			set
			{
				// Assignments, including those made by the deserializer, skip _op while the setter
				// delegate is set.
				if (__Hitfix0_set_op != null) { __Hitfix0_set_op(this.__Hitfix_xluaStateTable, value); return; }
				this._op = value;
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
		/// These are static slots, so installing the op delegates affects every instance of this
		/// class at once.
		/// </summary>
		private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_op;
		private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_op;

		public CS_PacketRoomPushWaterReq()
		{
			if (_c__Hitfix0_ctor != null)
			{
				__Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
			}
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			if (__Hitfix0_GetExtensionObject != null) {
				return __Hitfix0_GetExtensionObject(__Hitfix_xluaStateTable, createIfMissing);
			}
			// With createIfMissing false the helper returns the cached holder, which is null until
			// one has been created.
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
