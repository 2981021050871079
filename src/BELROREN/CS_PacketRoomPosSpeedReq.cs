/*
 * Declares a protobuf-net request message that carries nothing beyond the required id1 and id2
 * header fields under tags 1 and 2. Each accessor prefers a static XLua delegate over its backing
 * field.
 */
using ProtoBuf;

namespace BELROREN
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="CS_PacketRoomPosSpeedReq")]
	public class CS_PacketRoomPosSpeedReq : global::ProtoBuf.IExtensible
	{
		private BELROREN.PacketID _id1;
		/// <summary>
		/// Tag 1 uses wire type 0, so its key byte is 0x08; tag 2 below gets 0x10.
		/// </summary>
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
				// Setting id2 while the setter delegate is present leaves _id2 unchanged; the
				// delegate decides where the value goes.
				if (__Hitfix0_set_id2 != null) { __Hitfix0_set_id2(this.__Hitfix_xluaStateTable, value); return; }
				this._id2 = value;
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

		public CS_PacketRoomPosSpeedReq()
		{
			if (_c__Hitfix0_ctor != null)
			{
				// The returned table becomes the first argument of every delegate call on this
				// instance.
				__Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
			}
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			if (__Hitfix0_GetExtensionObject != null) {
				return __Hitfix0_GetExtensionObject(__Hitfix_xluaStateTable, createIfMissing);
			}
			// extensionObject is passed by ref so the helper can store a newly created holder.
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
