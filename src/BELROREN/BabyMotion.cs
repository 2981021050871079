/*
 * Holds one protobuf-net record of motion settings: an integer id plus three numbered sets, each
 * split into male and female variants, with a motion name, a float length and two role motion
 * names per variant. Every public property reads and writes its private backing field unless the
 * matching static delegate is non-null, in which case the call goes to that delegate together with
 * the instance's LuaTable. The constructor first fills all string fields with empty strings and
 * only then offers the new instance to the constructor hook, whose returned table is what every
 * later hooked accessor of that instance receives. Unknown wire fields are kept through the
 * IExtensible extension object, which can itself be routed to a hook.
 */
namespace BELROREN
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;
    using XLua;

/// <summary>
/// The ProtoContract does not set SkipConstructor, so protobuf-net runs the parameterless
/// constructor before applying wire values, and string members absent from the data keep the
/// constructor's empty strings rather than being null.
/// </summary>
[Serializable, ProtoContract(Name="BabyMotion")]
public class BabyMotion : IExtensible
{
    /// <summary>
    /// Backing field for tag 1; it starts at 0, which is also its DefaultValue, so a zero id is not
    /// written when serializing.
    /// </summary>
    private int _id;
    /// <summary>
    /// The 24 motion fields form six blocks of four (motion name, length, role 1, role 2), ordered
    /// Male1, Female1, Male2, Female2, Male3, Female3, and their protobuf tags follow the same
    /// order from 2 to 25.
    /// </summary>
    private string _BabyMotionMale1;
    /// <summary>
    /// Length fields keep their implicit 0f; unlike the strings they need no constructor step
    /// because 0f already equals their declared DefaultValue.
    /// </summary>
    private float _lengthMotionMale1;
    private string _Role1MotionMale1;
    private string _Role2MotionMale1;
    private string _BabyMotionFemale1;
    private float _lengthMotionFemale1;
    private string _Role1MotionFemale1;
    private string _Role2MotionFemale1;
    private string _BabyMotionMale2;
    private float _lengthMotionMale2;
    private string _Role1MotionMale2;
    private string _Role2MotionMale2;
    private string _BabyMotionFemale2;
    private float _lengthMotionFemale2;
    private string _Role1MotionFemale2;
    private string _Role2MotionFemale2;
    private string _BabyMotionMale3;
    private float _lengthMotionMale3;
    private string _Role1MotionMale3;
    private string _Role2MotionMale3;
    private string _BabyMotionFemale3;
    private float _lengthMotionFemale3;
    private string _Role1MotionFemale3;
    private string _Role2MotionFemale3;
    /// <summary>
    /// Storage for unknown fields met while reading; it stays null until
    /// Extensible.GetExtensionObject is asked to create it, and it is not touched at all while the
    /// extension hook is set.
    /// </summary>
    private IExtension extensionObject;
    /// <summary>
    /// Per-instance table returned by the constructor hook; it stays null when that hook was null
    /// at construction time, and it is passed unchanged to every hooked accessor of this instance.
    /// </summary>
    private XLua.LuaTable __Hitfix_xluaStateTable;
    /// <summary>
    /// Consulted once per construction, so assigning it after an instance exists does not give that
    /// instance a table.
    /// </summary>
    private static __Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
    /// <summary>
    /// When non-null, replaces the built-in extension handling for every instance of this type.
    /// </summary>
    private static __Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
    
    public BabyMotion()
    
    {
        // Strings start empty to match their DefaultValue of "": members equal to that default are
        // skipped on write, so without these assignments an empty string that was never written
        // would read back as null.
        this._BabyMotionMale1 = string.Empty;
        this._Role1MotionMale1 = string.Empty;
        this._Role2MotionMale1 = string.Empty;
        this._BabyMotionFemale1 = string.Empty;
        this._Role1MotionFemale1 = string.Empty;
        this._Role2MotionFemale1 = string.Empty;
        this._BabyMotionMale2 = string.Empty;
        this._Role1MotionMale2 = string.Empty;
        this._Role2MotionMale2 = string.Empty;
        this._BabyMotionFemale2 = string.Empty;
        this._Role1MotionFemale2 = string.Empty;
        this._Role2MotionFemale2 = string.Empty;
        this._BabyMotionMale3 = string.Empty;
        this._Role1MotionMale3 = string.Empty;
        this._Role2MotionMale3 = string.Empty;
        this._BabyMotionFemale3 = string.Empty;
        this._Role1MotionFemale3 = string.Empty;
        this._Role2MotionFemale3 = string.Empty;
        // The hook runs after the field defaults are set, so it sees an initialised object; it is
        // called with this instance, and whatever it returns becomes the state table used by the
        // other hooks.
        if (_c__Hitfix0_ctor != null)
        {
            LuaTable recv = _c__Hitfix0_ctor(this);
            this.__Hitfix_xluaStateTable = recv;
        }
    }

