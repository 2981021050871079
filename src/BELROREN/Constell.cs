/*
 * Protobuf message of one string, name at tag 2, and five ints at tags 1 and 3 to 6, all written
 * as plain varints. Each property consults its own static xLua hook delegate first, passing the
 * LuaTable the constructor hook returned for this instance, and otherwise reads or writes its
 * private field. Only name gets an explicit empty default; the ints rely on starting at 0, which
 * matches their DefaultValue(0), so zero values never appear in the serialized form.
 */
namespace BELROREN
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;
    using XLua;
    using XLua.LuaDLL;

    [Serializable, ProtoContract(Name="Constell")]
    public class Constell : IExtensible
    {
        /// <summary>
        /// No range is checked on any int member; both the fallback setters and deserialization
        /// store whatever int arrives.
        /// </summary>
        private int _id;
        private string _name;
        private int _month_s;
        private int _date_s;
        private int _month_e;
        private int _date_e;
        private IExtension extensionObject;
        private LuaTable __Hitfix_xluaStateTable;
        private static __Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
        private static __Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_id;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_id;
        private static __Gen_Hotfix_Delegate51 __Hitfix0_get_name;
        private static __Gen_Hotfix_Delegate54 __Hitfix0_set_name;
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_month_s;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_month_s;
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_date_s;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_date_s;
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_month_e;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_month_e;
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_date_e;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_date_e;

        public Constell()
        {
            // name is the only string, hence the only field needing an explicit start value to
            // avoid null.
            this._name = string.Empty;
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
        /// Key byte 0x08 with a plain varint; an id of 300 is written as 08 AC 02.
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
                // When the setter hook is set, _id is bypassed and keeps its prior value; the
                // getter hook, not the field, then decides what id returns.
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

        [DefaultValue(""), ProtoMember(2, IsRequired=false, Name="name", DataFormat=DataFormat.Default)]
        public string name
        {
            get
            {
                if (__Hitfix0_get_name != null)
                {
                    return __Hitfix0_get_name(this.__Hitfix_xluaStateTable);
                }
                return this._name;
            }
            set
            {
                if (__Hitfix0_set_name != null)
                {
                    __Hitfix0_set_name(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._name = value;
                }
            }
        }

        /// <summary>
        /// Tag 3 under key byte 0x18; like every TwosComplement int here, a negative value such as
        /// -1 costs ten bytes after the key because it is sign-extended to 64 bits.
        /// </summary>
        [ProtoMember(3, IsRequired=false, Name="month_s", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int month_s
        {
            get
            {
                if (__Hitfix0_get_month_s != null)
                {
                    return __Hitfix0_get_month_s(this.__Hitfix_xluaStateTable);
                }
                return this._month_s;
            }
            set
            {
                if (__Hitfix0_set_month_s != null)
                {
                    __Hitfix0_set_month_s(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._month_s = value;
                }
            }
        }

        /// <summary>
        /// Tag 4, key byte 0x20; a value of 12 is written as 20 0C.
        /// </summary>
        [DefaultValue(0), ProtoMember(4, IsRequired=false, Name="date_s", DataFormat=DataFormat.TwosComplement)]
        public int date_s
        {
            get
            {
                if (__Hitfix0_get_date_s != null)
                {
                    return __Hitfix0_get_date_s(this.__Hitfix_xluaStateTable);
                }
                return this._date_s;
            }
            set
            {
                if (__Hitfix0_set_date_s != null)
                {
                    __Hitfix0_set_date_s(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._date_s = value;
                }
            }
        }

        /// <summary>
        /// Tag 5, key byte 0x28; values below 128 fit in one varint byte.
        /// </summary>
        [DefaultValue(0), ProtoMember(5, IsRequired=false, Name="month_e", DataFormat=DataFormat.TwosComplement)]
        public int month_e
        {
            get
            {
                if (__Hitfix0_get_month_e != null)
                {
                    return __Hitfix0_get_month_e(this.__Hitfix_xluaStateTable);
                }
                return this._month_e;
            }
            set
            {
                if (__Hitfix0_set_month_e != null)
                {
                    __Hitfix0_set_month_e(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._month_e = value;
                }
            }
        }

        /// <summary>
        /// Tag 6, key byte 0x30; like the other ints it is skipped on write when 0.
        /// </summary>
        [ProtoMember(6, IsRequired=false, Name="date_e", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int date_e
        {
            get
            {
                if (__Hitfix0_get_date_e != null)
                {
                    return __Hitfix0_get_date_e(this.__Hitfix_xluaStateTable);
                }
                return this._date_e;
            }
            set
            {
                if (__Hitfix0_set_date_e != null)
                {
                    __Hitfix0_set_date_e(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._date_e = value;
                }
            }
        }
    }
}
