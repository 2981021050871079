/*
 * Protobuf message pairing an int id at tag 1 with province and city strings at tags 2 and 3, each
 * member routed through its static xLua hook delegate when one is set and through its private
 * field otherwise. The constructor empties both strings before calling the constructor hook, whose
 * LuaTable then accompanies every hook call made for this instance.
 */
namespace BELROREN
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;
    using XLua;
    using XLua.LuaDLL;

    [Serializable, ProtoContract(Name="City")]
    public class City : IExtensible
    {
        /// <summary>
        /// No initializer is needed: the int starts at 0, the same as its DefaultValue, so an unset
        /// id is not serialized.
        /// </summary>
        private int _id;
        private string _province;
        private string _city;
        private IExtension extensionObject;
        private LuaTable __Hitfix_xluaStateTable;
        private static __Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
        private static __Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_id;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_id;
        private static __Gen_Hotfix_Delegate51 __Hitfix0_get_province;
        private static __Gen_Hotfix_Delegate54 __Hitfix0_set_province;
        private static __Gen_Hotfix_Delegate51 __Hitfix0_get_city;
        private static __Gen_Hotfix_Delegate54 __Hitfix0_set_city;

        public City()
        {
            this._province = string.Empty;
            this._city = string.Empty;
            // Called last so the hook sees the object with both strings already empty.
            if (_c__Hitfix0_ctor != null)
            {
                this.__Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (__Hitfix0_GetExtensionObject != null)
            {
                return __Hitfix0_GetExtensionObject(this.__Hitfix_xluaStateTable, createIfMissing);
            }
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        /// <summary>
        /// TwosComplement writes id as a plain varint after key byte 0x08: 150 becomes 08 96 01,
        /// while a negative id is sign-extended to ten value bytes.
        /// </summary>
        [DefaultValue(0), ProtoMember(1, IsRequired=false, Name="id", DataFormat=DataFormat.TwosComplement)]
        public int id
        {
            get
            {
                if (__Hitfix0_get_id != null)
                {
                    return __Hitfix0_get_id(this.__Hitfix_xluaStateTable);
                }
                return this._id;
            }
            set
            {
                // The id hooks use delegate types 81 and 102, unlike the string members' 51 and
                // 54; when the setter hook is set, _id keeps its previous value.
                if (__Hitfix0_set_id != null)
                {
                    __Hitfix0_set_id(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._id = value;
                }
            }
        }

        [ProtoMember(2, IsRequired=false, Name="province", DataFormat=DataFormat.Default), DefaultValue("")]
        public string province
        {
            get
            {
                if (__Hitfix0_get_province != null)
                {
                    return __Hitfix0_get_province(this.__Hitfix_xluaStateTable);
                }
                return this._province;
            }
            set
            {
                if (__Hitfix0_set_province != null)
                {
                    __Hitfix0_set_province(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._province = value;
                }
            }
        }

        /// <summary>
        /// Tag 3 with key byte 0x1A; the property named city wraps the _city field, and only the
        /// property's Name appears in the contract.
        /// </summary>
        [DefaultValue(""), ProtoMember(3, IsRequired=false, Name="city", DataFormat=DataFormat.Default)]
        public string city
        {
            get
            {
                if (__Hitfix0_get_city != null)
                {
                    return __Hitfix0_get_city(this.__Hitfix_xluaStateTable);
                }
                return this._city;
            }
            set
            {
                if (__Hitfix0_set_city != null)
                {
                    __Hitfix0_set_city(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._city = value;
                }
            }
        }
    }
}
