/*
 * Holds a protobuf-net reply to a search: two packet ids, a repeated list of MEDIA_INFO entries,
 * the echoed text, mode and media kind, and a result code. Each property, and the extension hook,
 * first checks its own static XLua delegate slot. When the slot is non-null, the call goes to the
 * delegate with the Lua table the constructor stored; otherwise the private field is used. The
 * list has only a getter, so both callers and protobuf-net fill it in place rather than replacing
 * it.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using UnityEngine;
using XLua;

namespace BELROREN {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketSearchMediaRes")]
    public class CS_PacketSearchMediaRes : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// _content gets no initial value here, so it is null until set. If the constructor slot is
        /// null, the state table stays null too.
        /// </summary>
        public CS_PacketSearchMediaRes()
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
        
        /// <summary>
        /// Readonly, so this instance owns exactly one list for its lifetime; callers clear or add
        /// to it but can never swap it out.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::BELROREN.MEDIA_INFO> _info = new global::System.Collections.Generic.List<global::BELROREN.MEDIA_INFO>();
        /// <summary>
        /// Repeated and not required: an empty list writes nothing. On read, protobuf-net adds each
        /// decoded entry to the list from the getter, so a message with three entries adds three
        /// items. Decoding into an instance that already holds two leaves five.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::BELROREN.MEDIA_INFO> info
        {
            // With a getter delegate present, the returned list replaces _info for both callers
            // and protobuf-net, so decoded entries are added to that list instead.
            get { return __Hitfix0_get_info == null ? _info : __Hitfix0_get_info.Invoke (__Hitfix_xluaStateTable); }
        }
        
        private string _content;
        /// <summary>
        /// Required string with no default: any non-null value, including "", is written under tag
        /// 4.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"mode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
        /// Holds a MEDIA_TYPE despite the name type, matching the request's tag-5 member.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
        
        private global::BELROREN.ret_error_code _res;
        /// <summary>
        /// Required, so the result code is written even when its number is 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::BELROREN.ret_error_code res
        {
            get { return __Hitfix0_get_res == null ? _res : __Hitfix0_get_res.Invoke (__Hitfix_xluaStateTable); }
            set {
                if (__Hitfix0_set_res != null)
                    __Hitfix0_set_res.Invoke (__Hitfix_xluaStateTable, value);
                else
                    _res = value;
            }
        }
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// protobuf-net calls this during reading and writing. Without a delegate, the storage in
        /// extensionObject is created only when createIfMissing is true; otherwise it may return
        /// null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { 
            if (__Hitfix0_GetExtensionObject != null)
                return __Hitfix0_GetExtensionObject.Invoke (__Hitfix_xluaStateTable, createIfMissing);
            else
                return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        /// <summary>
        /// The only per-instance state shared with the delegates; passed as the first argument to
        /// each delegate call.
        /// </summary>
        private XLua.LuaTable __Hitfix_xluaStateTable;

		private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
		private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
		private static XLua.__Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;
		private static XLua.__Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;
		private static XLua.__Gen_Hotfix_Delegate1237 __Hitfix0_get_id2;
		private static XLua.__Gen_Hotfix_Delegate1238 __Hitfix0_set_id2;
		/// <summary>
		/// The list member has a getter slot but no setter slot, matching the property's lack of a
		/// setter.
		/// </summary>
		private static XLua.__Gen_Hotfix_Delegate1270 __Hitfix0_get_info;
		private static XLua.__Gen_Hotfix_Delegate51 __Hitfix0_get_content;
		private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set_content;
		private static XLua.__Gen_Hotfix_Delegate1268 __Hitfix0_get_mode;
		private static XLua.__Gen_Hotfix_Delegate1269 __Hitfix0_set_mode;
		private static XLua.__Gen_Hotfix_Delegate1048 __Hitfix0_get_type;
		private static XLua.__Gen_Hotfix_Delegate1063 __Hitfix0_set_type;
		private static XLua.__Gen_Hotfix_Delegate1239 __Hitfix0_get_res;
		private static XLua.__Gen_Hotfix_Delegate1240 __Hitfix0_set_res;
    }
}
