/*
 * Declares a protobuf-net request message holding the required id1 and id2 fields plus a required
 * int point under tag 3. Each accessor calls its static XLua delegate with the instance's LuaTable
 * when one is installed and otherwise uses the backing field.
 */
using ProtoBuf;

namespace BELROREN
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="CS_PacketRoomPushSwingReq")]
	public class CS_PacketRoomPushSwingReq : global::ProtoBuf.IExtensible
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
		private int _point;
		/// <summary>
		/// point is always serialized because of IsRequired, even when zero: a value of 0 still
		/// produces the key byte 0x18 and a single 0x00 byte, while 5 gives 0x18 0x05.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int point
		{
			get
			{
				// A non-null getter delegate makes _point irrelevant to readers, including the
				// serializer.
				if (__Hitfix0_get_point != null) return __Hitfix0_get_point(this.__Hitfix_xluaStateTable);
				return this._point;
			}
			set
			{
				// The setter delegate also receives values assigned during deserialization, since
				// protobuf-net sets this property.
				if (__Hitfix0_set_point != null) { __Hitfix0_set_point(this.__Hitfix_xluaStateTable, value); return; }
				this._point = value;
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
		/// These two slots drive point alone; id1 and id2 have their own.
		/// </summary>
		private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_point;
		private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_point;

		public CS_PacketRoomPushSwingReq()
		{
			// Only a non-null constructor delegate assigns the table; otherwise it stays null.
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
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
