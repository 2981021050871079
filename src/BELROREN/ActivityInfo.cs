#pragma warning disable CS1591, CS0612, CS3021, IDE1006

namespace BELROREN
{
    /// <summary>
    /// protobuf-net identifies each value on the wire by its member's field number, not by the C#
    /// property name. Renaming a property keeps earlier data readable, but renumbering a member
    /// makes earlier data decode into the wrong member or be dropped.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityInfo")]
    public class ActivityInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Per-instance Lua table returned by the constructor hook. It stays null if no constructor
        /// hook was assigned when the object was built, and that null is what every later hook call
        /// on this object receives.
        /// </summary>
        private XLua.LuaTable __Hitfix_xluaStateTable;
        /// <summary>
        /// Static, so one hook is shared by every ActivityInfo. When assigned, it runs at the end
        /// of each constructor, and its return value becomes that instance's Lua table.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
        public ActivityInfo()
        {
            // Strings start as empty rather than null so they equal their DefaultValue("").
            // protobuf-net then omits them when writing, and a message without the field reads
            // back as empty text instead of null.
            _name = string.Empty;
            _content = string.Empty;
            // The five repeated fields have no setter, so the lists must exist before
            // deserialization; protobuf-net adds decoded elements to these existing lists.
            _maleitemocde = new global::System.Collections.Generic.List<int>();
            _malecnt = new global::System.Collections.Generic.List<int>();
            _femaleitemcode = new global::System.Collections.Generic.List<int>();
            _femalecnt = new global::System.Collections.Generic.List<int>();
            _itemcode = new global::System.Collections.Generic.List<int>();
            _label = string.Empty;
            _banner = string.Empty;
            // The hook runs only after every field above is initialized, so Lua code receives a
            // fully set-up object. The null check is needed because invoking an unassigned
            // delegate would throw a NullReferenceException.
            if (_c__Hitfix0_ctor != null)
            {
                __Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
            }
        }
        /// <summary>
        /// Optional Lua replacement for the extension lookup; it receives the instance table and
        /// the createIfMissing flag.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
        /// <summary>
        /// Store for protobuf fields that this contract does not declare. It stays null until
        /// protobuf-net asks for it with createIfMissing set to true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Explicit interface implementation, so it is reachable only through an IExtensible
        /// reference. Without a hook, Extensible.GetExtensionObject returns extensionObject, first
        /// creating and storing it when it is null and createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { if (__Hitfix0_GetExtensionObject != null) { return __Hitfix0_GetExtensionObject(__Hitfix_xluaStateTable, createIfMissing); } return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        /// <summary>
        /// The constructor does not assign this field, so it starts at 0, which matches
        /// DefaultValue(default(int)). The id property reads it only when no getter hook is set.
        /// </summary>
        private int _id;
        /// <summary>
        /// Getter and setter hooks are separate delegates, so either can be assigned alone. With
        /// only a getter hook, writes still land in _id while reads return whatever Lua yields.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_id;
        /// <summary>
        /// When the setter hook is assigned, it receives the value and the property returns at
        /// once, leaving _id unchanged. If the hook is later cleared, the getter exposes whatever
        /// _id held before the hook took over.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_id;
        /// <summary>
        /// TwosComplement writes the int as a plain varint: 0 to 127 take one byte, 128 to 16383
        /// take two, and any negative value takes ten. With IsRequired false and a default of 0, an
        /// id of 0 is not written, so 0 and absent look the same on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int id { get { if (__Hitfix0_get_id != null) { return __Hitfix0_get_id(__Hitfix_xluaStateTable); } return this._id; } set { if (__Hitfix0_set_id != null) { __Hitfix0_set_id(__Hitfix_xluaStateTable, value); return;} this._id = value; } }
        
        /// <summary>
        /// Same pattern as id, under field 2. Every int property here uses __Gen_Hotfix_Delegate81
        /// and __Gen_Hotfix_Delegate102, so one Lua function shape serves all of them.
        /// </summary>
        private int _getid;
        private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_getid;
        private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_getid;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"getid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int getid { get { if (__Hitfix0_get_getid != null) { return __Hitfix0_get_getid(__Hitfix_xluaStateTable); } return this._getid; } set { if (__Hitfix0_set_getid != null) { __Hitfix0_set_getid(__Hitfix_xluaStateTable, value); return;} this._getid = value; } }
        