    /// <summary>
    /// Explicit IExtensible implementation that protobuf-net uses to store or fetch unknown fields.
    /// With createIfMissing false, Extensible.GetExtensionObject returns the current field value,
    /// which can be null; with true it creates an extension on first use and stores it through the
    /// ref parameter, so later calls return the same object.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (__Hitfix0_GetExtensionObject != null)
            {
                // Passes the instance's state table, not the instance itself, along with the flag.
                return __Hitfix0_GetExtensionObject(__Hitfix_xluaStateTable, createIfMissing);
            }
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

    /// <summary>
    /// TwosComplement writes the int as a plain varint: id 5 becomes the tag byte 0x08 followed by
    /// 0x05, while any negative id takes ten bytes because it is sign-extended to 64 bits.
    /// </summary>
    [ProtoMember(1, IsRequired=false, Name="id", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
    public int id
    {
        // Each getter prefers its static hook and falls back to the backing field; because
        // protobuf-net reads members through these properties, a hooked getter also decides what
        // value gets serialized.
        get
        {
            if (__Hitfix0_get_id != null)
            {
                return __Hitfix0_get_id(__Hitfix_xluaStateTable);
            }
            return this._id;
        }
        set
        {
            // A hooked setter replaces the store entirely: the backing field keeps its old value,
            // and the same applies to values assigned during deserialization.
            if (__Hitfix0_set_id != null)
            {
                __Hitfix0_set_id(__Hitfix_xluaStateTable, value);
                // The early return stops the field write below from also running once the hook has
                // taken the value.
                return;
            }
            this._id = value;
        }
    }

    /// <summary>
    /// Tag 2 begins the Male1 block; DataFormat.Default for a string means length-prefixed UTF-8
    /// bytes.
    /// </summary>
    [ProtoMember(2, IsRequired=false, Name="BabyMotionMale1", DataFormat=DataFormat.Default), DefaultValue("")]
    public string BabyMotionMale1
    {
        get
        {
            if (__Hitfix0_get_BabyMotionMale1 != null)
            {
                return __Hitfix0_get_BabyMotionMale1(__Hitfix_xluaStateTable);
            }
            return this._BabyMotionMale1;
        }
        set
        {
            if (__Hitfix0_set_BabyMotionMale1 != null)
            {
                __Hitfix0_set_BabyMotionMale1(__Hitfix_xluaStateTable, value);
                return;
            }
            this._BabyMotionMale1 = value;
        }
    }

    /// <summary>
    /// FixedSize writes the float as four little-endian bytes with wire type 5, so every non-zero
    /// length costs one tag byte plus four bytes regardless of its value.
    /// </summary>
    [ProtoMember(3, IsRequired=false, Name="lengthMotionMale1", DataFormat=DataFormat.FixedSize), DefaultValue(0f)]
    public float lengthMotionMale1
    {
        get
        {
            if (__Hitfix0_get_lengthMotionMale1 != null)
            {
                return __Hitfix0_get_lengthMotionMale1(__Hitfix_xluaStateTable);
            }
            return this._lengthMotionMale1;
        }
        set
        {
            if (__Hitfix0_set_lengthMotionMale1 != null)
            {
                __Hitfix0_set_lengthMotionMale1(__Hitfix_xluaStateTable, value);
                return;
            }
            this._lengthMotionMale1 = value;
        }
    }

    /// <summary>
    /// Role fields use the same string delegate types as the motion name, so one getter signature
    /// and one setter signature serve all eighteen string properties.
    /// </summary>
    [ProtoMember(4, IsRequired=false, Name="Role1MotionMale1", DataFormat=DataFormat.Default), DefaultValue("")]
    public string Role1MotionMale1
    {
        get
        {
            if (__Hitfix0_get_Role1MotionMale1 != null)
            {
                return __Hitfix0_get_Role1MotionMale1(__Hitfix_xluaStateTable);
            }
            return this._Role1MotionMale1;
        }
        set
        {
            if (__Hitfix0_set_Role1MotionMale1 != null)
            {
                __Hitfix0_set_Role1MotionMale1(__Hitfix_xluaStateTable, value);
                return;
            }
            this._Role1MotionMale1 = value;
        }
    }

    [ProtoMember(5, IsRequired=false, Name="Role2MotionMale1", DataFormat=DataFormat.Default), DefaultValue("")]
    public string Role2MotionMale1
    {
        get
        {
            if (__Hitfix0_get_Role2MotionMale1 != null)
            {
                return __Hitfix0_get_Role2MotionMale1(__Hitfix_xluaStateTable);
            }
            return this._Role2MotionMale1;
        }
        set
        {
            if (__Hitfix0_set_Role2MotionMale1 != null)
            {
                __Hitfix0_set_Role2MotionMale1(__Hitfix_xluaStateTable, value);
                return;
            }
            this._Role2MotionMale1 = value;
        }
    }

    /// <summary>
    /// The Female1 block starts at tag 6, directly after Male1's four tags 2 to 5.
    /// </summary>
    [ProtoMember(6, IsRequired=false, Name="BabyMotionFemale1", DataFormat=DataFormat.Default), DefaultValue("")]
    public string BabyMotionFemale1
    {
        get
        {
            if (__Hitfix0_get_BabyMotionFemale1 != null)
            {
                return __Hitfix0_get_BabyMotionFemale1(__Hitfix_xluaStateTable);
            }
            return this._BabyMotionFemale1;
        }
        set
        {
            if (__Hitfix0_set_BabyMotionFemale1 != null)
            {
                __Hitfix0_set_BabyMotionFemale1(__Hitfix_xluaStateTable, value);
                return;
            }
            this._BabyMotionFemale1 = value;
        }
    }

    [ProtoMember(7, IsRequired=false, Name="lengthMotionFemale1", DataFormat=DataFormat.FixedSize), DefaultValue(0f)]
    public float lengthMotionFemale1
    {
        get
        {
            if (__Hitfix0_get_lengthMotionFemale1 != null)
            {
                return __Hitfix0_get_lengthMotionFemale1(__Hitfix_xluaStateTable);
            }
            return this._lengthMotionFemale1;
        }
        set
        {
            if (__Hitfix0_set_lengthMotionFemale1 != null)
            {
                __Hitfix0_set_lengthMotionFemale1(__Hitfix_xluaStateTable, value);
                return;
            }
            this._lengthMotionFemale1 = value;
        }
    }

    [ProtoMember(8, IsRequired=false, Name="Role1MotionFemale1", DataFormat=DataFormat.Default), DefaultValue("")]
    public string Role1MotionFemale1
    {
        get
        {
            if (__Hitfix0_get_Role1MotionFemale1 != null)
            {
                return __Hitfix0_get_Role1MotionFemale1(__Hitfix_xluaStateTable);
            }
            return this._Role1MotionFemale1;
        }
        set
        {
            if (__Hitfix0_set_Role1MotionFemale1 != null)
            {
                __Hitfix0_set_Role1MotionFemale1(__Hitfix_xluaStateTable, value);
                return;
            }
            this._Role1MotionFemale1 = value;
        }
    }

    [ProtoMember(9, IsRequired=false, Name="Role2MotionFemale1", DataFormat=DataFormat.Default), DefaultValue("")]
    public string Role2MotionFemale1
    {
        get
        {
            if (__Hitfix0_get_Role2MotionFemale1 != null)
            {
                return __Hitfix0_get_Role2MotionFemale1(__Hitfix_xluaStateTable);
            }
            return this._Role2MotionFemale1;
        }
        set
        {
            if (__Hitfix0_set_Role2MotionFemale1 != null)
            {
                __Hitfix0_set_Role2MotionFemale1(__Hitfix_xluaStateTable, value);
                return;
            }
            this._Role2MotionFemale1 = value;
        }
    }

    /// <summary>
    /// The Male2 block covers tags 10 to 13; its first tag is 2 + 4 × 2, following the block order
    /// of the fields.
    /// </summary>
    [ProtoMember(10, IsRequired=false, Name="BabyMotionMale2", DataFormat=DataFormat.Default), DefaultValue("")]
    public string BabyMotionMale2
    {
        get
        {
            if (__Hitfix0_get_BabyMotionMale2 != null)
            {
                return __Hitfix0_get_BabyMotionMale2(__Hitfix_xluaStateTable);
            }
            return this._BabyMotionMale2;
        }
        set
        {
            if (__Hitfix0_set_BabyMotionMale2 != null)
            {
                __Hitfix0_set_BabyMotionMale2(__Hitfix_xluaStateTable, value);
                return;
            }
            this._BabyMotionMale2 = value;
        }
    }

    [ProtoMember(11, IsRequired=false, Name="lengthMotionMale2", DataFormat=DataFormat.FixedSize), DefaultValue(0f)]
    public float lengthMotionMale2
    {
        get
        {
            if (__Hitfix0_get_lengthMotionMale2 != null)
            {
                return __Hitfix0_get_lengthMotionMale2(__Hitfix_xluaStateTable);
            }
            return this._lengthMotionMale2;
        }
        set
        {
            if (__Hitfix0_set_lengthMotionMale2 != null)
            {
                __Hitfix0_set_lengthMotionMale2(__Hitfix_xluaStateTable, value);
                return;
            }
            this._lengthMotionMale2 = value;
        }
    }

    [ProtoMember(12, IsRequired=false, Name="Role1MotionMale2", DataFormat=DataFormat.Default), DefaultValue("")]
    public string Role1MotionMale2
    {
        get
        {
            if (__Hitfix0_get_Role1MotionMale2 != null)
            {
                return __Hitfix0_get_Role1MotionMale2(__Hitfix_xluaStateTable);
            }
            return this._Role1MotionMale2;
        }
        set
        {
            if (__Hitfix0_set_Role1MotionMale2 != null)
            {
                __Hitfix0_set_Role1MotionMale2(__Hitfix_xluaStateTable, value);
                return;
            }
            this._Role1MotionMale2 = value;
        }
    }

    [ProtoMember(13, IsRequired=false, Name="Role2MotionMale2", DataFormat=DataFormat.Default), DefaultValue("")]
    public string Role2MotionMale2
    {
        get
        {
            if (__Hitfix0_get_Role2MotionMale2 != null)
            {
                return __Hitfix0_get_Role2MotionMale2(__Hitfix_xluaStateTable);
            }
            return this._Role2MotionMale2;
        }
        set
        {
            if (__Hitfix0_set_Role2MotionMale2 != null)
            {
                __Hitfix0_set_Role2MotionMale2(__Hitfix_xluaStateTable, value);
                return;
            }
            this._Role2MotionMale2 = value;
        }
    }

    [ProtoMember(14, IsRequired=false, Name="BabyMotionFemale2", DataFormat=DataFormat.Default), DefaultValue("")]
    public string BabyMotionFemale2
    {
        get
        {
            if (__Hitfix0_get_BabyMotionFemale2 != null)
            {
                return __Hitfix0_get_BabyMotionFemale2(__Hitfix_xluaStateTable);
            }
            return this._BabyMotionFemale2;
        }
        set
        {
            if (__Hitfix0_set_BabyMotionFemale2 != null)
            {
                __Hitfix0_set_BabyMotionFemale2(__Hitfix_xluaStateTable, value);
                return;
            }
            this._BabyMotionFemale2 = value;
        }
    }

    [ProtoMember(15, IsRequired=false, Name="lengthMotionFemale2", DataFormat=DataFormat.FixedSize), DefaultValue(0f)]
    public float lengthMotionFemale2
    {
        get
        {
            if (__Hitfix0_get_lengthMotionFemale2 != null)
            {
                return __Hitfix0_get_lengthMotionFemale2(__Hitfix_xluaStateTable);
            }
            return this._lengthMotionFemale2;
        }
        set
        {
            if (__Hitfix0_set_lengthMotionFemale2 != null)
            {
                __Hitfix0_set_lengthMotionFemale2(__Hitfix_xluaStateTable, value);
                return;
            }
            this._lengthMotionFemale2 = value;
        }
    }

    /// <summary>
    /// 0x10 is 16, so Role1MotionFemale2 is the third member of the Female2 block that starts at
    /// tag 14.
    /// </summary>
    [ProtoMember(0x10, IsRequired=false, Name="Role1MotionFemale2", DataFormat=DataFormat.Default), DefaultValue("")]
    public string Role1MotionFemale2
    {
        get
        {
            if (__Hitfix0_get_Role1MotionFemale2 != null)
            {
                return __Hitfix0_get_Role1MotionFemale2(__Hitfix_xluaStateTable);
            }
            return this._Role1MotionFemale2;
        }
        set
        {
            if (__Hitfix0_set_Role1MotionFemale2 != null)
            {
                __Hitfix0_set_Role1MotionFemale2(__Hitfix_xluaStateTable, value);
                return;
            }
            this._Role1MotionFemale2 = value;
        }
    }

    [ProtoMember(0x11, IsRequired=false, Name="Role2MotionFemale2", DataFormat=DataFormat.Default), DefaultValue("")]
    public string Role2MotionFemale2
    {
        get
        {
            if (__Hitfix0_get_Role2MotionFemale2 != null)
            {
                return __Hitfix0_get_Role2MotionFemale2(__Hitfix_xluaStateTable);
            }
            return this._Role2MotionFemale2;
        }
        set
        {
            if (__Hitfix0_set_Role2MotionFemale2 != null)
            {
                __Hitfix0_set_Role2MotionFemale2(__Hitfix_xluaStateTable, value);
                return;
            }
            this._Role2MotionFemale2 = value;
        }
    }

    [ProtoMember(0x12, IsRequired=false, Name="BabyMotionMale3", DataFormat=DataFormat.Default), DefaultValue("")]
    public string BabyMotionMale3
    {
        get
        {
            if (__Hitfix0_get_BabyMotionMale3 != null)
            {
                return __Hitfix0_get_BabyMotionMale3(__Hitfix_xluaStateTable);
            }
            return this._BabyMotionMale3;
        }
        set
        {
            if (__Hitfix0_set_BabyMotionMale3 != null)
            {
                __Hitfix0_set_BabyMotionMale3(__Hitfix_xluaStateTable, value);
                return;
            }
            this._BabyMotionMale3 = value;
        }
    }

    [ProtoMember(0x13, IsRequired=false, Name="lengthMotionMale3", DataFormat=DataFormat.FixedSize), DefaultValue(0f)]
    public float lengthMotionMale3
    {
        get
        {
            if (__Hitfix0_get_lengthMotionMale3 != null)
            {
                return __Hitfix0_get_lengthMotionMale3(__Hitfix_xluaStateTable);
            }
            return this._lengthMotionMale3;
        }
        set
        {
            if (__Hitfix0_set_lengthMotionMale3 != null)
            {
                __Hitfix0_set_lengthMotionMale3(__Hitfix_xluaStateTable, value);
                return;
            }
            this._lengthMotionMale3 = value;
        }
    }

    /// <summary>
    /// Tag 20 is written in decimal among hex tags but equals 0x14, keeping the Male3 sequence
    /// 0x12, 0x13, 20, 0x15 contiguous.
    /// </summary>
    [ProtoMember(20, IsRequired=false, Name="Role1MotionMale3", DataFormat=DataFormat.Default), DefaultValue("")]
    public string Role1MotionMale3
    {
        get
        {
            if (__Hitfix0_get_Role1MotionMale3 != null)
            {
                return __Hitfix0_get_Role1MotionMale3(__Hitfix_xluaStateTable);
            }
            return this._Role1MotionMale3;
        }
        set
        {
            if (__Hitfix0_set_Role1MotionMale3 != null)
            {
                __Hitfix0_set_Role1MotionMale3(__Hitfix_xluaStateTable, value);
                return;
            }
            this._Role1MotionMale3 = value;
        }
    }

    [ProtoMember(0x15, IsRequired=false, Name="Role2MotionMale3", DataFormat=DataFormat.Default), DefaultValue("")]
    public string Role2MotionMale3
    {
        get
        {
            if (__Hitfix0_get_Role2MotionMale3 != null)
            {
                return __Hitfix0_get_Role2MotionMale3(__Hitfix_xluaStateTable);
            }
            return this._Role2MotionMale3;
        }
        set
        {
            if (__Hitfix0_set_Role2MotionMale3 != null)
            {
                __Hitfix0_set_Role2MotionMale3(__Hitfix_xluaStateTable, value);
                return;
            }
            this._Role2MotionMale3 = value;
        }
    }

    [ProtoMember(0x16, IsRequired=false, Name="BabyMotionFemale3", DataFormat=DataFormat.Default), DefaultValue("")]
    public string BabyMotionFemale3
    {
        get
        {
            if (__Hitfix0_get_BabyMotionFemale3 != null)
            {
                return __Hitfix0_get_BabyMotionFemale3(__Hitfix_xluaStateTable);
            }
            return this._BabyMotionFemale3;
        }
        set
        {
            if (__Hitfix0_set_BabyMotionFemale3 != null)
            {
                __Hitfix0_set_BabyMotionFemale3(__Hitfix_xluaStateTable, value);
                return;
            }
            this._BabyMotionFemale3 = value;
        }
    }

    [ProtoMember(0x17, IsRequired=false, Name="lengthMotionFemale3", DataFormat=DataFormat.FixedSize), DefaultValue(0f)]
    public float lengthMotionFemale3
    {
        get
        {
            if (__Hitfix0_get_lengthMotionFemale3 != null)
            {
                return __Hitfix0_get_lengthMotionFemale3(__Hitfix_xluaStateTable);
            }
            return this._lengthMotionFemale3;
        }
        set
        {
            if (__Hitfix0_set_lengthMotionFemale3 != null)
            {
                __Hitfix0_set_lengthMotionFemale3(__Hitfix_xluaStateTable, value);
                return;
            }
            this._lengthMotionFemale3 = value;
        }
    }

    [ProtoMember(0x18, IsRequired=false, Name="Role1MotionFemale3", DataFormat=DataFormat.Default), DefaultValue("")]
    public string Role1MotionFemale3
    {
        get
        {
            if (__Hitfix0_get_Role1MotionFemale3 != null)
            {
                return __Hitfix0_get_Role1MotionFemale3(__Hitfix_xluaStateTable);
            }
            return this._Role1MotionFemale3;
        }
        set
        {
            if (__Hitfix0_set_Role1MotionFemale3 != null)
            {
                __Hitfix0_set_Role1MotionFemale3(__Hitfix_xluaStateTable, value);
                return;
            }
            this._Role1MotionFemale3 = value;
        }
    }

    /// <summary>
    /// Last member: tag 0x19 is 25 = 1 + 6 blocks × 4; the two attributes are listed in the other
    /// order here, which has no effect.
    /// </summary>
    [DefaultValue(""), ProtoMember(0x19, IsRequired=false, Name="Role2MotionFemale3", DataFormat=DataFormat.Default)]
    public string Role2MotionFemale3
    {
        get
        {
            if (__Hitfix0_get_Role2MotionFemale3 != null)
            {
                return __Hitfix0_get_Role2MotionFemale3(__Hitfix_xluaStateTable);
            }
            return this._Role2MotionFemale3;
        }
        set
        {
            if (__Hitfix0_set_Role2MotionFemale3 != null)
            {
                __Hitfix0_set_Role2MotionFemale3(__Hitfix_xluaStateTable, value);
                return;
            }
            this._Role2MotionFemale3 = value;
        }
    }

        /// <summary>
        /// Each property checks only its own getter and setter hooks, so a getter can be hooked
        /// while its setter is not, and the other way round.
        /// </summary>
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_id;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_id;
        private static __Gen_Hotfix_Delegate51 __Hitfix0_get_BabyMotionMale1;
        private static __Gen_Hotfix_Delegate54 __Hitfix0_set_BabyMotionMale1;
        /// <summary>
        /// Float properties use delegate types of their own, separate from the string ones, because
        /// each hook signature carries the property's value type.
        /// </summary>
        private static __Gen_Hotfix_Delegate82 __Hitfix0_get_lengthMotionMale1;
        private static __Gen_Hotfix_Delegate65 __Hitfix0_set_lengthMotionMale1;
        private static __Gen_Hotfix_Delegate51 __Hitfix0_get_Role1MotionMale1;
        private static __Gen_Hotfix_Delegate54 __Hitfix0_set_Role1MotionMale1;
        private static __Gen_Hotfix_Delegate51 __Hitfix0_get_Role2MotionMale1;
        private static __Gen_Hotfix_Delegate54 __Hitfix0_set_Role2MotionMale1;
        private static __Gen_Hotfix_Delegate51 __Hitfix0_get_BabyMotionFemale1;
        private static __Gen_Hotfix_Delegate54 __Hitfix0_set_BabyMotionFemale1;
        private static __Gen_Hotfix_Delegate82 __Hitfix0_get_lengthMotionFemale1;
        private static __Gen_Hotfix_Delegate65 __Hitfix0_set_lengthMotionFemale1;
        private static __Gen_Hotfix_Delegate51 __Hitfix0_get_Role1MotionFemale1;
        private static __Gen_Hotfix_Delegate54 __Hitfix0_set_Role1MotionFemale1;
        private static __Gen_Hotfix_Delegate51 __Hitfix0_get_Role2MotionFemale1;
        private static __Gen_Hotfix_Delegate54 __Hitfix0_set_Role2MotionFemale1;
        private static __Gen_Hotfix_Delegate51 __Hitfix0_get_BabyMotionMale2;
        private static __Gen_Hotfix_Delegate54 __Hitfix0_set_BabyMotionMale2;
        private static __Gen_Hotfix_Delegate82 __Hitfix0_get_lengthMotionMale2;
        private static __Gen_Hotfix_Delegate65 __Hitfix0_set_lengthMotionMale2;
        private static __Gen_Hotfix_Delegate51 __Hitfix0_get_Role1MotionMale2;
        private static __Gen_Hotfix_Delegate54 __Hitfix0_set_Role1MotionMale2;
        private static __Gen_Hotfix_Delegate51 __Hitfix0_get_Role2MotionMale2;
        private static __Gen_Hotfix_Delegate54 __Hitfix0_set_Role2MotionMale2;
        private static __Gen_Hotfix_Delegate51 __Hitfix0_get_BabyMotionFemale2;
        private static __Gen_Hotfix_Delegate54 __Hitfix0_set_BabyMotionFemale2;
        private static __Gen_Hotfix_Delegate82 __Hitfix0_get_lengthMotionFemale2;
        private static __Gen_Hotfix_Delegate65 __Hitfix0_set_lengthMotionFemale2;
        private static __Gen_Hotfix_Delegate51 __Hitfix0_get_Role1MotionFemale2;
        private static __Gen_Hotfix_Delegate54 __Hitfix0_set_Role1MotionFemale2;
        private static __Gen_Hotfix_Delegate51 __Hitfix0_get_Role2MotionFemale2;
        private static __Gen_Hotfix_Delegate54 __Hitfix0_set_Role2MotionFemale2;
        private static __Gen_Hotfix_Delegate51 __Hitfix0_get_BabyMotionMale3;
        private static __Gen_Hotfix_Delegate54 __Hitfix0_set_BabyMotionMale3;
        private static __Gen_Hotfix_Delegate82 __Hitfix0_get_lengthMotionMale3;
        private static __Gen_Hotfix_Delegate65 __Hitfix0_set_lengthMotionMale3;
        private static __Gen_Hotfix_Delegate51 __Hitfix0_get_Role1MotionMale3;
        private static __Gen_Hotfix_Delegate54 __Hitfix0_set_Role1MotionMale3;
        private static __Gen_Hotfix_Delegate51 __Hitfix0_get_Role2MotionMale3;
        private static __Gen_Hotfix_Delegate54 __Hitfix0_set_Role2MotionMale3;
        private static __Gen_Hotfix_Delegate51 __Hitfix0_get_BabyMotionFemale3;
        private static __Gen_Hotfix_Delegate54 __Hitfix0_set_BabyMotionFemale3;
        private static __Gen_Hotfix_Delegate82 __Hitfix0_get_lengthMotionFemale3;
        private static __Gen_Hotfix_Delegate65 __Hitfix0_set_lengthMotionFemale3;
        private static __Gen_Hotfix_Delegate51 __Hitfix0_get_Role1MotionFemale3;
        private static __Gen_Hotfix_Delegate54 __Hitfix0_set_Role1MotionFemale3;
        private static __Gen_Hotfix_Delegate51 __Hitfix0_get_Role2MotionFemale3;
        /// <summary>
        /// All hooks are static, so setting one changes the behaviour of every BabyMotion instance
        /// at once, while each call still receives that instance's own table.
        /// </summary>
        private static __Gen_Hotfix_Delegate54 __Hitfix0_set_Role2MotionFemale3;
    }
}
