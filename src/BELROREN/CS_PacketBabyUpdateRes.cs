/*
 * Defines a protobuf message with the two required packet identifiers plus an optional integer
 * babyid as field 3. Each property read or write goes to its static delegate when one is assigned,
 * passing the LuaTable the constructor obtained. Otherwise it falls back to the private backing
 * fields.
 */
namespace BELROREN
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;
    using XLua;

    [ProtoContract(Name="CS_PacketBabyUpdateRes"), Serializable]
    public class CS_PacketBabyUpdateRes : IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        /// <summary>
        /// Backing value for babyid. An int field starts at 0, which matches the declared default.
        /// </summary>
        private int _babyid;
        private IExtension extensionObject;

        private LuaTable __Hitfix_xluaStateTable = null;
        private static __Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
        private static __Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
        private static __Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;
        private static __Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;
        private static __Gen_Hotfix_Delegate1237 __Hitfix0_get_id2;
        private static __Gen_Hotfix_Delegate1238 __Hitfix0_set_id2;
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_babyid;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_babyid;

        public CS_PacketBabyUpdateRes()
        {
            if (_c__Hitfix0_ctor != null)
            {
                // The constructor delegate runs before any property is set, so the table it
                // returns is in place for the later delegate calls on this instance.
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
        /// Optional with DefaultValue 0, so protobuf-net skips writing the field when it equals 0.
        /// A message without field 3 leaves babyid at 0, so 0 and absent cannot be told apart.
        /// TwosComplement varint makes a negative id cost ten bytes, while 1 costs one.
        /// </summary>
        [DefaultValue(0), ProtoMember(3, IsRequired=false, Name="babyid", DataFormat=DataFormat.TwosComplement)]
        public int babyid
        {
            get
            {
                // The getter delegate decides the value entirely and _babyid is not consulted.
                if (__Hitfix0_get_babyid != null)
                {
                    return __Hitfix0_get_babyid.Invoke(this.__Hitfix_xluaStateTable);
                }
                return this._babyid;
            }
            set
            {
                // With a setter delegate assigned, _babyid is never written here, so the plain
                // getter path would still return the earlier value.
                if (__Hitfix0_set_babyid != null)
                {
                    __Hitfix0_set_babyid.Invoke(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._babyid = value;
                }
            }
        }
    }
}
