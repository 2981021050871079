/*
 * Protobuf message of an int ID at tag 1, ext and voice strings at tags 2 and 3, and a float time
 * at tag 4. The constructor empties both strings and then asks the constructor hook, if present,
 * for the LuaTable that every later xLua hook call on this object receives. Each accessor uses its
 * static hook when set and its private field otherwise, and the extension object keeps unknown
 * fields.
 */
namespace BELROREN
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;
    using XLua;
    using XLua.LuaDLL;

    [ProtoContract(Name="DanceGuide"), Serializable]
    public class DanceGuide : IExtensible
    {
        private int _ID;
        private string _ext;
        private string _voice;
        /// <summary>
        /// No initializer: 0f already matches DefaultValue(0f), so a zero time is omitted when
        /// serialized.
        /// </summary>
        private float _time;
        private IExtension extensionObject;
        private LuaTable __Hitfix_xluaStateTable;
        private static __Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
        private static __Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_ID;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_ID;
        private static __Gen_Hotfix_Delegate51 __Hitfix0_get_ext;
        private static __Gen_Hotfix_Delegate54 __Hitfix0_set_ext;
        private static __Gen_Hotfix_Delegate51 __Hitfix0_get_voice;
        private static __Gen_Hotfix_Delegate54 __Hitfix0_set_voice;
        /// <summary>
        /// The float property uses delegate types 82 and 65, distinct from the int pair (81, 102)
        /// and the string pair (51, 54) in this class.
        /// </summary>
        private static __Gen_Hotfix_Delegate82 __Hitfix0_get_time;
        private static __Gen_Hotfix_Delegate65 __Hitfix0_set_time;

        public DanceGuide()
        {
            // Both strings start empty to match DefaultValue(""), so absent ext or voice fields
            // read back as "" instead of null.
            this._ext = string.Empty;
            this._voice = string.Empty;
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
        /// Key byte 0x08, plain varint; an ID of 5 is written as 08 05.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name="ID", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int ID
        {
            get
            {
                if (__Hitfix0_get_ID != null)
                {
                    return __Hitfix0_get_ID(this.__Hitfix_xluaStateTable);
                }
                return this._ID;
            }
            set
            {
                if (__Hitfix0_set_ID != null)
                {
                    __Hitfix0_set_ID(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._ID = value;
                }
            }
        }

        [ProtoMember(2, IsRequired=false, Name="ext", DataFormat=DataFormat.Default), DefaultValue("")]
        public string ext
        {
            get
            {
                if (__Hitfix0_get_ext != null)
                {
                    return __Hitfix0_get_ext(this.__Hitfix_xluaStateTable);
                }
                return this._ext;
            }
            set
            {
                if (__Hitfix0_set_ext != null)
                {
                    __Hitfix0_set_ext(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._ext = value;
                }
            }
        }

        [DefaultValue(""), ProtoMember(3, IsRequired=false, Name="voice", DataFormat=DataFormat.Default)]
        public string voice
        {
            get
            {
                if (__Hitfix0_get_voice != null)
                {
                    return __Hitfix0_get_voice(this.__Hitfix_xluaStateTable);
                }
                return this._voice;
            }
            set
            {
                if (__Hitfix0_set_voice != null)
                {
                    __Hitfix0_set_voice(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._voice = value;
                }
            }
        }

        /// <summary>
        /// FixedSize stores time as a 4-byte little-endian IEEE single after key byte 0x25, so 1.5f
        /// becomes 25 00 00 C0 3F whatever its magnitude.
        /// </summary>
        [DefaultValue(0f), ProtoMember(4, IsRequired=false, Name="time", DataFormat=DataFormat.FixedSize)]
        public float time
        {
            get
            {
                if (__Hitfix0_get_time != null)
                {
                    return __Hitfix0_get_time(this.__Hitfix_xluaStateTable);
                }
                return this._time;
            }
            set
            {
                // When hooked, _time is not updated; on the fallback path the float is stored
                // exactly as passed, with no rounding or clamping.
                if (__Hitfix0_set_time != null)
                {
                    __Hitfix0_set_time(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._time = value;
                }
            }
        }
    }
}
