/*
 * Protobuf message of ten optional fields, nine strings and one bool at tags 1 to 10, each of
 * which can be taken over at run time by a static xLua hook delegate. Construction fills every
 * string with empty and then, if the constructor hook exists, keeps the LuaTable it returns as
 * this instance's state. Each getter, setter and the extension lookup test their own hook; when it
 * is set, the call goes to the hook with that table, otherwise to the private backing field.
 * Because the delegate fields are static, one installed hook affects every instance at once.
 */
namespace BELROREN
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;
    using XLua;
    using XLua.LuaDLL;

    [ProtoContract(Name="ChannelConfig"), Serializable]
    public class ChannelConfig : IExtensible
    {
        private string _channelName;
        private string _sdk;
        private string _platform;
        private string _source;
        private string _bundleID;
        private string _downloadName;
        private string _versionUrl;
        private bool _updateInGame;
        private string _gonggaoFolder;
        private string _productName;
        private IExtension extensionObject;
        /// <summary>
        /// Per-instance state returned by the constructor hook; it stays null when that hook was
        /// absent at construction, and any accessor hook installed afterwards receives null for
        /// this object.
        /// </summary>
        private LuaTable __Hitfix_xluaStateTable;
        /// <summary>
        /// Receives the newly built object, after the string defaults are in place, and returns the
        /// LuaTable stored for it.
        /// </summary>
        private static __Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
        private static __Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
        private static __Gen_Hotfix_Delegate51 __Hitfix0_get_channelName;
        private static __Gen_Hotfix_Delegate54 __Hitfix0_set_channelName;
        private static __Gen_Hotfix_Delegate51 __Hitfix0_get_sdk;
        private static __Gen_Hotfix_Delegate54 __Hitfix0_set_sdk;
        private static __Gen_Hotfix_Delegate51 __Hitfix0_get_platform;
        private static __Gen_Hotfix_Delegate54 __Hitfix0_set_platform;
        private static __Gen_Hotfix_Delegate51 __Hitfix0_get_source;
        private static __Gen_Hotfix_Delegate54 __Hitfix0_set_source;
        private static __Gen_Hotfix_Delegate51 __Hitfix0_get_bundleID;
        private static __Gen_Hotfix_Delegate54 __Hitfix0_set_bundleID;
        private static __Gen_Hotfix_Delegate51 __Hitfix0_get_downloadName;
        private static __Gen_Hotfix_Delegate54 __Hitfix0_set_downloadName;
        private static __Gen_Hotfix_Delegate51 __Hitfix0_get_versionUrl;
        private static __Gen_Hotfix_Delegate54 __Hitfix0_set_versionUrl;
        /// <summary>
        /// The bool property takes its own pair of delegate types, 52 and 53, unlike the string
        /// members, which all use 51 and 54.
        /// </summary>
        private static __Gen_Hotfix_Delegate52 __Hitfix0_get_updateInGame;
        private static __Gen_Hotfix_Delegate53 __Hitfix0_set_updateInGame;
        private static __Gen_Hotfix_Delegate51 __Hitfix0_get_gonggaoFolder;
        private static __Gen_Hotfix_Delegate54 __Hitfix0_set_gonggaoFolder;
        private static __Gen_Hotfix_Delegate51 __Hitfix0_get_productName;
        private static __Gen_Hotfix_Delegate54 __Hitfix0_set_productName;

        public ChannelConfig()
        {
            // Every string starts empty to match its DefaultValue(""), so fields absent from a
            // parsed message read as "" rather than null; _updateInGame is left at false, which
            // already matches DefaultValue(false).
            this._channelName = string.Empty;
            this._sdk = string.Empty;
            this._platform = string.Empty;
            this._source = string.Empty;
            this._bundleID = string.Empty;
            this._downloadName = string.Empty;
            this._versionUrl = string.Empty;
            this._gonggaoFolder = string.Empty;
            this._productName = string.Empty;
            // The hook runs only after all nine strings are assigned, so anything it does with the
            // passed object sees initialized fields.
            if (_c__Hitfix0_ctor != null)
            {
                this.__Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
            }
        }

        /// <summary>
        /// Gives protobuf-net a place to keep fields it does not recognize; with the hook unset,
        /// Extensible.GetExtensionObject creates the store on first demand when createIfMissing is
        /// true and otherwise returns whatever is already held, possibly null.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (__Hitfix0_GetExtensionObject != null)
            {
                return __Hitfix0_GetExtensionObject(this.__Hitfix_xluaStateTable, createIfMissing);
            }
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        /// <summary>
        /// Tag 1 with length-delimited strings gives key byte 0x0A, so a channelName of "ab" is
        /// written as 0A 02 61 62; an empty value equals the default and is skipped entirely.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name="channelName", DataFormat=DataFormat.Default), DefaultValue("")]
        public string channelName
        {
            get
            {
                if (__Hitfix0_get_channelName != null)
                {
                    return __Hitfix0_get_channelName(this.__Hitfix_xluaStateTable);
                }
                return this._channelName;
            }
            set
            {
                // With the setter hook installed the value goes only to the hook and _channelName
                // is not touched, so removing the hook later makes the getter return the field's
                // earlier content.
                if (__Hitfix0_set_channelName != null)
                {
                    __Hitfix0_set_channelName(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._channelName = value;
                }
            }
        }

        /// <summary>
        /// Key byte for tag 2 is 0x12; each property checks only its own delegate, so hooking sdk
        /// leaves every other member on its backing field.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name="sdk", DataFormat=DataFormat.Default), DefaultValue("")]
        public string sdk
        {
            get
            {
                if (__Hitfix0_get_sdk != null)
                {
                    return __Hitfix0_get_sdk(this.__Hitfix_xluaStateTable);
                }
                return this._sdk;
            }
            set
            {
                if (__Hitfix0_set_sdk != null)
                {
                    __Hitfix0_set_sdk(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._sdk = value;
                }
            }
        }

        /// <summary>
        /// Tag 3, key byte 0x1A; the attribute order differs between members but has no effect on
        /// what is serialized.
        /// </summary>
        [DefaultValue(""), ProtoMember(3, IsRequired=false, Name="platform", DataFormat=DataFormat.Default)]
        public string platform
        {
            get
            {
                if (__Hitfix0_get_platform != null)
                {
                    return __Hitfix0_get_platform(this.__Hitfix_xluaStateTable);
                }
                return this._platform;
            }
            set
            {
                if (__Hitfix0_set_platform != null)
                {
                    __Hitfix0_set_platform(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._platform = value;
                }
            }
        }

        /// <summary>
        /// Tag 4, key byte 0x22; the fallback setter stores whatever string it receives, null
        /// included, with no validation.
        /// </summary>
        [DefaultValue(""), ProtoMember(4, IsRequired=false, Name="source", DataFormat=DataFormat.Default)]
        public string source
        {
            get
            {
                if (__Hitfix0_get_source != null)
                {
                    return __Hitfix0_get_source(this.__Hitfix_xluaStateTable);
                }
                return this._source;
            }
            set
            {
                if (__Hitfix0_set_source != null)
                {
                    __Hitfix0_set_source(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._source = value;
                }
            }
        }

        /// <summary>
        /// Tag 5, key byte 0x2A; reads follow the same hook-first order, so a getter hook can
        /// return a value unrelated to _bundleID.
        /// </summary>
        [ProtoMember(5, IsRequired=false, Name="bundleID", DataFormat=DataFormat.Default), DefaultValue("")]
        public string bundleID
        {
            get
            {
                if (__Hitfix0_get_bundleID != null)
                {
                    return __Hitfix0_get_bundleID(this.__Hitfix_xluaStateTable);
                }
                return this._bundleID;
            }
            set
            {
                if (__Hitfix0_set_bundleID != null)
                {
                    __Hitfix0_set_bundleID(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._bundleID = value;
                }
            }
        }

        /// <summary>
        /// Tag 6, key byte 0x32.
        /// </summary>
        [ProtoMember(6, IsRequired=false, Name="downloadName", DataFormat=DataFormat.Default), DefaultValue("")]
        public string downloadName
        {
            get
            {
                if (__Hitfix0_get_downloadName != null)
                {
                    return __Hitfix0_get_downloadName(this.__Hitfix_xluaStateTable);
                }
                return this._downloadName;
            }
            set
            {
                if (__Hitfix0_set_downloadName != null)
                {
                    __Hitfix0_set_downloadName(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._downloadName = value;
                }
            }
        }

        /// <summary>
        /// Tag 7, key byte 0x3A; the string is stored and serialized as given, with no parsing or
        /// checking of its content.
        /// </summary>
        [DefaultValue(""), ProtoMember(7, IsRequired=false, Name="versionUrl", DataFormat=DataFormat.Default)]
        public string versionUrl
        {
            get
            {
                if (__Hitfix0_get_versionUrl != null)
                {
                    return __Hitfix0_get_versionUrl(this.__Hitfix_xluaStateTable);
                }
                return this._versionUrl;
            }
            set
            {
                if (__Hitfix0_set_versionUrl != null)
                {
                    __Hitfix0_set_versionUrl(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._versionUrl = value;
                }
            }
        }

        /// <summary>
        /// Written as a varint under key byte 0x40: true becomes 40 01, while false equals the
        /// default and is omitted, so the field only appears on the wire when true.
        /// </summary>
        [DefaultValue(false), ProtoMember(8, IsRequired=false, Name="updateInGame", DataFormat=DataFormat.Default)]
        public bool updateInGame
        {
            get
            {
                if (__Hitfix0_get_updateInGame != null)
                {
                    return __Hitfix0_get_updateInGame(this.__Hitfix_xluaStateTable);
                }
                return this._updateInGame;
            }
            set
            {
                // As with the strings, a hooked setter leaves _updateInGame unchanged, so the
                // private field and the hook can disagree.
                if (__Hitfix0_set_updateInGame != null)
                {
                    __Hitfix0_set_updateInGame(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._updateInGame = value;
                }
            }
        }

        /// <summary>
        /// Tag 9, key byte 0x4A.
        /// </summary>
        [DefaultValue(""), ProtoMember(9, IsRequired=false, Name="gonggaoFolder", DataFormat=DataFormat.Default)]
        public string gonggaoFolder
        {
            get
            {
                if (__Hitfix0_get_gonggaoFolder != null)
                {
                    return __Hitfix0_get_gonggaoFolder(this.__Hitfix_xluaStateTable);
                }
                return this._gonggaoFolder;
            }
            set
            {
                if (__Hitfix0_set_gonggaoFolder != null)
                {
                    __Hitfix0_set_gonggaoFolder(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._gonggaoFolder = value;
                }
            }
        }

        /// <summary>
        /// Tag 10, key byte 0x52; this is the highest tag here, and any added member needs a tag
        /// not already used among 1 to 10.
        /// </summary>
        [DefaultValue(""), ProtoMember(10, IsRequired=false, Name="productName", DataFormat=DataFormat.Default)]
        public string productName
        {
            get
            {
                if (__Hitfix0_get_productName != null)
                {
                    return __Hitfix0_get_productName(this.__Hitfix_xluaStateTable);
                }
                return this._productName;
            }
            set
            {
                if (__Hitfix0_set_productName != null)
                {
                    __Hitfix0_set_productName(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._productName = value;
                }
            }
        }
    }
}
