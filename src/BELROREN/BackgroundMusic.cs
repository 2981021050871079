/*
 * Holds one protobuf-net record with an integer id and three strings, each property backed by a
 * private field unless its static hook delegate is non-null, in which case the call is forwarded
 * with the instance's LuaTable. The constructor sets the strings to empty before running the
 * constructor hook, whose result becomes that table, and unknown wire fields go through the
 * IExtensible extension object.
 */
namespace BELROREN
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;
    using XLua;

[Serializable, ProtoContract(Name="BackgroundMusic")]
public class BackgroundMusic : IExtensible
{
    private int _id;
    private string _songName;
    private string _scribe;
    private string _duration;
    private IExtension extensionObject;
    private XLua.LuaTable __Hitfix_xluaStateTable;
    private static __Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
    private static __Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;

    public BackgroundMusic()
        {
            // Empty strings match the DefaultValue of "" on each string member, so values skipped
            // on write for equalling the default come back empty, not null.
            this._songName = string.Empty;
            this._scribe = string.Empty;
            this._duration = string.Empty;
            // If this hook is null here, the state table stays null and any other hook later
            // called for this instance receives null.
            if (_c__Hitfix0_ctor != null)
            {
                LuaTable recv = _c__Hitfix0_ctor(this);
                this.__Hitfix_xluaStateTable = recv;
            }
        }

    /// <summary>
    /// Returns the stored extension object, creating it only when createIfMissing is true, unless
    /// the static hook takes over.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (__Hitfix0_GetExtensionObject != null)
            {
                return __Hitfix0_GetExtensionObject(__Hitfix_xluaStateTable, createIfMissing);
            }
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

    /// <summary>
    /// Tag 1 as a plain varint; a zero id is left out of the output because it equals the default.
    /// </summary>
    [DefaultValue(0), ProtoMember(1, IsRequired=false, Name="id", DataFormat=DataFormat.TwosComplement)]
    public int id
    {
        get
        {
            if (__Hitfix0_get_id != null)
            {
                return __Hitfix0_get_id(__Hitfix_xluaStateTable);
            }
            return this._id;
        }
        // The if/else has the same effect as the early return in BabyMotion: exactly one of the
        // hook or the field receives the value.
        set
        {
            if (__Hitfix0_set_id != null)
            {
                __Hitfix0_set_id(__Hitfix_xluaStateTable, value);
            }
            else
            {
                this._id = value;
            }
        }
    }

    [ProtoMember(2, IsRequired=false, Name="songName", DataFormat=DataFormat.Default), DefaultValue("")]
    public string songName
    {
        get
        {
            if (__Hitfix0_get_songName != null)
            {
                return __Hitfix0_get_songName(__Hitfix_xluaStateTable);
            }
            return this._songName;
        }
        set
        {
            if (__Hitfix0_set_songName != null)
            {
                __Hitfix0_set_songName(__Hitfix_xluaStateTable, value);
            }
            else
            {
                this._songName = value;
            }
        }
    }

    [DefaultValue(""), ProtoMember(3, IsRequired=false, Name="scribe", DataFormat=DataFormat.Default)]
    public string scribe
    {
        get
        {
            if (__Hitfix0_get_scribe != null)
            {
                return __Hitfix0_get_scribe(__Hitfix_xluaStateTable);
            }
            return this._scribe;
        }
        set
        {
            if (__Hitfix0_set_scribe != null)
            {
                __Hitfix0_set_scribe(__Hitfix_xluaStateTable, value);
            }
            else
            {
                this._scribe = value;
            }
        }
    }

    /// <summary>
    /// The duration is kept as a string, so no parsing or range check happens in this class.
    /// </summary>
    [DefaultValue(""), ProtoMember(4, IsRequired=false, Name="duration", DataFormat=DataFormat.Default)]
    public string duration
    {
        get
        {
            if (__Hitfix0_get_duration != null)
            {
                return __Hitfix0_get_duration(__Hitfix_xluaStateTable);
            }
            return this._duration;
        }
        set
        {
            if (__Hitfix0_set_duration != null)
            {
                __Hitfix0_set_duration(__Hitfix_xluaStateTable, value);
            }
            else
            {
                this._duration = value;
            }
        }
    }

        /// <summary>
        /// The int and string hooks use the same delegate types as the matching members of
        /// BabyMotion.
        /// </summary>
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_id;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_id;
        private static __Gen_Hotfix_Delegate51 __Hitfix0_get_songName;
        private static __Gen_Hotfix_Delegate54 __Hitfix0_set_songName;
        private static __Gen_Hotfix_Delegate51 __Hitfix0_get_scribe;
        private static __Gen_Hotfix_Delegate54 __Hitfix0_set_scribe;
        private static __Gen_Hotfix_Delegate51 __Hitfix0_get_duration;
        private static __Gen_Hotfix_Delegate54 __Hitfix0_set_duration;
    }
}
