/*
 * Declares a protobuf-net response message with the required id1 and id2 fields and a repeated
 * speeds list under tag 3. The scalar properties follow the delegate-or-field pattern. The list
 * has only a getter, so both callers and the deserializer work on whichever list instance that
 * getter returns.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace BELROREN
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="CS_PacketRoomPosSpeedRes")]
	public class CS_PacketRoomPosSpeedRes : global::ProtoBuf.IExtensible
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
		/// <summary>
		/// The list exists from construction and is never replaced; deserializing into an already
		/// filled instance appends the decoded items after the existing ones.
		/// </summary>
		private readonly global::System.Collections.Generic.List<BELROREN.sPosSpeed> _speeds = new global::System.Collections.Generic.List<BELROREN.sPosSpeed>();
		/// <summary>
		/// Not required: an empty list writes no tag 3 entries at all, and each element is written
		/// as its own tag 3 entry.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, Name="speeds", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<BELROREN.sPosSpeed> speeds
		{
			get
			{
				// With this delegate set, additions and decoded items go into whatever list it
				// returns, and _speeds is not touched.
				if (__Hitfix0_get_speeds != null) return __Hitfix0_get_speeds(this.__Hitfix_xluaStateTable);
				return this._speeds;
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
		/// Only a getter slot exists for speeds because the property has no setter.
		/// </summary>
		private static XLua.__Gen_Hotfix_Delegate1284 __Hitfix0_get_speeds;

		public CS_PacketRoomPosSpeedRes()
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
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
