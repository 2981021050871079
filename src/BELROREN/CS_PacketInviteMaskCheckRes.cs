/*
 * Defines a protobuf response message with the two packet identifiers, a required string mask and
 * a required ret_error_code result, as fields 1 to 4. Property access goes to a static delegate
 * with the instance's LuaTable when one is assigned. Otherwise it goes to the backing fields.
 */
namespace BELROREN
{
    using ProtoBuf;
    using System;
    using XLua;

    [ProtoContract(Name="CS_PacketInviteMaskCheckRes"), Serializable]
    public class CS_PacketInviteMaskCheckRes : IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        private string _mask;
        /// <summary>
        /// Enum result code, which holds the enum's zero value until it is set or decoded.
        /// </summary>
        private ret_error_code _res;
        private IExtension extensionObject;

        private LuaTable __Hitfix_xluaStateTable = null;
        /// <summary>
        /// Delegate types are shared with the other messages wherever the property type matches, as
        /// for the id1, id2 and mask slots. res uses the 1239 and 1240 pair, which appears in no
        /// other message here.
        /// </summary>
        private static __Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
        private static __Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
        private static __Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;
        private static __Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;
        private static __Gen_Hotfix_Delegate1237 __Hitfix0_get_id2;
        private static __Gen_Hotfix_Delegate1238 __Hitfix0_set_id2;
        private static __Gen_Hotfix_Delegate51 __Hitfix0_get_mask;
        private static __Gen_Hotfix_Delegate54 __Hitfix0_set_mask;
        private static __Gen_Hotfix_Delegate1239 __Hitfix0_get_res;
        private static __Gen_Hotfix_Delegate1240 __Hitfix0_set_res;

        public CS_PacketInviteMaskCheckRes()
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
        /// Length-prefixed like every protobuf string. Tag 3 is required, so it is written in every
        /// serialized message.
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
                    __Hitfix0_set_mask.Invoke(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._mask = value;
                }
            }
        }

        /// <summary>
        /// Required tag 4. TwosComplement writes the enum's underlying integer as a varint, so a
        /// zero code still goes out and takes two bytes with its tag.
        /// </summary>
        [ProtoMember(4, IsRequired=true, Name="res", DataFormat=DataFormat.TwosComplement)]
        public ret_error_code res
        {
            get
            {
                // A getter delegate replaces the stored result completely, including when
                // protobuf-net serializes this message.
                if (__Hitfix0_get_res != null)
                {
                    return __Hitfix0_get_res.Invoke(this.__Hitfix_xluaStateTable);
                }
                return this._res;
            }
            set
            {
                if (__Hitfix0_set_res != null)
                {
                    // With the delegate handling the write, a decoded result never reaches _res.
                    __Hitfix0_set_res.Invoke(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._res = value;
                }
            }
        }
    }
}
