/*
 * Defines a protobuf message carrying only the two packet identifiers, id1 and id2, as required
 * fields 1 and 2. Every member checks a static delegate first. If one is assigned, the call goes
 * to it along with the per-instance LuaTable created in the constructor. Otherwise the member uses
 * the ordinary backing field or protobuf-net's extension storage.
 */
namespace BELROREN
{
    using ProtoBuf;
    using System;
    using XLua;

    [ProtoContract(Name="CS_PacketBabyTaskUpdateRes"), Serializable]
    public class CS_PacketBabyTaskUpdateRes : IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        private IExtension extensionObject;

        /// <summary>
        /// Per-instance state returned by the constructor delegate, and the first argument of every
        /// other delegate call. It stays null when no constructor delegate was assigned at the
        /// moment this object was built.
        /// </summary>
        private LuaTable __Hitfix_xluaStateTable = null;
        /// <summary>
        /// The static delegate slots start null, so until something assigns them every member runs
        /// its plain C# path.
        /// </summary>
        private static __Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
        private static __Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
        private static __Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;
        private static __Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;
        private static __Gen_Hotfix_Delegate1237 __Hitfix0_get_id2;
        private static __Gen_Hotfix_Delegate1238 __Hitfix0_set_id2;

        public CS_PacketBabyTaskUpdateRes()
        {
            if (_c__Hitfix0_ctor != null)
            {
                this.__Hitfix_xluaStateTable = _c__Hitfix0_ctor.Invoke(this);
            }
        }

        /// <summary>
        /// protobuf-net calls this to store or fetch fields it does not recognise.
        /// Extensible.GetExtensionObject creates the extension object only when createIfMissing is
        /// true and keeps it in extensionObject.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (__Hitfix0_GetExtensionObject != null)
            {
                return __Hitfix0_GetExtensionObject.Invoke(this.__Hitfix_xluaStateTable, createIfMissing);
            }
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        /// <summary>
        /// Tag 1 is required, so it is written on every serialization. TwosComplement encodes the
        /// enum's underlying value as a varint.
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
                // When the setter delegate is assigned, the value goes only to it and _id1 is left
                // unchanged, so a later read through the plain path returns the old field.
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
    }
}
