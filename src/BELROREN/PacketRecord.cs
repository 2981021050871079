/*
 * Holds one record of 57 protobuf-net message members, tags 1 through 57 with each tag used once,
 * and routes every read and write through a property that first checks a static hook slot. When a
 * slot is non-null, the property calls it with the per-instance LuaTable made by the constructor
 * hook, and the private backing field is neither read nor written. When the slot is null, the
 * property works on the backing field directly. protobuf-net serializes through these properties,
 * so hooks also intercept encoding and decoding, while unknown fields are kept in the extension
 * object that GetExtensionObject supplies.
 */
namespace BELROREN
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using XLua;

    [Serializable]
    [ProtoContract(Name="PacketRecord")]
    public class PacketRecord : IExtensible
    {
        /// <summary>
        /// Backing fields for the scalar, string and enum properties below; apart from the
        /// constructor's _nick assignment, each is touched only on the branch where its matching
        /// static hook slot is null.
        /// </summary>
        private int _slot;
        private TEAMIDX _team;
        private string _nick;
        private int _gender;
        private int _level;
        private int _score;
        private int _base_exp;
        private int _bonus_exp;
        private int _before_exp;
        private int _base_gcash;
        private int _bonus_gcash;
        private int _before_gcash;
        private int _combo;
        private int _perfect;
        private int _great;
        private int _cool;
        private int _bad;
        private int _miss;
        private int _closepoint;
        private int _ringbuf;
        /// <summary>
        /// _giftid, _itemcode and _itemcnt are readonly and built in the constructor; their
        /// properties have no setter, so protobuf-net decodes repeated elements by adding them to
        /// these same list instances.
        /// </summary>
        private readonly List<int> _giftid;
        private float _double_channel_exp;
        private float _double_channel_gcash;
        private float _double_card_exp;
        private float _double_card_gcash;
        private float _heart_exp_multi;
        private float _heart_gcash_mutil;
        private RANK_PANDING _rank_panding;
        private float _complete_degree;
        private bool _miss_heartgift;
        private float _rank_exp_multi;
        private float _rank_gcash_mutil;
        private float _name_exp_multi;
        private float _name_gcash_mutil;
        private int _max_combo;
        private int _gift_num;
        private int _praise_num;
        private int _negative_num;
        private int _favorite_degree;
        private int _star_num;
        private int _star_desc;
        private int _taiko_hit_num;
        private int _showtime;
        private bool _skipsong;
        private int _petexp;
        private int _petgcash;
        private int _petclose;
        private int _targetscore;
        private int _dcash;
        private readonly List<int> _itemcode;
        private readonly List<int> _itemcnt;
        private int _usersn;
        private int _preladderpoint;
        private int _ladderpoint;
        private bool _bleave;
        private int _babyactivity;
        private int _pri_level_exp;
        /// <summary>
        /// Unknown-field storage, null until Extensible.GetExtensionObject is asked with
        /// createIfMissing true; the explicit GetExtensionObject below skips it entirely whenever
        /// its own hook slot is set.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Table returned by the constructor hook and passed as the first argument to every other
        /// hook on this instance; it stays null when _c__Hitfix0_ctor was null at the moment of
        /// construction.
        /// </summary>
        private LuaTable __Hitfix_xluaStateTable;
        /// <summary>
        /// Static hook slots, one per hooked member, so assigning a slot redirects that member on
        /// every instance at once. Slots share a delegate type when the signatures match: all int
        /// getters use __Gen_Hotfix_Delegate81 and all int setters __Gen_Hotfix_Delegate102.
        /// </summary>
        private static __Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
        private static __Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_slot;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_slot;
        private static __Gen_Hotfix_Delegate1133 __Hitfix0_get_team;
        private static __Gen_Hotfix_Delegate877 __Hitfix0_set_team;
        private static __Gen_Hotfix_Delegate51 __Hitfix0_get_nick;
        private static __Gen_Hotfix_Delegate54 __Hitfix0_set_nick;
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_gender;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_gender;
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_level;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_level;
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_score;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_score;
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_base_exp;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_base_exp;
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_bonus_exp;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_bonus_exp;
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_before_exp;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_before_exp;
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_base_gcash;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_base_gcash;
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_bonus_gcash;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_bonus_gcash;
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_before_gcash;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_before_gcash;
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_combo;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_combo;
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_perfect;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_perfect;
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_great;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_great;
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_cool;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_cool;
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_bad;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_bad;
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_miss;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_miss;
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_closepoint;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_closepoint;
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_ringbuf;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_ringbuf;
        /// <summary>
        /// The three list members get only a getter slot, matching their get-only properties;
        /// giftid, itemcode and itemcnt all share __Gen_Hotfix_Delegate255.
        /// </summary>
        private static __Gen_Hotfix_Delegate255 __Hitfix0_get_giftid;
        /// <summary>
        /// Float members pair __Gen_Hotfix_Delegate82 for reads with __Gen_Hotfix_Delegate65 for
        /// writes, the same pair for all eleven float properties.
        /// </summary>
        private static __Gen_Hotfix_Delegate82 __Hitfix0_get_double_channel_exp;
        private static __Gen_Hotfix_Delegate65 __Hitfix0_set_double_channel_exp;
        private static __Gen_Hotfix_Delegate82 __Hitfix0_get_double_channel_gcash;
        private static __Gen_Hotfix_Delegate65 __Hitfix0_set_double_channel_gcash;
        private static __Gen_Hotfix_Delegate82 __Hitfix0_get_double_card_exp;
        private static __Gen_Hotfix_Delegate65 __Hitfix0_set_double_card_exp;
        private static __Gen_Hotfix_Delegate82 __Hitfix0_get_double_card_gcash;
        private static __Gen_Hotfix_Delegate65 __Hitfix0_set_double_card_gcash;
        private static __Gen_Hotfix_Delegate82 __Hitfix0_get_heart_exp_multi;
        private static __Gen_Hotfix_Delegate65 __Hitfix0_set_heart_exp_multi;
        private static __Gen_Hotfix_Delegate82 __Hitfix0_get_heart_gcash_mutil;
        private static __Gen_Hotfix_Delegate65 __Hitfix0_set_heart_gcash_mutil;
        /// <summary>
        /// Enum members have their own delegate types because the value type differs: rank_panding
        /// uses 1134 and 1135, team uses 1133 and 877.
        /// </summary>
        private static __Gen_Hotfix_Delegate1134 __Hitfix0_get_rank_panding;
        private static __Gen_Hotfix_Delegate1135 __Hitfix0_set_rank_panding;
        private static __Gen_Hotfix_Delegate82 __Hitfix0_get_complete_degree;
        private static __Gen_Hotfix_Delegate65 __Hitfix0_set_complete_degree;
        /// <summary>
        /// The three bool members, miss_heartgift, skipsong and bleave, share
        /// __Gen_Hotfix_Delegate52 for reads and 53 for writes.
        /// </summary>
        private static __Gen_Hotfix_Delegate52 __Hitfix0_get_miss_heartgift;
        private static __Gen_Hotfix_Delegate53 __Hitfix0_set_miss_heartgift;
        private static __Gen_Hotfix_Delegate82 __Hitfix0_get_rank_exp_multi;
        private static __Gen_Hotfix_Delegate65 __Hitfix0_set_rank_exp_multi;
        private static __Gen_Hotfix_Delegate82 __Hitfix0_get_rank_gcash_mutil;
        private static __Gen_Hotfix_Delegate65 __Hitfix0_set_rank_gcash_mutil;
        private static __Gen_Hotfix_Delegate82 __Hitfix0_get_name_exp_multi;
        private static __Gen_Hotfix_Delegate65 __Hitfix0_set_name_exp_multi;
        private static __Gen_Hotfix_Delegate82 __Hitfix0_get_name_gcash_mutil;
        private static __Gen_Hotfix_Delegate65 __Hitfix0_set_name_gcash_mutil;
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_max_combo;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_max_combo;
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_gift_num;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_gift_num;
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_praise_num;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_praise_num;
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_negative_num;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_negative_num;
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_favorite_degree;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_favorite_degree;
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_star_num;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_star_num;
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_star_desc;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_star_desc;
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_taiko_hit_num;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_taiko_hit_num;
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_showtime;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_showtime;
        private static __Gen_Hotfix_Delegate52 __Hitfix0_get_skipsong;
        private static __Gen_Hotfix_Delegate53 __Hitfix0_set_skipsong;
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_petexp;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_petexp;
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_petgcash;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_petgcash;
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_petclose;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_petclose;
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_targetscore;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_targetscore;
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_dcash;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_dcash;
        private static __Gen_Hotfix_Delegate255 __Hitfix0_get_itemcode;
        private static __Gen_Hotfix_Delegate255 __Hitfix0_get_itemcnt;
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_usersn;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_usersn;
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_preladderpoint;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_preladderpoint;
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_ladderpoint;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_ladderpoint;
        private static __Gen_Hotfix_Delegate52 __Hitfix0_get_bleave;
        private static __Gen_Hotfix_Delegate53 __Hitfix0_set_bleave;
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_babyactivity;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_babyactivity;
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_pri_level_exp;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_pri_level_exp;

        /// <summary>
        /// Sets the reference-typed backing fields before running the constructor hook, so a hook
        /// that inspects the instance already sees a non-null nick and non-null lists.
        /// </summary>
        public PacketRecord()
        {
            // string.Empty matches nick's DefaultValue(""), and protobuf-net skips writing a value
            // equal to the default; a reader that never sees tag 3 keeps this empty string, so an
            // omitted nick and an empty nick decode alike.
            this._nick = string.Empty;
            // The lists must exist before decoding because their properties have no setter;
            // protobuf-net appends each repeated element to whatever list the getter returns.
            this._giftid = new List<int>();
            this._itemcode = new List<int>();
            this._itemcnt = new List<int>();
            // Checked once per construction: an instance built while the slot is null keeps a null
            // state table even if the slot is filled later, and any hook run for that instance
            // afterwards receives null.
            if (_c__Hitfix0_ctor != null)
            {
                // The hook gets this object and returns the table; every later hook on this
                // instance receives that table instead of the object itself.
                this.__Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
            }
        }

        /// <summary>
        /// Part of the IExtensible contract that protobuf-net calls to store and read fields it has
        /// no member for. With createIfMissing false, the fallback returns the current
        /// extensionObject, which may be null; with true it allocates one and stores it through the
        /// ref argument.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (__Hitfix0_GetExtensionObject != null)
            {
                // The hook's result replaces the stored extension outright; extensionObject is
                // neither created nor returned on this path, so unknown fields saved into it
                // earlier are not visible here.
                return __Hitfix0_GetExtensionObject(this.__Hitfix_xluaStateTable, createIfMissing);
            }
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        /// <summary>
        /// Tag 22, written as a 4-byte fixed32 float. Its key is (22 &lt;&lt; 3) | 5 = 181, above
        /// 127, so it takes two varint bytes and a non-default value costs 6 bytes in all; 0f
        /// equals DefaultValue and is not written.
        /// </summary>
        [DefaultValue(0f), ProtoMember(0x16, IsRequired=false, Name="double_channel_exp", DataFormat=DataFormat.FixedSize)]
        public float double_channel_exp
        {
            get
            {
                // A non-null getter slot answers from the state table; _double_channel_exp is then
                // not read, even if a setter stored into it before the slot was filled.
                if (__Hitfix0_get_double_channel_exp != null)
                {
                    return __Hitfix0_get_double_channel_exp(this.__Hitfix_xluaStateTable);
                }
                return this._double_channel_exp;
            }
            set
            {
                // With the setter slot present the backing field keeps its old value, so clearing
                // the slot later makes the getter return whatever was stored before.
                if (__Hitfix0_set_double_channel_exp != null)
                {
                    __Hitfix0_set_double_channel_exp(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._double_channel_exp = value;
                }
            }
        }

        /// <summary>
        /// Tag 23, fixed32 like tag 22; because FixedSize is used, a value such as 1.5f still takes
        /// 4 payload bytes regardless of magnitude, unlike the varint ints.
        /// </summary>
        [DefaultValue(0f), ProtoMember(0x17, IsRequired=false, Name="double_channel_gcash", DataFormat=DataFormat.FixedSize)]
        public float double_channel_gcash
        {
            get
            {
                if (__Hitfix0_get_double_channel_gcash != null)
                {
                    return __Hitfix0_get_double_channel_gcash(this.__Hitfix_xluaStateTable);
                }
                return this._double_channel_gcash;
            }
            set
            {
                if (__Hitfix0_set_double_channel_gcash != null)
                {
                    __Hitfix0_set_double_channel_gcash(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._double_channel_gcash = value;
                }
            }
        }

        /// <summary>
        /// Tag 24, fixed32 float with default 0f; a reader missing the tag leaves _double_card_exp
        /// at the 0f the runtime gives an unset float field.
        /// </summary>
        [DefaultValue(0f), ProtoMember(0x18, IsRequired=false, Name="double_card_exp", DataFormat=DataFormat.FixedSize)]
        public float double_card_exp
        {
            get
            {
                if (__Hitfix0_get_double_card_exp != null)
                {
                    return __Hitfix0_get_double_card_exp(this.__Hitfix_xluaStateTable);
                }
                return this._double_card_exp;
            }
            set
            {
                if (__Hitfix0_set_double_card_exp != null)
                {
                    __Hitfix0_set_double_card_exp(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._double_card_exp = value;
                }
            }
        }

        /// <summary>
        /// Tag 25. Setting 0f cannot be told apart on the wire from never setting it, since the
        /// default is omitted and a fresh reader's field already starts at 0f.
        /// </summary>
        [DefaultValue(0f), ProtoMember(0x19, IsRequired=false, Name="double_card_gcash", DataFormat=DataFormat.FixedSize)]
        public float double_card_gcash
        {
            get
            {
                if (__Hitfix0_get_double_card_gcash != null)
                {
                    return __Hitfix0_get_double_card_gcash(this.__Hitfix_xluaStateTable);
                }
                return this._double_card_gcash;
            }
            // Hook and backing field are exclusive on writes: exactly one of them receives the
            // value, never both.
            set
            {
                if (__Hitfix0_set_double_card_gcash != null)
                {
                    __Hitfix0_set_double_card_gcash(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._double_card_gcash = value;
                }
            }
        }

        /// <summary>
        /// Tag 26, fixed32 float; like every float member here it has no range check, so any float,
        /// negative ones included, is stored and encoded as given.
        /// </summary>
        [DefaultValue(0f), ProtoMember(0x1a, IsRequired=false, Name="heart_exp_multi", DataFormat=DataFormat.FixedSize)]
        public float heart_exp_multi
        {
            get
            {
                if (__Hitfix0_get_heart_exp_multi != null)
                {
                    return __Hitfix0_get_heart_exp_multi(this.__Hitfix_xluaStateTable);
                }
                return this._heart_exp_multi;
            }
            set
            {
                if (__Hitfix0_set_heart_exp_multi != null)
                {
                    __Hitfix0_set_heart_exp_multi(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._heart_exp_multi = value;
                }
            }
        }

        /// <summary>
        /// Tag 27, fixed32 float, last of the contiguous float run 22 to 27 declared at the top of
        /// the class.
        /// </summary>
        [DefaultValue(0f), ProtoMember(0x1b, IsRequired=false, Name="heart_gcash_mutil", DataFormat=DataFormat.FixedSize)]
        public float heart_gcash_mutil
        {
            get
            {
                if (__Hitfix0_get_heart_gcash_mutil != null)
                {
                    return __Hitfix0_get_heart_gcash_mutil(this.__Hitfix_xluaStateTable);
                }
                return this._heart_gcash_mutil;
            }
            set
            {
                if (__Hitfix0_set_heart_gcash_mutil != null)
                {
                    __Hitfix0_set_heart_gcash_mutil(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._heart_gcash_mutil = value;
                }
            }
        }

        /// <summary>
        /// Tag 1. Tags 1 through 15 fit in a one-byte key, here (1 &lt;&lt; 3) | 0 = 8.
        /// TwosComplement writes the int as a plain varint: 5 takes one byte, while any negative
        /// value is sign-extended to 64 bits and takes ten bytes.
        /// </summary>
        [DefaultValue(0), ProtoMember(1, IsRequired=false, Name="slot", DataFormat=DataFormat.TwosComplement)]
        public int slot
        {
            get
            {
                if (__Hitfix0_get_slot != null)
                {
                    return __Hitfix0_get_slot(this.__Hitfix_xluaStateTable);
                }
                return this._slot;
            }
            set
            {
                if (__Hitfix0_set_slot != null)
                {
                    __Hitfix0_set_slot(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._slot = value;
                }
            }
        }

        /// <summary>
        /// Tag 2, an enum written as the varint of its underlying integer. TEAM_SINGLE is omitted
        /// on write; the constructor does not set _team, so a reader missing tag 2 holds
        /// default(TEAMIDX), which equals TEAM_SINGLE only if that member is the zero value.
        /// </summary>
        [DefaultValue(TEAMIDX.TEAM_SINGLE), ProtoMember(2, IsRequired=false, Name="team", DataFormat=DataFormat.TwosComplement)]
        public TEAMIDX team
        {
            get
            {
                if (__Hitfix0_get_team != null)
                {
                    // Enum getter slot of type 1133; as with the scalar members, the backing field
                    // is bypassed whenever it is set.
                    return __Hitfix0_get_team(this.__Hitfix_xluaStateTable);
                }
                return this._team;
            }
            set
            {
                if (__Hitfix0_set_team != null)
                {
                    __Hitfix0_set_team(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._team = value;
                }
            }
        }

        /// <summary>
        /// Tag 3, a length-prefixed UTF-8 string. A null value is not written at all, and the empty
        /// string is skipped as the default, so on decode both come back as the constructor's empty
        /// string.
        /// </summary>
        [DefaultValue(""), ProtoMember(3, IsRequired=false, Name="nick", DataFormat=DataFormat.Default)]
        public string nick
        {
            get
            {
                if (__Hitfix0_get_nick != null)
                {
                    return __Hitfix0_get_nick(this.__Hitfix_xluaStateTable);
                }
                return this._nick;
            }
            set
            {
                if (__Hitfix0_set_nick != null)
                {
                    __Hitfix0_set_nick(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    // No null check: with no setter hook, assigning null replaces the empty string
                    // set by the constructor, and the getter then returns null.
                    this._nick = value;
                }
            }
        }

        /// <summary>
        /// Tag 4, varint int with default 0; key (4 &lt;&lt; 3) | 0 = 32, one byte.
        /// </summary>
        [ProtoMember(4, IsRequired=false, Name="gender", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int gender
        {
            get
            {
                if (__Hitfix0_get_gender != null)
                {
                    return __Hitfix0_get_gender(this.__Hitfix_xluaStateTable);
                }
                return this._gender;
            }
            set
            {
                if (__Hitfix0_set_gender != null)
                {
                    __Hitfix0_set_gender(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._gender = value;
                }
            }
        }

        /// <summary>
        /// Tag 5, varint int; a value of 127 costs one payload byte and 128 costs two, since each
        /// varint byte carries 7 bits.
        /// </summary>
        [ProtoMember(5, IsRequired=false, Name="level", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int level
        {
            get
            {
                if (__Hitfix0_get_level != null)
                {
                    return __Hitfix0_get_level(this.__Hitfix_xluaStateTable);
                }
                return this._level;
            }
            set
            {
                if (__Hitfix0_set_level != null)
                {
                    __Hitfix0_set_level(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._level = value;
                }
            }
        }

        /// <summary>
        /// Tag 6, varint int. For example 300 exceeds 127 and so encodes in two payload bytes,
        /// giving three bytes with the key.
        /// </summary>
        [DefaultValue(0), ProtoMember(6, IsRequired=false, Name="score", DataFormat=DataFormat.TwosComplement)]
        public int score
        {
            get
            {
                if (__Hitfix0_get_score != null)
                {
                    return __Hitfix0_get_score(this.__Hitfix_xluaStateTable);
                }
                return this._score;
            }
            set
            {
                if (__Hitfix0_set_score != null)
                {
                    __Hitfix0_set_score(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._score = value;
                }
            }
        }

        /// <summary>
        /// Tag 7, varint int with default 0; a zero value adds no bytes to the message.
        /// </summary>
        [ProtoMember(7, IsRequired=false, Name="base_exp", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int base_exp
        {
            get
            {
                if (__Hitfix0_get_base_exp != null)
                {
                    return __Hitfix0_get_base_exp(this.__Hitfix_xluaStateTable);
                }
                return this._base_exp;
            }
            set
            {
                if (__Hitfix0_set_base_exp != null)
                {
                    __Hitfix0_set_base_exp(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._base_exp = value;
                }
            }
        }

        /// <summary>
        /// Tag 8, varint int; values up to 16383 fit in two payload bytes, 16384 needs three.
        /// </summary>
        [DefaultValue(0), ProtoMember(8, IsRequired=false, Name="bonus_exp", DataFormat=DataFormat.TwosComplement)]
        public int bonus_exp
        {
            get
            {
                if (__Hitfix0_get_bonus_exp != null)
                {
                    return __Hitfix0_get_bonus_exp(this.__Hitfix_xluaStateTable);
                }
                return this._bonus_exp;
            }
            set
            {
                if (__Hitfix0_set_bonus_exp != null)
                {
                    __Hitfix0_set_bonus_exp(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._bonus_exp = value;
                }
            }
        }

        /// <summary>
        /// Tag 9, varint int with default 0; this property only stores what it is given and takes
        /// no value from base_exp or bonus_exp.
        /// </summary>
        [ProtoMember(9, IsRequired=false, Name="before_exp", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int before_exp
        {
            get
            {
                if (__Hitfix0_get_before_exp != null)
                {
                    return __Hitfix0_get_before_exp(this.__Hitfix_xluaStateTable);
                }
                return this._before_exp;
            }
            set
            {
                if (__Hitfix0_set_before_exp != null)
                {
                    __Hitfix0_set_before_exp(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._before_exp = value;
                }
            }
        }

        /// <summary>
        /// Tag 10, varint int; int.MaxValue needs five payload bytes, the longest non-negative
        /// case.
        /// </summary>
        [DefaultValue(0), ProtoMember(10, IsRequired=false, Name="base_gcash", DataFormat=DataFormat.TwosComplement)]
        public int base_gcash
        {
            get
            {
                if (__Hitfix0_get_base_gcash != null)
                {
                    return __Hitfix0_get_base_gcash(this.__Hitfix_xluaStateTable);
                }
                return this._base_gcash;
            }
            set
            {
                if (__Hitfix0_set_base_gcash != null)
                {
                    __Hitfix0_set_base_gcash(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._base_gcash = value;
                }
            }
        }

        /// <summary>
        /// Tag 11, varint int with default 0, stored independently of base_gcash and before_gcash.
        /// </summary>
        [DefaultValue(0), ProtoMember(11, IsRequired=false, Name="bonus_gcash", DataFormat=DataFormat.TwosComplement)]
        public int bonus_gcash
        {
            get
            {
                if (__Hitfix0_get_bonus_gcash != null)
                {
                    return __Hitfix0_get_bonus_gcash(this.__Hitfix_xluaStateTable);
                }
                return this._bonus_gcash;
            }
            set
            {
                if (__Hitfix0_set_bonus_gcash != null)
                {
                    __Hitfix0_set_bonus_gcash(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._bonus_gcash = value;
                }
            }
        }

        /// <summary>
        /// Tag 12, varint int; a negative value such as -1 costs ten payload bytes because
        /// TwosComplement does not zigzag-encode.
        /// </summary>
        [DefaultValue(0), ProtoMember(12, IsRequired=false, Name="before_gcash", DataFormat=DataFormat.TwosComplement)]
        public int before_gcash
        {
            get
            {
                if (__Hitfix0_get_before_gcash != null)
                {
                    return __Hitfix0_get_before_gcash(this.__Hitfix_xluaStateTable);
                }
                return this._before_gcash;
            }
            set
            {
                if (__Hitfix0_set_before_gcash != null)
                {
                    __Hitfix0_set_before_gcash(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._before_gcash = value;
                }
            }
        }

        /// <summary>
        /// Tag 13, varint int with default 0; key (13 &lt;&lt; 3) | 0 = 104, one byte.
        /// </summary>
        [DefaultValue(0), ProtoMember(13, IsRequired=false, Name="combo", DataFormat=DataFormat.TwosComplement)]
        public int combo
        {
            get
            {
                if (__Hitfix0_get_combo != null)
                {
                    return __Hitfix0_get_combo(this.__Hitfix_xluaStateTable);
                }
                return this._combo;
            }
            set
            {
                if (__Hitfix0_set_combo != null)
                {
                    __Hitfix0_set_combo(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._combo = value;
                }
            }
        }

        /// <summary>
        /// Tag 14, varint int; nothing in this class keeps it in step with great, cool, bad or
        /// miss.
        /// </summary>
        [DefaultValue(0), ProtoMember(14, IsRequired=false, Name="perfect", DataFormat=DataFormat.TwosComplement)]
        public int perfect
        {
            get
            {
                if (__Hitfix0_get_perfect != null)
                {
                    return __Hitfix0_get_perfect(this.__Hitfix_xluaStateTable);
                }
                return this._perfect;
            }
            set
            {
                if (__Hitfix0_set_perfect != null)
                {
                    __Hitfix0_set_perfect(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._perfect = value;
                }
            }
        }

        /// <summary>
        /// Tag 15 is the last tag whose key fits in one byte: (15 &lt;&lt; 3) | 0 = 120, below 128.
        /// </summary>
        [DefaultValue(0), ProtoMember(15, IsRequired=false, Name="great", DataFormat=DataFormat.TwosComplement)]
        public int great
        {
            get
            {
                if (__Hitfix0_get_great != null)
                {
                    return __Hitfix0_get_great(this.__Hitfix_xluaStateTable);
                }
                return this._great;
            }
            set
            {
                if (__Hitfix0_set_great != null)
                {
                    __Hitfix0_set_great(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._great = value;
                }
            }
        }

        /// <summary>
        /// Tag 16 is the first tag whose key needs two bytes: (16 &lt;&lt; 3) | 0 = 128, so every
        /// member from here up costs one extra key byte.
        /// </summary>
        [DefaultValue(0), ProtoMember(0x10, IsRequired=false, Name="cool", DataFormat=DataFormat.TwosComplement)]
        public int cool
        {
            get
            {
                if (__Hitfix0_get_cool != null)
                {
                    return __Hitfix0_get_cool(this.__Hitfix_xluaStateTable);
                }
                return this._cool;
            }
            set
            {
                if (__Hitfix0_set_cool != null)
                {
                    __Hitfix0_set_cool(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._cool = value;
                }
            }
        }

        /// <summary>
        /// Tag 17, varint int with default 0 and a two-byte key.
        /// </summary>
        [DefaultValue(0), ProtoMember(0x11, IsRequired=false, Name="bad", DataFormat=DataFormat.TwosComplement)]
        public int bad
        {
            get
            {
                if (__Hitfix0_get_bad != null)
                {
                    return __Hitfix0_get_bad(this.__Hitfix_xluaStateTable);
                }
                return this._bad;
            }
            set
            {
                if (__Hitfix0_set_bad != null)
                {
                    __Hitfix0_set_bad(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._bad = value;
                }
            }
        }

        /// <summary>
        /// Tag 18, varint int; the int field named miss is separate from the bool miss_heartgift at
        /// tag 30.
        /// </summary>
        [DefaultValue(0), ProtoMember(0x12, IsRequired=false, Name="miss", DataFormat=DataFormat.TwosComplement)]
        public int miss
        {
            get
            {
                if (__Hitfix0_get_miss != null)
                {
                    return __Hitfix0_get_miss(this.__Hitfix_xluaStateTable);
                }
                return this._miss;
            }
            set
            {
                if (__Hitfix0_set_miss != null)
                {
                    __Hitfix0_set_miss(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._miss = value;
                }
            }
        }

        /// <summary>
        /// Tag 19, varint int with default 0.
        /// </summary>
        [DefaultValue(0), ProtoMember(0x13, IsRequired=false, Name="closepoint", DataFormat=DataFormat.TwosComplement)]
        public int closepoint
        {
            get
            {
                if (__Hitfix0_get_closepoint != null)
                {
                    return __Hitfix0_get_closepoint(this.__Hitfix_xluaStateTable);
                }
                return this._closepoint;
            }
            set
            {
                if (__Hitfix0_set_closepoint != null)
                {
                    __Hitfix0_set_closepoint(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._closepoint = value;
                }
            }
        }

        /// <summary>
        /// Tag 20, varint int with default 0; key (20 &lt;&lt; 3) | 0 = 160, two bytes.
        /// </summary>
        [ProtoMember(20, IsRequired=false, Name="ringbuf", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int ringbuf
        {
            get
            {
                if (__Hitfix0_get_ringbuf != null)
                {
                    return __Hitfix0_get_ringbuf(this.__Hitfix_xluaStateTable);
                }
                return this._ringbuf;
            }
            set
            {
                if (__Hitfix0_set_ringbuf != null)
                {
                    __Hitfix0_set_ringbuf(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._ringbuf = value;
                }
            }
        }

        /// <summary>
        /// Tag 21, a repeated int with no setter and no DefaultValue. It is not packed, so each
        /// element carries its own two-byte key: three small ids cost 3 × (2 + 1) = 9 bytes.
        /// Decoding into an instance that already holds elements appends to them.
        /// </summary>
        [ProtoMember(0x15, Name="giftid", DataFormat=DataFormat.TwosComplement)]
        public List<int> giftid
        {
            get
            {
                // With the getter slot set, encoding reads from and decoding appends to the hook's
                // list, and _giftid is left untouched.
                if (__Hitfix0_get_giftid != null)
                {
                    return __Hitfix0_get_giftid(this.__Hitfix_xluaStateTable);
                }
                return this._giftid;
            }
        }

        /// <summary>
        /// Tag 45; tag numbers, not declaration order, identify members on the wire, so this member
        /// following tag 21 in the source has no effect on encoding.
        /// </summary>
        [DefaultValue(0), ProtoMember(0x2d, IsRequired=false, Name="petexp", DataFormat=DataFormat.TwosComplement)]
        public int petexp
        {
            get
            {
                if (__Hitfix0_get_petexp != null)
                {
                    return __Hitfix0_get_petexp(this.__Hitfix_xluaStateTable);
                }
                return this._petexp;
            }
            set
            {
                if (__Hitfix0_set_petexp != null)
                {
                    __Hitfix0_set_petexp(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._petexp = value;
                }
            }
        }

        /// <summary>
        /// Tag 46, varint int with default 0.
        /// </summary>
        [ProtoMember(0x2e, IsRequired=false, Name="petgcash", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int petgcash
        {
            get
            {
                if (__Hitfix0_get_petgcash != null)
                {
                    return __Hitfix0_get_petgcash(this.__Hitfix_xluaStateTable);
                }
                return this._petgcash;
            }
            set
            {
                if (__Hitfix0_set_petgcash != null)
                {
                    __Hitfix0_set_petgcash(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._petgcash = value;
                }
            }
        }

        /// <summary>
        /// Tag 47, varint int with default 0; the value is stored as given with no range check.
        /// </summary>
        [ProtoMember(0x2f, IsRequired=false, Name="petclose", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int petclose
        {
            get
            {
                if (__Hitfix0_get_petclose != null)
                {
                    return __Hitfix0_get_petclose(this.__Hitfix_xluaStateTable);
                }
                return this._petclose;
            }
            set
            {
                if (__Hitfix0_set_petclose != null)
                {
                    __Hitfix0_set_petclose(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._petclose = value;
                }
            }
        }

        /// <summary>
        /// Tag 48, varint int; nothing here compares it with score.
        /// </summary>
        [DefaultValue(0), ProtoMember(0x30, IsRequired=false, Name="targetscore", DataFormat=DataFormat.TwosComplement)]
        public int targetscore
        {
            get
            {
                if (__Hitfix0_get_targetscore != null)
                {
                    return __Hitfix0_get_targetscore(this.__Hitfix_xluaStateTable);
                }
                return this._targetscore;
            }
            set
            {
                if (__Hitfix0_set_targetscore != null)
                {
                    __Hitfix0_set_targetscore(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._targetscore = value;
                }
            }
        }

        /// <summary>
        /// Tag 49, varint int with default 0.
        /// </summary>
        [ProtoMember(0x31, IsRequired=false, Name="dcash", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int dcash
        {
            get
            {
                if (__Hitfix0_get_dcash != null)
                {
                    return __Hitfix0_get_dcash(this.__Hitfix_xluaStateTable);
                }
                return this._dcash;
            }
            set
            {
                if (__Hitfix0_set_dcash != null)
                {
                    // When the hook handles the write, _dcash is not assigned, so it still holds
                    // its previous value or 0.
                    __Hitfix0_set_dcash(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._dcash = value;
                }
            }
        }

        /// <summary>
        /// Tag 50, repeated and unpacked like giftid. The class does not tie the element counts of
        /// itemcode and itemcnt together; any pairing by index is left to the code that fills them.
        /// </summary>
        [ProtoMember(50, Name="itemcode", DataFormat=DataFormat.TwosComplement)]
        public List<int> itemcode
        {
            get
            {
                if (__Hitfix0_get_itemcode != null)
                {
                    return __Hitfix0_get_itemcode(this.__Hitfix_xluaStateTable);
                }
                return this._itemcode;
            }
        }

        /// <summary>
        /// Tag 51, repeated unpacked int list; each element costs a two-byte key plus its varint,
        /// and an empty list writes nothing.
        /// </summary>
        [ProtoMember(0x33, Name="itemcnt", DataFormat=DataFormat.TwosComplement)]
        public List<int> itemcnt
        {
            get
            {
                if (__Hitfix0_get_itemcnt != null)
                {
                    return __Hitfix0_get_itemcnt(this.__Hitfix_xluaStateTable);
                }
                return this._itemcnt;
            }
        }

        /// <summary>
        /// Tag 52, varint int with default 0, so a zero value is never sent.
        /// </summary>
        [ProtoMember(0x34, IsRequired=false, Name="usersn", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int usersn
        {
            get
            {
                if (__Hitfix0_get_usersn != null)
                {
                    return __Hitfix0_get_usersn(this.__Hitfix_xluaStateTable);
                }
                return this._usersn;
            }
            set
            {
                if (__Hitfix0_set_usersn != null)
                {
                    __Hitfix0_set_usersn(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._usersn = value;
                }
            }
        }

        /// <summary>
        /// Tag 53, varint int; stored independently of ladderpoint at tag 54, with no difference
        /// computed here.
        /// </summary>
        [ProtoMember(0x35, IsRequired=false, Name="preladderpoint", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int preladderpoint
        {
            get
            {
                if (__Hitfix0_get_preladderpoint != null)
                {
                    return __Hitfix0_get_preladderpoint(this.__Hitfix_xluaStateTable);
                }
                return this._preladderpoint;
            }
            set
            {
                if (__Hitfix0_set_preladderpoint != null)
                {
                    __Hitfix0_set_preladderpoint(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._preladderpoint = value;
                }
            }
        }

        /// <summary>
        /// Tag 54, varint int with default 0.
        /// </summary>
        [DefaultValue(0), ProtoMember(0x36, IsRequired=false, Name="ladderpoint", DataFormat=DataFormat.TwosComplement)]
        public int ladderpoint
        {
            get
            {
                if (__Hitfix0_get_ladderpoint != null)
                {
                    return __Hitfix0_get_ladderpoint(this.__Hitfix_xluaStateTable);
                }
                return this._ladderpoint;
            }
            set
            {
                if (__Hitfix0_set_ladderpoint != null)
                {
                    __Hitfix0_set_ladderpoint(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._ladderpoint = value;
                }
            }
        }

        /// <summary>
        /// Tag 55, a bool written as varint 0 or 1. false is the default and is skipped, so only
        /// true reaches the wire: key (55 &lt;&lt; 3) | 0 = 440 in two bytes, plus one value byte.
        /// </summary>
        [ProtoMember(0x37, IsRequired=false, Name="bleave", DataFormat=DataFormat.Default), DefaultValue(false)]
        public bool bleave
        {
            get
            {
                if (__Hitfix0_get_bleave != null)
                {
                    return __Hitfix0_get_bleave(this.__Hitfix_xluaStateTable);
                }
                return this._bleave;
            }
            set
            {
                if (__Hitfix0_set_bleave != null)
                {
                    __Hitfix0_set_bleave(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._bleave = value;
                }
            }
        }

        /// <summary>
        /// Tag 56, varint int with default 0.
        /// </summary>
        [ProtoMember(0x38, IsRequired=false, Name="babyactivity", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int babyactivity
        {
            get
            {
                if (__Hitfix0_get_babyactivity != null)
                {
                    return __Hitfix0_get_babyactivity(this.__Hitfix_xluaStateTable);
                }
                return this._babyactivity;
            }
            set
            {
                if (__Hitfix0_set_babyactivity != null)
                {
                    __Hitfix0_set_babyactivity(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._babyactivity = value;
                }
            }
        }

        /// <summary>
        /// Tag 57, the highest tag in the record; a field from a newer layout with a higher tag
        /// would be routed to the extension object instead.
        /// </summary>
        [ProtoMember(0x39, IsRequired=false, Name="pri_level_exp", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int pri_level_exp
        {
            get
            {
                if (__Hitfix0_get_pri_level_exp != null)
                {
                    return __Hitfix0_get_pri_level_exp(this.__Hitfix_xluaStateTable);
                }
                return this._pri_level_exp;
            }
            set
            {
                if (__Hitfix0_set_pri_level_exp != null)
                {
                    __Hitfix0_set_pri_level_exp(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._pri_level_exp = value;
                }
            }
        }

        /// <summary>
        /// Tag 30, bool as varint 0 or 1; only true is written because false equals DefaultValue.
        /// </summary>
        [DefaultValue(false), ProtoMember(30, IsRequired=false, Name="miss_heartgift", DataFormat=DataFormat.Default)]
        public bool miss_heartgift
        {
            get
            {
                if (__Hitfix0_get_miss_heartgift != null)
                {
                    return __Hitfix0_get_miss_heartgift(this.__Hitfix_xluaStateTable);
                }
                return this._miss_heartgift;
            }
            set
            {
                if (__Hitfix0_set_miss_heartgift != null)
                {
                    __Hitfix0_set_miss_heartgift(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._miss_heartgift = value;
                }
            }
        }

        /// <summary>
        /// Tag 28, enum as the varint of its underlying value. RANK_F is omitted on write, and
        /// _rank_panding starts at default(RANK_PANDING), so a missing tag reads as RANK_F only if
        /// RANK_F is the zero value.
        /// </summary>
        [ProtoMember(0x1c, IsRequired=false, Name="rank_panding", DataFormat=DataFormat.TwosComplement), DefaultValue(RANK_PANDING.RANK_F)]
        public RANK_PANDING rank_panding
        {
            get
            {
                if (__Hitfix0_get_rank_panding != null)
                {
                    return __Hitfix0_get_rank_panding(this.__Hitfix_xluaStateTable);
                }
                return this._rank_panding;
            }
            set
            {
                if (__Hitfix0_set_rank_panding != null)
                {
                    __Hitfix0_set_rank_panding(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._rank_panding = value;
                }
            }
        }

        /// <summary>
        /// Tag 29, fixed32 float with default 0f; the setter applies no clamp, so values outside
        /// any expected range are stored unchanged.
        /// </summary>
        [DefaultValue(0f), ProtoMember(0x1d, IsRequired=false, Name="complete_degree", DataFormat=DataFormat.FixedSize)]
        public float complete_degree
        {
            get
            {
                if (__Hitfix0_get_complete_degree != null)
                {
                    return __Hitfix0_get_complete_degree(this.__Hitfix_xluaStateTable);
                }
                return this._complete_degree;
            }
            set
            {
                if (__Hitfix0_set_complete_degree != null)
                {
                    __Hitfix0_set_complete_degree(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._complete_degree = value;
                }
            }
        }

        /// <summary>
        /// Tag 31, fixed32 float; key (31 &lt;&lt; 3) | 5 = 253, two bytes, so 6 bytes when
        /// non-zero.
        /// </summary>
        [ProtoMember(0x1f, IsRequired=false, Name="rank_exp_multi", DataFormat=DataFormat.FixedSize), DefaultValue(0f)]
        public float rank_exp_multi
        {
            get
            {
                if (__Hitfix0_get_rank_exp_multi != null)
                {
                    return __Hitfix0_get_rank_exp_multi(this.__Hitfix_xluaStateTable);
                }
                return this._rank_exp_multi;
            }
            set
            {
                if (__Hitfix0_set_rank_exp_multi != null)
                {
                    __Hitfix0_set_rank_exp_multi(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._rank_exp_multi = value;
                }
            }
        }

        /// <summary>
        /// Tag 32, fixed32 float with default 0f.
        /// </summary>
        [ProtoMember(0x20, IsRequired=false, Name="rank_gcash_mutil", DataFormat=DataFormat.FixedSize), DefaultValue(0f)]
        public float rank_gcash_mutil
        {
            get
            {
                if (__Hitfix0_get_rank_gcash_mutil != null)
                {
                    return __Hitfix0_get_rank_gcash_mutil(this.__Hitfix_xluaStateTable);
                }
                return this._rank_gcash_mutil;
            }
            set
            {
                if (__Hitfix0_set_rank_gcash_mutil != null)
                {
                    __Hitfix0_set_rank_gcash_mutil(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._rank_gcash_mutil = value;
                }
            }
        }

        /// <summary>
        /// Tag 33, fixed32 float with default 0f, independent of the other multiplier-named floats.
        /// </summary>
        [DefaultValue(0f), ProtoMember(0x21, IsRequired=false, Name="name_exp_multi", DataFormat=DataFormat.FixedSize)]
        public float name_exp_multi
        {
            get
            {
                if (__Hitfix0_get_name_exp_multi != null)
                {
                    return __Hitfix0_get_name_exp_multi(this.__Hitfix_xluaStateTable);
                }
                return this._name_exp_multi;
            }
            set
            {
                if (__Hitfix0_set_name_exp_multi != null)
                {
                    __Hitfix0_set_name_exp_multi(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._name_exp_multi = value;
                }
            }
        }

        /// <summary>
        /// Tag 34, fixed32 float, the last of the float members by tag number.
        /// </summary>
        [DefaultValue(0f), ProtoMember(0x22, IsRequired=false, Name="name_gcash_mutil", DataFormat=DataFormat.FixedSize)]
        public float name_gcash_mutil
        {
            get
            {
                if (__Hitfix0_get_name_gcash_mutil != null)
                {
                    return __Hitfix0_get_name_gcash_mutil(this.__Hitfix_xluaStateTable);
                }
                return this._name_gcash_mutil;
            }
            set
            {
                if (__Hitfix0_set_name_gcash_mutil != null)
                {
                    __Hitfix0_set_name_gcash_mutil(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._name_gcash_mutil = value;
                }
            }
        }

        /// <summary>
        /// Tag 35, varint int; nothing here checks it against combo.
        /// </summary>
        [DefaultValue(0), ProtoMember(0x23, IsRequired=false, Name="max_combo", DataFormat=DataFormat.TwosComplement)]
        public int max_combo
        {
            get
            {
                if (__Hitfix0_get_max_combo != null)
                {
                    return __Hitfix0_get_max_combo(this.__Hitfix_xluaStateTable);
                }
                return this._max_combo;
            }
            set
            {
                if (__Hitfix0_set_max_combo != null)
                {
                    __Hitfix0_set_max_combo(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._max_combo = value;
                }
            }
        }

        /// <summary>
        /// Tag 36, varint int stored as given; it is not derived from giftid.Count.
        /// </summary>
        [DefaultValue(0), ProtoMember(0x24, IsRequired=false, Name="gift_num", DataFormat=DataFormat.TwosComplement)]
        public int gift_num
        {
            get
            {
                if (__Hitfix0_get_gift_num != null)
                {
                    return __Hitfix0_get_gift_num(this.__Hitfix_xluaStateTable);
                }
                return this._gift_num;
            }
            set
            {
                if (__Hitfix0_set_gift_num != null)
                {
                    __Hitfix0_set_gift_num(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._gift_num = value;
                }
            }
        }

        /// <summary>
        /// Tag 37, varint int with default 0.
        /// </summary>
        [DefaultValue(0), ProtoMember(0x25, IsRequired=false, Name="praise_num", DataFormat=DataFormat.TwosComplement)]
        public int praise_num
        {
            get
            {
                if (__Hitfix0_get_praise_num != null)
                {
                    return __Hitfix0_get_praise_num(this.__Hitfix_xluaStateTable);
                }
                return this._praise_num;
            }
            set
            {
                if (__Hitfix0_set_praise_num != null)
                {
                    __Hitfix0_set_praise_num(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._praise_num = value;
                }
            }
        }

        /// <summary>
        /// Tag 38, varint int with default 0; a negative value would take ten payload bytes.
        /// </summary>
        [DefaultValue(0), ProtoMember(0x26, IsRequired=false, Name="negative_num", DataFormat=DataFormat.TwosComplement)]
        public int negative_num
        {
            get
            {
                if (__Hitfix0_get_negative_num != null)
                {
                    return __Hitfix0_get_negative_num(this.__Hitfix_xluaStateTable);
                }
                return this._negative_num;
            }
            set
            {
                if (__Hitfix0_set_negative_num != null)
                {
                    __Hitfix0_set_negative_num(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._negative_num = value;
                }
            }
        }

        /// <summary>
        /// Tag 39, varint int with default 0.
        /// </summary>
        [DefaultValue(0), ProtoMember(0x27, IsRequired=false, Name="favorite_degree", DataFormat=DataFormat.TwosComplement)]
        public int favorite_degree
        {
            get
            {
                if (__Hitfix0_get_favorite_degree != null)
                {
                    return __Hitfix0_get_favorite_degree(this.__Hitfix_xluaStateTable);
                }
                return this._favorite_degree;
            }
            set
            {
                if (__Hitfix0_set_favorite_degree != null)
                {
                    __Hitfix0_set_favorite_degree(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._favorite_degree = value;
                }
            }
        }

        /// <summary>
        /// Tag 40, varint int; key (40 &lt;&lt; 3) | 0 = 320, two bytes.
        /// </summary>
        [DefaultValue(0), ProtoMember(40, IsRequired=false, Name="star_num", DataFormat=DataFormat.TwosComplement)]
        public int star_num
        {
            get
            {
                if (__Hitfix0_get_star_num != null)
                {
                    return __Hitfix0_get_star_num(this.__Hitfix_xluaStateTable);
                }
                return this._star_num;
            }
            set
            {
                if (__Hitfix0_set_star_num != null)
                {
                    __Hitfix0_set_star_num(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._star_num = value;
                }
            }
        }

        /// <summary>
        /// Tag 41, varint int with default 0.
        /// </summary>
        [ProtoMember(0x29, IsRequired=false, Name="star_desc", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int star_desc
        {
            get
            {
                if (__Hitfix0_get_star_desc != null)
                {
                    return __Hitfix0_get_star_desc(this.__Hitfix_xluaStateTable);
                }
                return this._star_desc;
            }
            set
            {
                if (__Hitfix0_set_star_desc != null)
                {
                    __Hitfix0_set_star_desc(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._star_desc = value;
                }
            }
        }

        /// <summary>
        /// Tag 42, varint int with default 0.
        /// </summary>
        [ProtoMember(0x2a, IsRequired=false, Name="taiko_hit_num", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int taiko_hit_num
        {
            get
            {
                if (__Hitfix0_get_taiko_hit_num != null)
                {
                    return __Hitfix0_get_taiko_hit_num(this.__Hitfix_xluaStateTable);
                }
                return this._taiko_hit_num;
            }
            set
            {
                if (__Hitfix0_set_taiko_hit_num != null)
                {
                    __Hitfix0_set_taiko_hit_num(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._taiko_hit_num = value;
                }
            }
        }

        /// <summary>
        /// Tag 43, varint int with default 0.
        /// </summary>
        [ProtoMember(0x2b, IsRequired=false, Name="showtime", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int showtime
        {
            get
            {
                if (__Hitfix0_get_showtime != null)
                {
                    return __Hitfix0_get_showtime(this.__Hitfix_xluaStateTable);
                }
                return this._showtime;
            }
            set
            {
                if (__Hitfix0_set_showtime != null)
                {
                    __Hitfix0_set_showtime(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._showtime = value;
                }
            }
        }

        /// <summary>
        /// Tag 44, bool as varint with default false; a true value costs three bytes, a two-byte
        /// key plus one.
        /// </summary>
        [ProtoMember(0x2c, IsRequired=false, Name="skipsong", DataFormat=DataFormat.Default), DefaultValue(false)]
        public bool skipsong
        {
            get
            {
                if (__Hitfix0_get_skipsong != null)
                {
                    return __Hitfix0_get_skipsong(this.__Hitfix_xluaStateTable);
                }
                return this._skipsong;
            }
            set
            {
                if (__Hitfix0_set_skipsong != null)
                {
                    // The setter slot receives the state table and the new value; since _skipsong
                    // is then not written, the getter's fallback path sees no change from this
                    // call.
                    __Hitfix0_set_skipsong(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._skipsong = value;
                }
            }
        }
    }
}
