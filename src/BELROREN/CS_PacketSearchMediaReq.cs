/*
 * Holds a protobuf-net message with two packet ids, a required string, a mode and a media kind.
 * Each property checks a static XLua delegate slot. When the slot is non-null, the read or write
 * is passed to the delegate with the per-instance Lua table from the constructor; otherwise the
 * private field is used. protobuf-net reads and writes through these properties, so serialization
 * follows the same choice.
 */
using System;
using ProtoBuf;
using UnityEngine;
using XLua;

namespace BELROREN {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketSearchMediaReq")]
    public class CS_PacketSearchMediaReq : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Unlike the evaluation messages, this constructor gives _content no initial value, so
        /// content is null until assigned or read from a message.
        /// </summary>
        public CS_PacketSearchMediaReq()
        {
            if (_c__Hitfix0_ctor != null)
                __Hitfix_xluaStateTable = _c__Hitfix0_ctor.Invoke (this);
        }

        private global::BELROREN.PacketID _id1;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::BELROREN.PacketID id1
        {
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
        
        private string _content;
        /// <summary>
        /// Required and without a DefaultValue, so any non-null string, including "", is written
        /// under tag 3.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
        
        private global::BELROREN.MEDIA_INFO_MODE _mode;
        /// <summary>
        /// Required enum written as a varint of its number, even when that number is 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"mode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::BELROREN.MEDIA_INFO_MODE mode
        {
            get { return __Hitfix0_get_mode == null ? _mode : __Hitfix0_get_mode.Invoke (__Hitfix_xluaStateTable); }
            set {
                if (__Hitfix0_set_mode != null)
                    __Hitfix0_set_mode.Invoke (__Hitfix_xluaStateTable, value);
                else
                    _mode = value;
            }
        }
        
        private global::BELROREN.MEDIA_TYPE _type;
        /// <summary>
        /// This member is called type but holds a MEDIA_TYPE under tag 5, and its delegate slots
        /// use the same delegate types as media_type in the evaluation messages.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::BELROREN.MEDIA_TYPE type
        {
            get { return __Hitfix0_get_type == null ? _type : __Hitfix0_get_type.Invoke (__Hitfix_xluaStateTable); }
            set {
                if (__Hitfix0_set_type != null)
                    __Hitfix0_set_type.Invoke (__Hitfix_xluaStateTable, value);
                else
                    _type = value;
            }
        }
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// A delegate present here replaces the whole extension storage lookup. Without one, the
        /// helper keeps the storage in extensionObject and creates it only when createIfMissing is
        /// true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { 
            if (__Hitfix0_GetExtensionObject != null)
                return __Hitfix0_GetExtensionObject.Invoke (__Hitfix_xluaStateTable, createIfMissing);
            else
                return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        /// <summary>
        /// Obtained from the constructor delegate; null when that slot was null at construction
        /// time.
        /// </summary>
        private XLua.LuaTable __Hitfix_xluaStateTable;

		/// <summary>
		/// Static, so setting any slot changes behaviour for every instance, including ones already
		/// built.
		/// </summary>
		private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
		private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
		private static XLua.__Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;
		private static XLua.__Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;
		private static XLua.__Gen_Hotfix_Delegate1237 __Hitfix0_get_id2;
		private static XLua.__Gen_Hotfix_Delegate1238 __Hitfix0_set_id2;
		private static XLua.__Gen_Hotfix_Delegate51 __Hitfix0_get_content;
		private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set_content;
		private static XLua.__Gen_Hotfix_Delegate1268 __Hitfix0_get_mode;
		private static XLua.__Gen_Hotfix_Delegate1269 __Hitfix0_set_mode;
		private static XLua.__Gen_Hotfix_Delegate1048 __Hitfix0_get_type;
		private static XLua.__Gen_Hotfix_Delegate1063 __Hitfix0_set_type;
    }
}
