/*
 * Holds one request message for protobuf-net: two packet ids, an evaluation kind, a media kind and
 * 64-bit id, and optional time, text and flag fields. Every property and the extension hook first
 * checks its own static XLua delegate slot. When the slot is non-null, the read or write goes to
 * that delegate along with the per-instance Lua table from the constructor; otherwise the private
 * backing field is used. Because the ProtoMember attributes sit on the properties, protobuf-net
 * serialization takes the same route.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using UnityEngine;
using XLua;

namespace BELROREN {
    /// <summary>
    /// The tag numbers on the members, not their order in the file, fix the wire layout. Changing a
    /// tag breaks compatibility with peers built against the old one.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketEvaluateMediaReq")]
    public class CS_PacketEvaluateMediaReq : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Field initializers for _time and _bauto run before this body. _content is then set to ""
        /// to match its DefaultValue, and only after that is the instance handed to the constructor
        /// delegate, so the delegate sees those values. If the delegate slot is null,
        /// __Hitfix_xluaStateTable stays null and is passed as null to any delegate invoked later.
        /// </summary>
        public CS_PacketEvaluateMediaReq()
        {
            this._content = "";
            if (_c__Hitfix0_ctor != null)
                __Hitfix_xluaStateTable = _c__Hitfix0_ctor.Invoke (this);
        }

        private global::BELROREN.PacketID _id1;
        /// <summary>
        /// Required, so protobuf-net writes tag 1 even when the enum value is zero, encoded as a
        /// varint of its number.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::BELROREN.PacketID id1
        {
            // The getter and setter test separate slots. With only a setter delegate present,
            // writes go to Lua while reads still return _id1.
            get { return __Hitfix0_get_id1 == null ? _id1 : __Hitfix0_get_id1.Invoke (__Hitfix_xluaStateTable); }
            set {
                if (__Hitfix0_set_id1 != null)
                    __Hitfix0_set_id1.Invoke (__Hitfix_xluaStateTable, value);
                else
                    _id1 = value;
            }
        }
        
        private global::BELROREN.PacketID2 _id2;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::BELROREN.PacketID2 id2
        {
            get { return __Hitfix0_get_id2 == null ? _id2 : __Hitfix0_get_id2.Invoke (__Hitfix_xluaStateTable); }
            set {
                if (__Hitfix0_set_id2 != null)
                    __Hitfix0_set_id2.Invoke (__Hitfix_xluaStateTable, value);
                else
                    _id2 = value;
            }
        }
        
        private global::BELROREN.EVALUATE_TYPE _type;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::BELROREN.EVALUATE_TYPE type
        {
            get { return __Hitfix0_get_type == null ? _type : __Hitfix0_get_type.Invoke (__Hitfix_xluaStateTable); }
            set {
                if (__Hitfix0_set_type != null)
                    __Hitfix0_set_type.Invoke (__Hitfix_xluaStateTable, value);
                else
                    _type = value;
            }
        }
        
        private global::BELROREN.MEDIA_TYPE _media_type;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"media_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::BELROREN.MEDIA_TYPE media_type
        {
            get { return __Hitfix0_get_media_type == null ? _media_type : __Hitfix0_get_media_type.Invoke (__Hitfix_xluaStateTable); }
            set {
                if (__Hitfix0_set_media_type != null)
                    __Hitfix0_set_media_type.Invoke (__Hitfix_xluaStateTable, value);
                else
                    _media_type = value;
            }
        }
        
        private ulong _mediaid;
        /// <summary>
        /// Unsigned 64-bit value written as a plain varint: 300 becomes the two bytes 0xAC 0x02,
        /// and values of 2^63 or more take ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"mediaid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong mediaid
        {
            get { return __Hitfix0_get_mediaid == null ? _mediaid : __Hitfix0_get_mediaid.Invoke (__Hitfix_xluaStateTable); }
            set {
                if (__Hitfix0_set_mediaid != null)
                    __Hitfix0_set_mediaid.Invoke (__Hitfix_xluaStateTable, value);
                else
                    _mediaid = value;
            }
        }
        
        private float _time = default(float);
        /// <summary>
        /// FixedSize, so a nonzero time always takes four bytes. Since it is optional with
        /// DefaultValue 0, a time of exactly 0 is left out and reads back as 0 from the field
        /// initializer.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float time
        {
            get { return __Hitfix0_get_time == null ? _time : __Hitfix0_get_time.Invoke (__Hitfix_xluaStateTable); }
            set {
                if (__Hitfix0_set_time != null)
                    __Hitfix0_set_time.Invoke (__Hitfix_xluaStateTable, value);
                else
                    _time = value;
            }
        }
        
        private string _content;
        /// <summary>
        /// A value of "" equals the DefaultValue and is not written. A message with no tag 7 then
        /// leaves the "" set by the constructor in place.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string content
        {
            get { return __Hitfix0_get_content == null ? _content : __Hitfix0_get_content.Invoke (__Hitfix_xluaStateTable); }
            set {
                if (__Hitfix0_set_content != null)
                    __Hitfix0_set_content.Invoke (__Hitfix_xluaStateTable, value);
                else
                    _content = value;
            }
        }
        
        private bool _bauto = default(bool);
        /// <summary>
        /// False matches the DefaultValue and is omitted; true is written as varint 1 under tag 8.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"bauto", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool bauto
        {
            get { return __Hitfix0_get_bauto == null ? _bauto : __Hitfix0_get_bauto.Invoke (__Hitfix_xluaStateTable); }
            set {
                if (__Hitfix0_set_bauto != null)
                    __Hitfix0_set_bauto.Invoke (__Hitfix_xluaStateTable, value);
                else
                    _bauto = value;
            }
        }
        /// <summary>
        /// Starts null; Extensible.GetExtensionObject fills it through the ref argument the first
        /// time storage is asked for with createIfMissing true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// With createIfMissing false, this returns null while nothing is stored. With true, the
        /// helper creates the store in extensionObject and returns it.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { 
            if (__Hitfix0_GetExtensionObject != null)
                return __Hitfix0_GetExtensionObject.Invoke (__Hitfix_xluaStateTable, createIfMissing);
            else
                return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        private XLua.LuaTable __Hitfix_xluaStateTable;

		/// <summary>
		/// These slots are static, so a non-null slot changes the matching member on every instance
		/// at once; while one is null, that member keeps its plain field behaviour.
		/// </summary>
		private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
		private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
		private static XLua.__Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;
		private static XLua.__Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;
		private static XLua.__Gen_Hotfix_Delegate1237 __Hitfix0_get_id2;
		private static XLua.__Gen_Hotfix_Delegate1238 __Hitfix0_set_id2;
		private static XLua.__Gen_Hotfix_Delegate1271 __Hitfix0_get_type;
		private static XLua.__Gen_Hotfix_Delegate1272 __Hitfix0_set_type;
		private static XLua.__Gen_Hotfix_Delegate1048 __Hitfix0_get_media_type;
		private static XLua.__Gen_Hotfix_Delegate1063 __Hitfix0_set_media_type;
		private static XLua.__Gen_Hotfix_Delegate331 __Hitfix0_get_mediaid;
		private static XLua.__Gen_Hotfix_Delegate332 __Hitfix0_set_mediaid;
		private static XLua.__Gen_Hotfix_Delegate82 __Hitfix0_get_time;
		private static XLua.__Gen_Hotfix_Delegate65 __Hitfix0_set_time;
		private static XLua.__Gen_Hotfix_Delegate51 __Hitfix0_get_content;
		private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set_content;
		private static XLua.__Gen_Hotfix_Delegate52 __Hitfix0_get_bauto;
		private static XLua.__Gen_Hotfix_Delegate53 __Hitfix0_set_bauto;
    }
}
