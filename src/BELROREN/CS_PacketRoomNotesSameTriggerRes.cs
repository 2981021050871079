/*
 * Declares a protobuf-net message with five required fields: id1, id2, the ints preusersn and
 * backusersn under tags 3 and 4, and panding under tag 5. Each property checks its own static XLua
 * getter or setter delegate first and passes it the LuaTable obtained at construction; without a
 * delegate it uses the backing field. Deserialization fills the fields through these setters, so a
 * setter delegate also intercepts decoded values.
 */
using ProtoBuf;

namespace BELROREN
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="CS_PacketRoomNotesSameTriggerRes")]
	public class CS_PacketRoomNotesSameTriggerRes : global::ProtoBuf.IExtensible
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
		private int _preusersn;
		/// <summary>
		/// Tag 3 is written on every serialization because of IsRequired. With TwosComplement, a
		/// preusersn of 300 becomes the key byte 0x18 followed by the varint bytes 0xAC 0x02.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="preusersn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int preusersn
		{
			get
			{
				if (__Hitfix0_get_preusersn != null) return __Hitfix0_get_preusersn(this.__Hitfix_xluaStateTable);
				return this._preusersn;
			}
			set
			{
				if (__Hitfix0_set_preusersn != null) { __Hitfix0_set_preusersn(this.__Hitfix_xluaStateTable, value); return; }
				this._preusersn = value;
			}
		}
		private int _backusersn;
		/// <summary>
		/// backusersn uses tag 4, key byte 0x20; a negative value such as -1 expands to ten varint
		/// bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name="backusersn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int backusersn
		{
			get
			{
				if (__Hitfix0_get_backusersn != null) return __Hitfix0_get_backusersn(this.__Hitfix_xluaStateTable);
				return this._backusersn;
			}
			set
			{
				if (__Hitfix0_set_backusersn != null) { __Hitfix0_set_backusersn(this.__Hitfix_xluaStateTable, value); return; }
				this._backusersn = value;
			}
		}
		private BELROREN.PANJUNG _panding;
		/// <summary>
		/// panding is written as a varint under tag 5, key byte 0x28, even when it holds its
		/// default value.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name="panding", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public BELROREN.PANJUNG panding
		{
			get
			{
				// Getter delegates return their own value; the backing field is read only when no
				// delegate is set.
				if (__Hitfix0_get_panding != null) return __Hitfix0_get_panding(this.__Hitfix_xluaStateTable);
				return this._panding;
			}
			set
			{
				if (__Hitfix0_set_panding != null) { __Hitfix0_set_panding(this.__Hitfix_xluaStateTable, value); return; }
				this._panding = value;
			}
		}
		private global::ProtoBuf.IExtension extensionObject;
		private XLua.LuaTable __Hitfix_xluaStateTable;
		/// <summary>
		/// All delegate slots are static, so installing one changes behaviour for every instance of
		/// this class at once, while the LuaTable passed in still differs per instance.
		/// </summary>
		private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
		private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
		private static XLua.__Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;
		private static XLua.__Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;
		private static XLua.__Gen_Hotfix_Delegate1237 __Hitfix0_get_id2;
		private static XLua.__Gen_Hotfix_Delegate1238 __Hitfix0_set_id2;
		/// <summary>
		/// preusersn and backusersn share delegate types because both are int properties, but each
		/// has its own slot and may be set independently.
		/// </summary>
		private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_preusersn;
		private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_preusersn;
		private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_backusersn;
		private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_backusersn;
		private static XLua.__Gen_Hotfix_Delegate1285 __Hitfix0_get_panding;
		private static XLua.__Gen_Hotfix_Delegate1286 __Hitfix0_set_panding;

		public CS_PacketRoomNotesSameTriggerRes()
		{
			if (_c__Hitfix0_ctor != null)
			{
				// Instances built before the constructor delegate is installed keep a null table
				// for their whole lifetime.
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