        /// <summary>
        /// Enum-typed field: the wire holds the enum's underlying integer as a varint, not the
        /// member name.
        /// </summary>
        private BELROREN.ACTIVITY_TYPE _type;
        private static XLua.__Gen_Hotfix_Delegate1192 __Hitfix0_get_type;
        private static XLua.__Gen_Hotfix_Delegate1193 __Hitfix0_set_type;
        /// <summary>
        /// protobuf-net omits type when it holds ACTIVITY_ONLINE. The constructor never assigns
        /// _type, so a new object, or one read from a message without field 3, holds the enum's
        /// zero value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(BELROREN.ACTIVITY_TYPE.ACTIVITY_ONLINE)]
        public BELROREN.ACTIVITY_TYPE type { get { if (__Hitfix0_get_type != null) { return __Hitfix0_get_type(__Hitfix_xluaStateTable); } return this._type; } set { if (__Hitfix0_set_type != null) { __Hitfix0_set_type(__Hitfix_xluaStateTable, value); return;} this._type = value; } }
        
        /// <summary>
        /// The getter returns null only if null was stored while no setter hook was set, or if a
        /// getter hook returns null; the constructor itself never leaves it null.
        /// </summary>
        private string _name;
        private static XLua.__Gen_Hotfix_Delegate51 __Hitfix0_get_name;
        private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set_name;
        /// <summary>
        /// DataFormat.Default writes the string as length-prefixed UTF-8 bytes. An empty string
        /// equals DefaultValue("") and is skipped.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name { get { if (__Hitfix0_get_name != null) { return __Hitfix0_get_name(__Hitfix_xluaStateTable); } return this._name; } set { if (__Hitfix0_set_name != null) { __Hitfix0_set_name(__Hitfix_xluaStateTable, value); return;} this._name = value; } }
        
        /// <summary>
        /// Handled exactly like name and stored separately; content, name, label and banner all use
        /// __Gen_Hotfix_Delegate51 and __Gen_Hotfix_Delegate54.
        /// </summary>
        private string _content;
        private static XLua.__Gen_Hotfix_Delegate51 __Hitfix0_get_content;
        private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set_content;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string content { get { if (__Hitfix0_get_content != null) { return __Hitfix0_get_content(__Hitfix_xluaStateTable); } return this._content; } set { if (__Hitfix0_set_content != null) { __Hitfix0_set_content(__Hitfix_xluaStateTable, value); return;} this._content = value; } }
        
        /// <summary>
        /// Field 6. goal2 is a separate field, 29, and nothing in this class links the two values.
        /// </summary>
        private int _goal;
        private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_goal;
        private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_goal;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"goal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int goal { get { if (__Hitfix0_get_goal != null) { return __Hitfix0_get_goal(__Hitfix_xluaStateTable); } return this._goal; } set { if (__Hitfix0_set_goal != null) { __Hitfix0_set_goal(__Hitfix_xluaStateTable, value); return;} this._goal = value; } }
        
        /// <summary>
        /// Readonly reference, so callers and protobuf-net change the list in place rather than
        /// replacing it. Deserializing into an object whose list already has entries appends to
        /// them: for example, [1,2] read twice into the same instance gives [1,2,1,2].
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _maleitemocde;
        private static XLua.__Gen_Hotfix_Delegate255 __Hitfix0_get_maleitemocde;
        /// <summary>
        /// Repeated fields take no IsRequired or DefaultValue. An empty list writes nothing, and
        /// without IsPacked each element is written as its own tagged varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, Name=@"maleitemocde", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> maleitemocde { get { if (__Hitfix0_get_maleitemocde != null) { return __Hitfix0_get_maleitemocde(__Hitfix_xluaStateTable); } return this._maleitemocde; } }
        
