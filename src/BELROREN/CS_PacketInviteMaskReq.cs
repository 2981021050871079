/*
 * Defines a protobuf request message whose only declared fields are the required packet
 * identifiers id1 and id2. Each accessor checks a static delegate and falls back to its backing
 * field.
 */
namespace BELROREN
{
    using ProtoBuf;
    using System;
    using XLua;

    [ProtoContract(Name="CS_PacketInviteMaskReq"), Serializable]
    public class CS_PacketInviteMaskReq : IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        /// <summary>
        /// The only place this message keeps data beyond id1 and id2: fields with tags not declared
        /// here.
        /// </summary>
        private IExtension extensionObject;

        private LuaTable __Hitfix_xluaStateTable = null;
        private static __Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
        private static __Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
        private static __Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;
        private static __Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;
        private static __Gen_Hotfix_Delegate1237 __Hitfix0_get_id2;
        private static __Gen_Hotfix_Delegate1238 __Hitfix0_set_id2;

        public CS_PacketInviteMaskReq()
        {
            if (_c__Hitfix0_ctor != null)
            {
                // The delegate receives this instance, and its result becomes the table handed to
                // later delegate calls.
                this.__Hitfix_xluaStateTable = _c__Hitfix0_ctor.Invoke(this);
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (__Hitfix0_GetExtensionObject != null)
            {
                return __Hitfix0_GetExtensionObject.Invoke(this.__Hitfix_xluaStateTable, createIfMissing);
            }
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        /// <summary>
        /// Tags 1 and 2 are both required, so each serialization writes both values even when they
        /// are the enums' zero values.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="id1", DataFormat=DataFormat.TwosComplement)]
        public PacketID id1
        {
            get
            {
                if (__Hitfix0_get_id1 != null)
                {
                    return __Hitfix0_get_id1.Invoke(this.__Hitfix_xluaStateTable);
                }
                return this._id1;
            }
            set
            {
                if (__Hitfix0_set_id1 != null)
                {
                    // The setter delegate fully replaces the assignment to _id1.
                    __Hitfix0_set_id1.Invoke(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._id1 = value;
                }
            }
        }

        [ProtoMember(2, IsRequired=true, Name="id2", DataFormat=DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get
            {
                if (__Hitfix0_get_id2 != null)
                {
                    return __Hitfix0_get_id2.Invoke(this.__Hitfix_xluaStateTable);
                }
                return this._id2;
            }
            set
            {
                if (__Hitfix0_set_id2 != null)
                {
                    __Hitfix0_set_id2.Invoke(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._id2 = value;
                }
            }
        }
    }
}
