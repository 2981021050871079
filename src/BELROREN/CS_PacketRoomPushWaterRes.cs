/*
 * Declares a protobuf-net response message carrying id1 and id2, a required int usersn under tag 3
 * and a required int op under tag 4. Each property passes through a static XLua delegate with this
 * instance's LuaTable when one is set and otherwise stores or returns its backing field.
 */
using ProtoBuf;

namespace BELROREN
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="CS_PacketRoomPushWaterRes")]
	public class CS_PacketRoomPushWaterRes : global::ProtoBuf.IExtensible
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
		private int _usersn;
		/// <summary>
		/// usersn takes tag 3, key byte 0x18, and is written even when zero because of IsRequired.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="usersn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int usersn
		{
			get
			{
				// Readers and the serializer see the delegate's value instead of _usersn.
				if (__Hitfix0_get_usersn != null) return __Hitfix0_get_usersn(this.__Hitfix_xluaStateTable);
				return this._usersn;
			}
			set
			{
				if (__Hitfix0_set_usersn != null) { __Hitfix0_set_usersn(this.__Hitfix_xluaStateTable, value); return; }
				this._usersn = value;
			}
		}
		private int _op;
		/// <summary>
		/// op is tag 4 here (key byte 0x20) but tag 3 in the water request, so the same name does
		/// not share a tag number across the two messages.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name="op", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int op
		{
			get
			{
				if (__Hitfix0_get_op != null) return __Hitfix0_get_op(this.__Hitfix_xluaStateTable);
				return this._op;
			}
			set
			{
				// With a setter delegate installed, op assignments never reach _op.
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
		/// usersn and op reuse the int delegate types yet occupy separate static slots, so each can
		/// be overridden alone.
		/// </summary>
		private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_usersn;
		private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_usersn;
		private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_op;
		private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_op;

		public CS_PacketRoomPushWaterRes()
		{
			if (_c__Hitfix0_ctor != null)
			{
				// A table is assigned only when the constructor delegate exists at the moment of
				// construction.
				__Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
			}
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			if (__Hitfix0_GetExtensionObject != null) {
				// The extension delegate also receives the per-instance table.
				return __Hitfix0_GetExtensionObject(__Hitfix_xluaStateTable, createIfMissing);
			}
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
