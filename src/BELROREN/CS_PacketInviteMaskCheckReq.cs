/*
 * Defines a protobuf request message carrying the two packet identifiers and a required string
 * mask as field 3. The constructor asks an optional static constructor delegate for a LuaTable.
 * Every property then prefers its own static delegate, given that table, over the private backing
 * field.
 */
namespace BELROREN
{
    using ProtoBuf;
    using System;
    using XLua;

    [Serializable, ProtoContract(Name="CS_PacketInviteMaskCheckReq")]
    public class CS_PacketInviteMaskCheckReq : IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        /// <summary>
        /// A reference field, so it is null until assigned, while the two identifier fields start
        /// at their enum's zero value.
        /// </summary>
        private string _mask;
        private IExtension extensionObject;

        /// <summary>
        /// Not static: each message keeps its own table, while the delegate slots below are shared
        /// by every instance of this class.
        /// </summary>
        private LuaTable __Hitfix_xluaStateTable = null;
        private static __Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
        private static __Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
        private static __Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;
        private static __Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;
        private static __Gen_Hotfix_Delegate1237 __Hitfix0_get_id2;
        private static __Gen_Hotfix_Delegate1238 __Hitfix0_set_id2;
        private static __Gen_Hotfix_Delegate51 __Hitfix0_get_mask;
        private static __Gen_Hotfix_Delegate54 __Hitfix0_set_mask;

        public CS_PacketInviteMaskCheckReq()
        {
            if (_c__Hitfix0_ctor != null)
            {
                this.__Hitfix_xluaStateTable = _c__Hitfix0_ctor.Invoke(this);
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (__Hitfix0_GetExtensionObject != null)
            {
                return __Hitfix0_GetExtensionObject.Invoke(this.__Hitfix_xluaStateTable, createIfMissing);
            }
            // On the fallback path, unknown fields read from the wire are kept in extensionObject
            // and written back when the message is serialized again.
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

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

        /// <summary>
        /// Field 3 uses DataFormat.Default, which for a string means length-prefixed UTF-8 bytes.
        /// An empty string is written as a tag and a zero length.
        /// </summary>
        [ProtoMember(3, IsRequired=true, Name="mask", DataFormat=DataFormat.Default)]
        public string mask
        {
            get
            {
                if (__Hitfix0_get_mask != null)
                {
                    return __Hitfix0_get_mask.Invoke(this.__Hitfix_xluaStateTable);
                }
                return this._mask;
            }
            set
            {
                if (__Hitfix0_set_mask != null)
                {
                    // The string passes to the delegate as given, and _mask is left as it was.
                    __Hitfix0_set_mask.Invoke(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._mask = value;
                }
            }
        }
    }
}