        /// <summary>
        /// Kept as a list separate from maleitemocde. Nothing here keeps their lengths equal, so
        /// code that pairs them by index must check both counts.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _malecnt;
        private static XLua.__Gen_Hotfix_Delegate255 __Hitfix0_get_malecnt;
        [global::ProtoBuf.ProtoMember(8, Name=@"malecnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> malecnt { get { if (__Hitfix0_get_malecnt != null) { return __Hitfix0_get_malecnt(__Hitfix_xluaStateTable); } return this._malecnt; } }
        
        /// <summary>
        /// As with the lists at fields 7 and 8, femaleitemcode and femalecnt are filled
        /// independently, in the order their elements appear on the wire.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _femaleitemcode;
        private static XLua.__Gen_Hotfix_Delegate255 __Hitfix0_get_femaleitemcode;
        [global::ProtoBuf.ProtoMember(9, Name=@"femaleitemcode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> femaleitemcode { get { if (__Hitfix0_get_femaleitemcode != null) { return __Hitfix0_get_femaleitemcode(__Hitfix_xluaStateTable); } return this._femaleitemcode; } }
        
        /// <summary>
        /// A getter hook returns a list from Lua in place of _femalecnt. protobuf-net then adds
        /// decoded elements to that returned list, not to _femalecnt.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _femalecnt;
        private static XLua.__Gen_Hotfix_Delegate255 __Hitfix0_get_femalecnt;
        [global::ProtoBuf.ProtoMember(10, Name=@"femalecnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> femalecnt { get { if (__Hitfix0_get_femalecnt != null) { return __Hitfix0_get_femalecnt(__Hitfix_xluaStateTable); } return this._femalecnt; } }
        
        /// <summary>
        /// Field 11; if descriptionid is 0, nothing is written for it.
        /// </summary>
        private int _descriptionid;
        private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_descriptionid;
        private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_descriptionid;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"descriptionid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int descriptionid { get { if (__Hitfix0_get_descriptionid != null) { return __Hitfix0_get_descriptionid(__Hitfix_xluaStateTable); } return this._descriptionid; } set { if (__Hitfix0_set_descriptionid != null) { __Hitfix0_set_descriptionid(__Hitfix_xluaStateTable, value); return;} this._descriptionid = value; } }
        
        /// <summary>
        /// Field 12. Nothing in this class uses it to order anything; XlsActivityInfo keeps records
        /// in wire order.
        /// </summary>
        private int _orderid;
        private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_orderid;
        private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_orderid;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"orderid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int orderid { get { if (__Hitfix0_get_orderid != null) { return __Hitfix0_get_orderid(__Hitfix_xluaStateTable); } return this._orderid; } set { if (__Hitfix0_set_orderid != null) { __Hitfix0_set_orderid(__Hitfix_xluaStateTable, value); return;} this._orderid = value; } }
        
        /// <summary>
        /// Stored independently of times_all, and no check here relates the two counts.
        /// </summary>
        private int _times_personal;
        private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_times_personal;
        private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_times_personal;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"times_personal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int times_personal { get { if (__Hitfix0_get_times_personal != null) { return __Hitfix0_get_times_personal(__Hitfix_xluaStateTable); } return this._times_personal; } set { if (__Hitfix0_set_times_personal != null) { __Hitfix0_set_times_personal(__Hitfix_xluaStateTable, value); return;} this._times_personal = value; } }
        
        /// <summary>
        /// Field 14; negative values, if ever stored, cost ten bytes on the wire under
        /// TwosComplement.
        /// </summary>
        private int _times_all;
        private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_times_all;
        private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_times_all;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"times_all", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int times_all { get { if (__Hitfix0_get_times_all != null) { return __Hitfix0_get_times_all(__Hitfix_xluaStateTable); } return this._times_all; } set { if (__Hitfix0_set_times_all != null) { __Hitfix0_set_times_all(__Hitfix_xluaStateTable, value); return;} this._times_all = value; } }
        
        /// <summary>
        /// Enum stored as its underlying integer under field 15, with its own delegate pair,
        /// __Gen_Hotfix_Delegate1158 and __Gen_Hotfix_Delegate1159.
        /// </summary>
        private BELROREN.MONEYTYPE _moneytype;
        private static XLua.__Gen_Hotfix_Delegate1158 __Hitfix0_get_moneytype;
        private static XLua.__Gen_Hotfix_Delegate1159 __Hitfix0_set_moneytype;
        /// <summary>
        /// An instance holding GCASH writes no moneytype field. On reading, an absent field leaves
        /// _moneytype where the constructor left it, the enum's zero value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"moneytype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(BELROREN.MONEYTYPE.GCASH)]
        public BELROREN.MONEYTYPE moneytype { get { if (__Hitfix0_get_moneytype != null) { return __Hitfix0_get_moneytype(__Hitfix_xluaStateTable); } return this._moneytype; } set { if (__Hitfix0_set_moneytype != null) { __Hitfix0_set_moneytype(__Hitfix_xluaStateTable, value); return;} this._moneytype = value; } }
        
        /// <summary>
        /// Field 16, a plain int. The class applies no range or sign check, so any int value is
        /// stored and serialized as given.
        /// </summary>
        private int _cost;
        private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_cost;
        private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_cost;
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"cost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int cost { get { if (__Hitfix0_get_cost != null) { return __Hitfix0_get_cost(__Hitfix_xluaStateTable); } return this._cost; } set { if (__Hitfix0_set_cost != null) { __Hitfix0_set_cost(__Hitfix_xluaStateTable, value); return;} this._cost = value; } }
        
        /// <summary>
        /// exchangeitem1 to exchangeitem4 and num1 to num4 are eight separate fields numbered 17 to
        /// 24, alternating exchangeitem then num. The class imposes no relation between them.
        /// </summary>
        private int _exchangeitem1;
        private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_exchangeitem1;
        private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_exchangeitem1;
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"exchangeitem1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int exchangeitem1 { get { if (__Hitfix0_get_exchangeitem1 != null) { return __Hitfix0_get_exchangeitem1(__Hitfix_xluaStateTable); } return this._exchangeitem1; } set { if (__Hitfix0_set_exchangeitem1 != null) { __Hitfix0_set_exchangeitem1(__Hitfix_xluaStateTable, value); return;} this._exchangeitem1 = value; } }
        
        /// <summary>
        /// Field 18. Like every int here, it is omitted from output when it is 0.
        /// </summary>
        private int _num1;
        private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_num1;
        private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_num1;
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"num1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int num1 { get { if (__Hitfix0_get_num1 != null) { return __Hitfix0_get_num1(__Hitfix_xluaStateTable); } return this._num1; } set { if (__Hitfix0_set_num1 != null) { __Hitfix0_set_num1(__Hitfix_xluaStateTable, value); return;} this._num1 = value; } }
        
        private int _exchangeitem2;
        private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_exchangeitem2;
        private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_exchangeitem2;
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"exchangeitem2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int exchangeitem2 { get { if (__Hitfix0_get_exchangeitem2 != null) { return __Hitfix0_get_exchangeitem2(__Hitfix_xluaStateTable); } return this._exchangeitem2; } set { if (__Hitfix0_set_exchangeitem2 != null) { __Hitfix0_set_exchangeitem2(__Hitfix_xluaStateTable, value); return;} this._exchangeitem2 = value; } }
        
        private int _num2;
        private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_num2;
        private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_num2;
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"num2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int num2 { get { if (__Hitfix0_get_num2 != null) { return __Hitfix0_get_num2(__Hitfix_xluaStateTable); } return this._num2; } set { if (__Hitfix0_set_num2 != null) { __Hitfix0_set_num2(__Hitfix_xluaStateTable, value); return;} this._num2 = value; } }
        
        private int _exchangeitem3;
        private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_exchangeitem3;
        private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_exchangeitem3;
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"exchangeitem3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int exchangeitem3 { get { if (__Hitfix0_get_exchangeitem3 != null) { return __Hitfix0_get_exchangeitem3(__Hitfix_xluaStateTable); } return this._exchangeitem3; } set { if (__Hitfix0_set_exchangeitem3 != null) { __Hitfix0_set_exchangeitem3(__Hitfix_xluaStateTable, value); return;} this._exchangeitem3 = value; } }
        
        private int _num3;
        private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_num3;
        private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_num3;
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"num3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int num3 { get { if (__Hitfix0_get_num3 != null) { return __Hitfix0_get_num3(__Hitfix_xluaStateTable); } return this._num3; } set { if (__Hitfix0_set_num3 != null) { __Hitfix0_set_num3(__Hitfix_xluaStateTable, value); return;} this._num3 = value; } }
        
        private int _exchangeitem4;
        private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_exchangeitem4;
        private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_exchangeitem4;
        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"exchangeitem4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int exchangeitem4 { get { if (__Hitfix0_get_exchangeitem4 != null) { return __Hitfix0_get_exchangeitem4(__Hitfix_xluaStateTable); } return this._exchangeitem4; } set { if (__Hitfix0_set_exchangeitem4 != null) { __Hitfix0_set_exchangeitem4(__Hitfix_xluaStateTable, value); return;} this._exchangeitem4 = value; } }
        
        private int _num4;
        private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_num4;
        private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_num4;
        [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"num4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int num4 { get { if (__Hitfix0_get_num4 != null) { return __Hitfix0_get_num4(__Hitfix_xluaStateTable); } return this._num4; } set { if (__Hitfix0_set_num4 != null) { __Hitfix0_set_num4(__Hitfix_xluaStateTable, value); return;} this._num4 = value; } }
        
        /// <summary>
        /// Field 25, a repeated int that follows the same in-place append rules as the lists at
        /// fields 7 to 10.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _itemcode;
        private static XLua.__Gen_Hotfix_Delegate255 __Hitfix0_get_itemcode;
        [global::ProtoBuf.ProtoMember(25, Name=@"itemcode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> itemcode { get { if (__Hitfix0_get_itemcode != null) { return __Hitfix0_get_itemcode(__Hitfix_xluaStateTable); } return this._itemcode; } }
        
        /// <summary>
        /// Field 26. Starts as empty text and is written only when it is non-empty.
        /// </summary>
        private string _label;
        private static XLua.__Gen_Hotfix_Delegate51 __Hitfix0_get_label;
        private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set_label;
        [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"label", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string label { get { if (__Hitfix0_get_label != null) { return __Hitfix0_get_label(__Hitfix_xluaStateTable); } return this._label; } set { if (__Hitfix0_set_label != null) { __Hitfix0_set_label(__Hitfix_xluaStateTable, value); return;} this._label = value; } }
        
        /// <summary>
        /// Field 27. Handled the same way as label, and stored separately from it.
        /// </summary>
        private string _banner;
        private static XLua.__Gen_Hotfix_Delegate51 __Hitfix0_get_banner;
        private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set_banner;
        [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"banner", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string banner { get { if (__Hitfix0_get_banner != null) { return __Hitfix0_get_banner(__Hitfix_xluaStateTable); } return this._banner; } set { if (__Hitfix0_set_banner != null) { __Hitfix0_set_banner(__Hitfix_xluaStateTable, value); return;} this._banner = value; } }
        
        /// <summary>
        /// Bool written as a varint of 0 or 1. false equals its default, so only true ever reaches
        /// the wire. It uses its own delegate pair, __Gen_Hotfix_Delegate52 and
        /// __Gen_Hotfix_Delegate53.
        /// </summary>
        private bool _light;
        private static XLua.__Gen_Hotfix_Delegate52 __Hitfix0_get_light;
        private static XLua.__Gen_Hotfix_Delegate53 __Hitfix0_set_light;
        [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"light", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool light { get { if (__Hitfix0_get_light != null) { return __Hitfix0_get_light(__Hitfix_xluaStateTable); } return this._light; } set { if (__Hitfix0_set_light != null) { __Hitfix0_set_light(__Hitfix_xluaStateTable, value); return;} this._light = value; } }
        
        /// <summary>
        /// Highest field number in use. A new member needs an unused number such as 30, because
        /// reusing a number makes old data decode into the wrong member.
        /// </summary>
        private int _goal2;
        private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_goal2;
        private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_goal2;
        [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"goal2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int goal2 { get { if (__Hitfix0_get_goal2 != null) { return __Hitfix0_get_goal2(__Hitfix_xluaStateTable); } return this._goal2; } set { if (__Hitfix0_set_goal2 != null) { __Hitfix0_set_goal2(__Hitfix_xluaStateTable, value); return;} this._goal2 = value; } }
        
    }
    
    /// <summary>
    /// Container message: field 1 holds ActivityInfo records, each written as a length-prefixed
    /// nested message.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"XlsActivityInfo")]
    public class XlsActivityInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Same per-instance table scheme as ActivityInfo, but with its own static constructor
        /// hook, so assigning one class's hooks does not affect the other.
        /// </summary>
        private XLua.LuaTable __Hitfix_xluaStateTable;
        private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
        public XlsActivityInfo()
        {
            // The list is created before the hook runs, so Lua sees an existing list.
            // Deserialization appends decoded ActivityInfo objects to it, and each element is
            // built through the ActivityInfo constructor and that class's hook.
            _datas = new global::System.Collections.Generic.List<ActivityInfo>();
            if (_c__Hitfix0_ctor != null)
            {
                __Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
            }
        }
        /// <summary>
        /// Extension handling mirrors ActivityInfo, with its own static hook and its own extension
        /// storage.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { if (__Hitfix0_GetExtensionObject != null) { return __Hitfix0_GetExtensionObject(__Hitfix_xluaStateTable, createIfMissing); } return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        private readonly global::System.Collections.Generic.List<ActivityInfo> _datas;
        private static XLua.__Gen_Hotfix_Delegate1194 __Hitfix0_get_datas;
        /// <summary>
        /// Entries keep the order in which they appear on the wire. No sorting by orderid and no
        /// lookup by id happens here, and duplicate ids are kept as separate entries.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name=@"datas", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ActivityInfo> datas { get { if (__Hitfix0_get_datas != null) { return __Hitfix0_get_datas(__Hitfix_xluaStateTable); } return this._datas; } }
        
    }
    
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
