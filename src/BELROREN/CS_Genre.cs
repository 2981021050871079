/*
 * Defines three protobuf-net message classes. The first is an order response with payment, product
 * and signature fields, the second a friend-add notice with a user number and a nickname, and the
 * third a shop-info request that holds only the two packet identifiers. Every property and the
 * extension-object accessor first checks a private static delegate. When that delegate is
 * assigned, the call goes to it along with the instance's Lua table; otherwise the backing field
 * or protobuf-net's extension helper is used. The Lua table comes from the constructor hook, so it
 * exists only for objects built while that hook was set.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using XLua;

namespace BELROREN
{
	/// <summary>
	/// Response message whose id1 and id2 are required tags 1 and 2, like the other two classes. It
	/// then has two more required strings, followed by optional members at tags 5 to 25.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketCPOrderIDRes")]
	public class CS_PacketCPOrderIDRes : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Each optional string is set to the empty string to match its DefaultValue("") attribute,
		/// so a string left untouched counts as default. The two required strings, pid and
		/// cporderid, are not set here and start null. The constructor hook runs last, after the
		/// fields are filled in, and the table it returns becomes the state passed to every other
		/// hook on this object.
		/// </summary>
		public CS_PacketCPOrderIDRes() { 
			this._respmsg = "";
			this._signmethod = "";
			this._signature = "";
			this._accesskey = "";
			this._ordernumber = "";
			this._orderamount = "";
			this._cp_order_id = "";
			this._product_body = "";
			this._product_id = "";
			this._product_subject = "";
			this._product_unit = "";
			this._user_info = "";
			this._mzsignature = "";
			this._notify_url = "";
			// If the constructor hook is null when the object is built, __Hitfix_xluaStateTable
			// stays null. Any property hook assigned later is then invoked with null as its state
			// for this instance.
			if (_c__Hitfix0_ctor != null) {
				__Hitfix_xluaStateTable = _c__Hitfix0_ctor.Invoke(this);
			}
		}
	
		/// <summary>
		/// Backing fields for the required members. The enum and int fields start at their zero
		/// value, and the two required strings start null until assigned.
		/// </summary>
		private PacketID _id1;
		private PacketID2 _id2;
		private string _pid;
		private string _cporderid;
		/// <summary>
		/// From here on, each optional field is paired with a DefaultValue attribute on its
		/// property: 0 for ints and the empty string for strings.
		/// </summary>
		private int _respcode = default(int);
		private string _respmsg = "";
		private string _signmethod = "";
		private string _signature = "";
		private string _accesskey = "";
		private string _ordernumber = "";
		private string _orderamount = "";
		private int _buy_amount = default(int);
		private string _cp_order_id = "";
		private int _create_time = default(int);
		private int _pay_type = default(int);
		private string _product_body = "";
		private string _product_id = "";
		private int _product_per_price = default(int);
		private string _product_subject = "";
		private string _product_unit = "";
		private int _total_price = default(int);
		private int _uid = default(int);
		private string _user_info = "";
		private string _mzsignature = "";
		private string _notify_url = "";
        /// <summary>
        /// Static hook for GetExtensionObject. Every instance of this class shares it, so assigning
        /// it redirects the call for all objects at once.
        /// </summary>
        private static __Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject = null;
        /// <summary>
        /// Holds fields read from the wire that match no ProtoMember tag. protobuf-net's Extensible
        /// helper creates it on demand.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Per-instance Lua table returned by the constructor hook. It is the first argument of
        /// every other hook call made on this object.
        /// </summary>
        private XLua.LuaTable __Hitfix_xluaStateTable = null;
        /// <summary>
        /// Constructor hook: it receives the new instance and returns that instance's state table.
        /// </summary>
        private static __Gen_Hotfix_Delegate50 _c__Hitfix0_ctor = null;
        /// <summary>
        /// When the hook is set, it replaces the default path entirely and extensionObject is
        /// neither read nor created. Otherwise the helper creates the storage only when
        /// createIfMissing is true, and returns nothing stored when it is false and no unknown
        /// fields were kept.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
			if (__Hitfix0_GetExtensionObject != null) {
				return __Hitfix0_GetExtensionObject.Invoke(__Hitfix_xluaStateTable, createIfMissing);
			}
        
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
        /// <summary>
        /// Every property below follows one pattern. A static getter hook and a static setter hook
        /// are checked on each access, and the backing field is used only when the matching hook is
        /// null.
        /// </summary>
        private static __Gen_Hotfix_Delegate1235 __Hitfix0_get_id1 = null;
        private static __Gen_Hotfix_Delegate1236 __Hitfix0_set_id1 = null;
		/// <summary>
		/// Required tag 1, encoded as a two's-complement varint. Because it is required, it is
		/// written even when its value is zero, and a negative value would take the full ten-byte
		/// varint.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1
		{
			get {
				if (__Hitfix0_get_id1 != null) {
					return __Hitfix0_get_id1.Invoke(__Hitfix_xluaStateTable);
				}
			
				return _id1;
			}
			
			// While a setter hook is present, _id1 is not written. A value set during that time is
			// therefore not seen by the plain getter after the hook is cleared.
			set {
				if (__Hitfix0_set_id1 != null) {
					__Hitfix0_set_id1.Invoke(__Hitfix_xluaStateTable, value);
					return;
				}
				_id1 = value;
			}
		}
		
        private static __Gen_Hotfix_Delegate1237 __Hitfix0_get_id2 = null;
        private static __Gen_Hotfix_Delegate1238 __Hitfix0_set_id2 = null;
		/// <summary>
		/// Required tag 2, using the same encoding and hook pattern as id1.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get {
				if (__Hitfix0_get_id2 != null) {
					return __Hitfix0_get_id2.Invoke(__Hitfix_xluaStateTable);
				}
			
				return _id2;
			}
			
			set {
				if (__Hitfix0_set_id2 != null) {
					__Hitfix0_set_id2.Invoke(__Hitfix_xluaStateTable, value);
					return;
				}
				_id2 = value;
			}
		}
		
        private static __Gen_Hotfix_Delegate51 __Hitfix0_get_pid = null;
        private static __Gen_Hotfix_Delegate54 __Hitfix0_set_pid = null;
		/// <summary>
		/// Required string at tag 3. DataFormat.Default for a string means length-prefixed UTF-8
		/// bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pid", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string pid
		{
			get {
				if (__Hitfix0_get_pid != null) {
					return __Hitfix0_get_pid.Invoke(__Hitfix_xluaStateTable);
				}
			
				return _pid;
			}
			
			// Unlike the optional strings, the getter returns null until this setter or the hook
			// has supplied a value, because the constructor never assigns _pid.
			set {
				if (__Hitfix0_set_pid != null) {
					__Hitfix0_set_pid.Invoke(__Hitfix_xluaStateTable, value);
					return;
				}
				_pid = value;
			}
		}
		
        private static __Gen_Hotfix_Delegate51 __Hitfix0_get_cporderid = null;
        private static __Gen_Hotfix_Delegate54 __Hitfix0_set_cporderid = null;
		/// <summary>
		/// Required string at tag 4. It is separate from cp_order_id at tag 13, and nothing in this
		/// class copies one into the other.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"cporderid", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string cporderid
		{
			get {
				if (__Hitfix0_get_cporderid != null) {
					return __Hitfix0_get_cporderid.Invoke(__Hitfix_xluaStateTable);
				}
			
				return _cporderid;
			}
			
			set {
				if (__Hitfix0_set_cporderid != null) {
					__Hitfix0_set_cporderid.Invoke(__Hitfix_xluaStateTable, value);
					return;
				}
				_cporderid = value;
			}
		}
		
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_respcode = null;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_respcode = null;
		/// <summary>
		/// Optional int with a default of 0. Under protobuf-net's default handling, a response code
		/// of 0 is not written and reads back as 0, while a value such as -1 is written as a
		/// ten-byte varint because the format is two's complement, not ZigZag.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"respcode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int respcode
		{
			get {
				if (__Hitfix0_get_respcode != null) {
					return __Hitfix0_get_respcode.Invoke(__Hitfix_xluaStateTable);
				}
			
				return _respcode;
			}
			
			set {
				if (__Hitfix0_set_respcode != null) {
					__Hitfix0_set_respcode.Invoke(__Hitfix_xluaStateTable, value);
					return;
				}
				_respcode = value;
			}
		}
		
        private static __Gen_Hotfix_Delegate51 __Hitfix0_get_respmsg = null;
        private static __Gen_Hotfix_Delegate54 __Hitfix0_set_respmsg = null;
		/// <summary>
		/// Optional string at tag 6. Because the constructor and the DefaultValue both use the
		/// empty string, an unset message leaves this field out of the output.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"respmsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string respmsg
		{
			get {
				if (__Hitfix0_get_respmsg != null) {
					return __Hitfix0_get_respmsg.Invoke(__Hitfix_xluaStateTable);
				}
			
				return _respmsg;
			}
			
			set {
				if (__Hitfix0_set_respmsg != null) {
					__Hitfix0_set_respmsg.Invoke(__Hitfix_xluaStateTable, value);
					return;
				}
				_respmsg = value;
			}
		}
		
        private static __Gen_Hotfix_Delegate51 __Hitfix0_get_signmethod = null;
        private static __Gen_Hotfix_Delegate54 __Hitfix0_set_signmethod = null;
		/// <summary>
		/// Optional string at tag 7. It is transported as text only; no signing is done in this
		/// class.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"signmethod", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string signmethod
		{
			get {
				if (__Hitfix0_get_signmethod != null) {
					return __Hitfix0_get_signmethod.Invoke(__Hitfix_xluaStateTable);
				}
			
				return _signmethod;
			}
			
			set {
				if (__Hitfix0_set_signmethod != null) {
					__Hitfix0_set_signmethod.Invoke(__Hitfix_xluaStateTable, value);
					return;
				}
				_signmethod = value;
			}
		}
		
        private static __Gen_Hotfix_Delegate51 __Hitfix0_get_signature = null;
        private static __Gen_Hotfix_Delegate54 __Hitfix0_set_signature = null;
		/// <summary>
		/// Optional string at tag 8. It is stored and returned as given, with no check against
		/// signmethod.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"signature", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string signature
		{
			get {
				if (__Hitfix0_get_signature != null) {
					return __Hitfix0_get_signature.Invoke(__Hitfix_xluaStateTable);
				}
			
				return _signature;
			}
			
			set {
				if (__Hitfix0_set_signature != null) {
					__Hitfix0_set_signature.Invoke(__Hitfix_xluaStateTable, value);
					return;
				}
				_signature = value;
			}
		}
		
        private static __Gen_Hotfix_Delegate51 __Hitfix0_get_accesskey = null;
        private static __Gen_Hotfix_Delegate54 __Hitfix0_set_accesskey = null;
		/// <summary>
		/// Optional string at tag 9. The same delegate types serve every string property in this
		/// file, so the getter and setter hooks here match those of respmsg.
		/// </summary>
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"accesskey", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string accesskey
		{
			get {
				if (__Hitfix0_get_accesskey != null) {
					return __Hitfix0_get_accesskey.Invoke(__Hitfix_xluaStateTable);
				}
			
				return _accesskey;
			}
			
			set {
				if (__Hitfix0_set_accesskey != null) {
					__Hitfix0_set_accesskey.Invoke(__Hitfix_xluaStateTable, value);
					return;
				}
				_accesskey = value;
			}
		}
		
        private static __Gen_Hotfix_Delegate51 __Hitfix0_get_ordernumber = null;
        private static __Gen_Hotfix_Delegate54 __Hitfix0_set_ordernumber = null;
		/// <summary>
		/// Optional string at tag 10.
		/// </summary>
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"ordernumber", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string ordernumber
		{
			get {
				if (__Hitfix0_get_ordernumber != null) {
					return __Hitfix0_get_ordernumber.Invoke(__Hitfix_xluaStateTable);
				}
			
				return _ordernumber;
			}
			
			set {
				if (__Hitfix0_set_ordernumber != null) {
					__Hitfix0_set_ordernumber.Invoke(__Hitfix_xluaStateTable, value);
					return;
				}
				_ordernumber = value;
			}
		}
		
        private static __Gen_Hotfix_Delegate51 __Hitfix0_get_orderamount = null;
        private static __Gen_Hotfix_Delegate54 __Hitfix0_set_orderamount = null;
		/// <summary>
		/// Optional string at tag 11. It is a string, while buy_amount and total_price are ints, so
		/// no numeric check or conversion happens between them.
		/// </summary>
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"orderamount", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string orderamount
		{
			get {
				if (__Hitfix0_get_orderamount != null) {
					return __Hitfix0_get_orderamount.Invoke(__Hitfix_xluaStateTable);
				}
			
				return _orderamount;
			}
			
			set {
				if (__Hitfix0_set_orderamount != null) {
					__Hitfix0_set_orderamount.Invoke(__Hitfix_xluaStateTable, value);
					return;
				}
				_orderamount = value;
			}
		}
		
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_buy_amount = null;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_buy_amount = null;
		/// <summary>
		/// Optional int at tag 12, default 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"buy_amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int buy_amount
		{
			get {
				if (__Hitfix0_get_buy_amount != null) {
					return __Hitfix0_get_buy_amount.Invoke(__Hitfix_xluaStateTable);
				}
			
				return _buy_amount;
			}
			
			set {
				if (__Hitfix0_set_buy_amount != null) {
					__Hitfix0_set_buy_amount.Invoke(__Hitfix_xluaStateTable, value);
					return;
				}
				_buy_amount = value;
			}
		}
		
        private static __Gen_Hotfix_Delegate51 __Hitfix0_get_cp_order_id = null;
        private static __Gen_Hotfix_Delegate54 __Hitfix0_set_cp_order_id = null;
		/// <summary>
		/// Optional string at tag 13. It is distinct from the required cporderid at tag 4.
		/// </summary>
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"cp_order_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string cp_order_id
		{
			get {
				if (__Hitfix0_get_cp_order_id != null) {
					return __Hitfix0_get_cp_order_id.Invoke(__Hitfix_xluaStateTable);
				}
			
				return _cp_order_id;
			}
			
			set {
				if (__Hitfix0_set_cp_order_id != null) {
					__Hitfix0_set_cp_order_id.Invoke(__Hitfix_xluaStateTable, value);
					return;
				}
				_cp_order_id = value;
			}
		}
		
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_create_time = null;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_create_time = null;
		/// <summary>
		/// Optional 32-bit int at tag 14. Whatever value it holds is carried unchanged, and 0 is
		/// left off the wire as the default.
		/// </summary>
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"create_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int create_time
		{
			get {
				if (__Hitfix0_get_create_time != null) {
					return __Hitfix0_get_create_time.Invoke(__Hitfix_xluaStateTable);
				}
			
				return _create_time;
			}
			
			set {
				if (__Hitfix0_set_create_time != null) {
					__Hitfix0_set_create_time.Invoke(__Hitfix_xluaStateTable, value);
					return;
				}
				_create_time = value;
			}
		}
		
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_pay_type = null;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_pay_type = null;
		/// <summary>
		/// Optional int at tag 15, default 0. The class gives its values no meaning beyond carrying
		/// them.
		/// </summary>
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"pay_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int pay_type
		{
			get {
				if (__Hitfix0_get_pay_type != null) {
					return __Hitfix0_get_pay_type.Invoke(__Hitfix_xluaStateTable);
				}
			
				return _pay_type;
			}
			
			set {
				if (__Hitfix0_set_pay_type != null) {
					__Hitfix0_set_pay_type.Invoke(__Hitfix_xluaStateTable, value);
					return;
				}
				_pay_type = value;
			}
		}
		
        private static __Gen_Hotfix_Delegate51 __Hitfix0_get_product_body = null;
        private static __Gen_Hotfix_Delegate54 __Hitfix0_set_product_body = null;
		/// <summary>
		/// Optional string at tag 16.
		/// </summary>
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"product_body", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string product_body
		{
			get {
				if (__Hitfix0_get_product_body != null) {
					return __Hitfix0_get_product_body.Invoke(__Hitfix_xluaStateTable);
				}
			
				return _product_body;
			}
			
			set {
				if (__Hitfix0_set_product_body != null) {
					__Hitfix0_set_product_body.Invoke(__Hitfix_xluaStateTable, value);
					return;
				}
				_product_body = value;
			}
		}
		
        private static __Gen_Hotfix_Delegate51 __Hitfix0_get_product_id = null;
        private static __Gen_Hotfix_Delegate54 __Hitfix0_set_product_id = null;
		/// <summary>
		/// Optional string at tag 17. It is a string member, unlike the int uid at tag 22.
		/// </summary>
		[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"product_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string product_id
		{
			get {
				if (__Hitfix0_get_product_id != null) {
					return __Hitfix0_get_product_id.Invoke(__Hitfix_xluaStateTable);
				}
			
				return _product_id;
			}
			
			set {
				if (__Hitfix0_set_product_id != null) {
					__Hitfix0_set_product_id.Invoke(__Hitfix_xluaStateTable, value);
					return;
				}
				_product_id = value;
			}
		}
		
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_product_per_price = null;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_product_per_price = null;
		/// <summary>
		/// Optional int at tag 18, default 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"product_per_price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int product_per_price
		{
			get {
				if (__Hitfix0_get_product_per_price != null) {
					return __Hitfix0_get_product_per_price.Invoke(__Hitfix_xluaStateTable);
				}
			
				return _product_per_price;
			}
			
			set {
				if (__Hitfix0_set_product_per_price != null) {
					__Hitfix0_set_product_per_price.Invoke(__Hitfix_xluaStateTable, value);
					return;
				}
				_product_per_price = value;
			}
		}
		
        private static __Gen_Hotfix_Delegate51 __Hitfix0_get_product_subject = null;
        private static __Gen_Hotfix_Delegate54 __Hitfix0_set_product_subject = null;
		/// <summary>
		/// Optional string at tag 19.
		/// </summary>
		[global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"product_subject", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string product_subject
		{
			get {
				if (__Hitfix0_get_product_subject != null) {
					return __Hitfix0_get_product_subject.Invoke(__Hitfix_xluaStateTable);
				}
			
				return _product_subject;
			}
			
			set {
				if (__Hitfix0_set_product_subject != null) {
					__Hitfix0_set_product_subject.Invoke(__Hitfix_xluaStateTable, value);
					return;
				}
				_product_subject = value;
			}
		}
		
        private static __Gen_Hotfix_Delegate51 __Hitfix0_get_product_unit = null;
        private static __Gen_Hotfix_Delegate54 __Hitfix0_set_product_unit = null;
		/// <summary>
		/// Optional string at tag 20.
		/// </summary>
		[global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"product_unit", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string product_unit
		{
			get {
				if (__Hitfix0_get_product_unit != null) {
					return __Hitfix0_get_product_unit.Invoke(__Hitfix_xluaStateTable);
				}
			
				return _product_unit;
			}
			
			set {
				if (__Hitfix0_set_product_unit != null) {
					__Hitfix0_set_product_unit.Invoke(__Hitfix_xluaStateTable, value);
					return;
				}
				_product_unit = value;
			}
		}
		
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_total_price = null;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_total_price = null;
		/// <summary>
		/// Optional int at tag 21. It is stored on its own: nothing here derives it from
		/// product_per_price and buy_amount. For example, 3 units at 100 each do not set it to 300.
		/// </summary>
		[global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"total_price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int total_price
		{
			get {
				if (__Hitfix0_get_total_price != null) {
					return __Hitfix0_get_total_price.Invoke(__Hitfix_xluaStateTable);
				}
			
				return _total_price;
			}
			
			set {
				if (__Hitfix0_set_total_price != null) {
					__Hitfix0_set_total_price.Invoke(__Hitfix_xluaStateTable, value);
					return;
				}
				_total_price = value;
			}
		}
		
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_uid = null;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_uid = null;
		/// <summary>
		/// Optional int at tag 22, default 0, using the same int hook delegate types as the other
		/// int members.
		/// </summary>
		[global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int uid
		{
			get {
				if (__Hitfix0_get_uid != null) {
					return __Hitfix0_get_uid.Invoke(__Hitfix_xluaStateTable);
				}
			
				return _uid;
			}
			
			set {
				if (__Hitfix0_set_uid != null) {
					__Hitfix0_set_uid.Invoke(__Hitfix_xluaStateTable, value);
					return;
				}
				_uid = value;
			}
		}
		
        private static __Gen_Hotfix_Delegate51 __Hitfix0_get_user_info = null;
        private static __Gen_Hotfix_Delegate54 __Hitfix0_set_user_info = null;
		/// <summary>
		/// Optional string at tag 23.
		/// </summary>
		[global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"user_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string user_info
		{
			get {
				if (__Hitfix0_get_user_info != null) {
					return __Hitfix0_get_user_info.Invoke(__Hitfix_xluaStateTable);
				}
			
				return _user_info;
			}
			
			set {
				if (__Hitfix0_set_user_info != null) {
					__Hitfix0_set_user_info.Invoke(__Hitfix_xluaStateTable, value);
					return;
				}
				_user_info = value;
			}
		}
		
        private static __Gen_Hotfix_Delegate51 __Hitfix0_get_mzsignature = null;
        private static __Gen_Hotfix_Delegate54 __Hitfix0_set_mzsignature = null;
		/// <summary>
		/// Optional string at tag 24. It is kept independently of signature at tag 8.
		/// </summary>
		[global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"mzsignature", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string mzsignature
		{
			get {
				if (__Hitfix0_get_mzsignature != null) {
					return __Hitfix0_get_mzsignature.Invoke(__Hitfix_xluaStateTable);
				}
			
				return _mzsignature;
			}
			
			set {
				if (__Hitfix0_set_mzsignature != null) {
					__Hitfix0_set_mzsignature.Invoke(__Hitfix_xluaStateTable, value);
					return;
				}
				_mzsignature = value;
			}
		}
		
        private static __Gen_Hotfix_Delegate51 __Hitfix0_get_notify_url = null;
        private static __Gen_Hotfix_Delegate54 __Hitfix0_set_notify_url = null;
		/// <summary>
		/// Final member, at tag 25. As with every other property, a setter hook here bypasses
		/// _notify_url entirely.
		/// </summary>
		[global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"notify_url", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string notify_url
		{
			get {
				if (__Hitfix0_get_notify_url != null) {
					return __Hitfix0_get_notify_url.Invoke(__Hitfix_xluaStateTable);
				}
			
				return _notify_url;
			}
			
			set {
				if (__Hitfix0_set_notify_url != null) {
					__Hitfix0_set_notify_url.Invoke(__Hitfix_xluaStateTable, value);
					return;
				}
				_notify_url = value;
			}
		}
	}
	
	/// <summary>
	/// Notice message in which all four members are required and none has a DefaultValue, so each
	/// one is always written.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketFriendAddNoticeRes")]
	public class CS_PacketFriendAddNoticeRes : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Only the constructor hook runs here. No strings are initialized, so nick stays null
		/// until it is assigned.
		/// </summary>
		public CS_PacketFriendAddNoticeRes() {
			if (_c__Hitfix0_ctor != null) {
				__Hitfix_xluaStateTable = _c__Hitfix0_ctor.Invoke(this);
			}
		}
	
		private PacketID _id1;
		private PacketID2 _id2;
		private int _usersn;
		private string _nick;
        /// <summary>
        /// Hook and extension fields follow the same rules as in CS_PacketCPOrderIDRes. These
        /// statics belong to this class only, so assigning them does not affect the other two
        /// messages.
        /// </summary>
        private static __Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject = null;
        private global::ProtoBuf.IExtension extensionObject;
        private XLua.LuaTable __Hitfix_xluaStateTable = null;
        private static __Gen_Hotfix_Delegate50 _c__Hitfix0_ctor = null;
        /// <summary>
        /// When no hook is set, unknown fields are kept through the helper. Calling with
        /// createIfMissing false on a message that had no extra fields returns nothing stored.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
			if (__Hitfix0_GetExtensionObject != null) {
				return __Hitfix0_GetExtensionObject.Invoke(__Hitfix_xluaStateTable, createIfMissing);
			}
        
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
        private static __Gen_Hotfix_Delegate1235 __Hitfix0_get_id1 = null;
        private static __Gen_Hotfix_Delegate1236 __Hitfix0_set_id1 = null;
		/// <summary>
		/// Required tag 1, using the same enum encoding as in the order response.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1
		{
			get {
				if (__Hitfix0_get_id1 != null) {
					return __Hitfix0_get_id1.Invoke(__Hitfix_xluaStateTable);
				}
			
				return _id1;
			}
			
			set {
				if (__Hitfix0_set_id1 != null) {
					__Hitfix0_set_id1.Invoke(__Hitfix_xluaStateTable, value);
					return;
				}
				_id1 = value;
			}
		}
		
        private static __Gen_Hotfix_Delegate1237 __Hitfix0_get_id2 = null;
        private static __Gen_Hotfix_Delegate1238 __Hitfix0_set_id2 = null;
		/// <summary>
		/// Required tag 2.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get {
				if (__Hitfix0_get_id2 != null) {
					return __Hitfix0_get_id2.Invoke(__Hitfix_xluaStateTable);
				}
			
				return _id2;
			}
			
			set {
				if (__Hitfix0_set_id2 != null) {
					__Hitfix0_set_id2.Invoke(__Hitfix_xluaStateTable, value);
					return;
				}
				_id2 = value;
			}
		}
		
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_usersn = null;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_usersn = null;
		/// <summary>
		/// Required int at tag 3. A value of 0 is still written, because required members skip the
		/// default check.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"usersn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int usersn
		{
			get {
				if (__Hitfix0_get_usersn != null) {
					return __Hitfix0_get_usersn.Invoke(__Hitfix_xluaStateTable);
				}
			
				return _usersn;
			}
			
			// While the setter hook is present, _usersn keeps its earlier value.
			set {
				if (__Hitfix0_set_usersn != null) {
					__Hitfix0_set_usersn.Invoke(__Hitfix_xluaStateTable, value);
					return;
				}
				_usersn = value;
			}
		}
		
        private static __Gen_Hotfix_Delegate51 __Hitfix0_get_nick = null;
        private static __Gen_Hotfix_Delegate54 __Hitfix0_set_nick = null;
		/// <summary>
		/// Required string at tag 4. It is null until set, because the constructor leaves _nick
		/// unassigned.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"nick", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string nick
		{
			get {
				if (__Hitfix0_get_nick != null) {
					return __Hitfix0_get_nick.Invoke(__Hitfix_xluaStateTable);
				}
			
				return _nick;
			}
			
			set {
				if (__Hitfix0_set_nick != null) {
					__Hitfix0_set_nick.Invoke(__Hitfix_xluaStateTable, value);
					return;
				}
				_nick = value;
			}
		}
	}
	
	/// <summary>
	/// Request message that holds only id1 and id2. Any other field in a received message is kept
	/// only through the extension object.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketMysteryShopInfoReq")]
	public class CS_PacketMysteryShopInfoReq : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// No fields are initialized. The state table exists only if the constructor hook was set
		/// when the object was built.
		/// </summary>
		public CS_PacketMysteryShopInfoReq() {
			if (_c__Hitfix0_ctor != null) {
				__Hitfix_xluaStateTable = _c__Hitfix0_ctor.Invoke(this);
			}
		}
	
		private PacketID _id1;
		private PacketID2 _id2;
        private static __Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject = null;
        private global::ProtoBuf.IExtension extensionObject;
        private XLua.LuaTable __Hitfix_xluaStateTable = null;
        private static __Gen_Hotfix_Delegate50 _c__Hitfix0_ctor = null;
        /// <summary>
        /// Same behavior as the other two classes: the hook, when set, replaces the Extensible
        /// helper and extensionObject is not touched.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
			if (__Hitfix0_GetExtensionObject != null) {
				return __Hitfix0_GetExtensionObject.Invoke(__Hitfix_xluaStateTable, createIfMissing);
			}
        
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
        private static __Gen_Hotfix_Delegate1235 __Hitfix0_get_id1 = null;
        private static __Gen_Hotfix_Delegate1236 __Hitfix0_set_id1 = null;
		/// <summary>
		/// Required tag 1.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1
		{
			get {
				if (__Hitfix0_get_id1 != null) {
					return __Hitfix0_get_id1.Invoke(__Hitfix_xluaStateTable);
				}
			
				return _id1;
			}
			
			set {
				if (__Hitfix0_set_id1 != null) {
					__Hitfix0_set_id1.Invoke(__Hitfix_xluaStateTable, value);
					return;
				}
				_id1 = value;
			}
		}
		
        private static __Gen_Hotfix_Delegate1237 __Hitfix0_get_id2 = null;
        private static __Gen_Hotfix_Delegate1238 __Hitfix0_set_id2 = null;
		/// <summary>
		/// Required tag 2. With id1, it is the whole content of this request.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get {
				if (__Hitfix0_get_id2 != null) {
					return __Hitfix0_get_id2.Invoke(__Hitfix_xluaStateTable);
				}
			
				return _id2;
			}
			
			// A setter hook here bypasses _id2, so with the hook set the stored identifier does
			// not change.
			set {
				if (__Hitfix0_set_id2 != null) {
					__Hitfix0_set_id2.Invoke(__Hitfix_xluaStateTable, value);
					return;
				}
				_id2 = value;
			}
		}
	}
}
