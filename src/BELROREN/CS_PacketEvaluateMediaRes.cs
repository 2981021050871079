/*
 * Holds the reply message matching an evaluation request: the same ids, evaluation kind, media
 * kind and id, plus a result code, an optional time and text. Each property reads or writes its
 * private field unless its static XLua delegate slot is non-null. In that case the call goes to
 * the delegate with the Lua table the constructor stored for this instance. protobuf-net uses
 * these properties for encoding and decoding, so a delegate present at that moment decides what
 * goes on the wire.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using UnityEngine;
using XLua;

namespace BELROREN {
    /// <summary>
    /// The member tags here are not those of the request: res takes tag 4, which moves media_type
    /// to 5, mediaid to 6, time to 7 and content to 8. Code that maps one message onto the other
    /// must go by name, not tag.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketEvaluateMediaRes")]
    public class CS_PacketEvaluateMediaRes : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// _content is given "" before the constructor delegate runs, so the delegate and any later
        /// reader start with the DefaultValue, not null. Without a constructor delegate, the state
        /// table remains null for every later delegate call.
        /// </summary>
        public CS_PacketEvaluateMediaRes()
        {
            this._content = "";
            if (_c__Hitfix0_ctor != null)
                __Hitfix_xluaStateTable = _c__Hitfix0_ctor.Invoke (this);
        }

        private global::BELROREN.PacketID _id1;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::BELROREN.PacketID id1
        {
            // Reads bypass _id1 whenever the getter slot is set, even if the setter slot is null
            // and writes still land in _id1.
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
        
        private global::BELROREN.ret_error_code _res;
        /// <summary>
        /// Required, so the result code is always written, including a code whose number is 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
        
        private global::BELROREN.MEDIA_TYPE _media_type;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"media_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
        /// Plain varint of the unsigned value: 1 takes one byte and 128 takes two, 0x80 0x01.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"mediaid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
        /// Fixed four bytes when present. Because it is optional with default 0, a zero time is
        /// dropped and comes back as the initializer's 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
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
        /// An empty string equals the DefaultValue and is skipped on write. When tag 8 is absent on
        /// read, the "" from the constructor remains.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
        /// <summary>
        /// Null until protobuf-net asks for extension storage with createIfMissing true, at which
        /// point Extensible.GetExtensionObject creates it through the ref argument.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { 
            if (__Hitfix0_GetExtensionObject != null)
                return __Hitfix0_GetExtensionObject.Invoke (__Hitfix_xluaStateTable, createIfMissing);
            else
                return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        /// <summary>
        /// Set once by the constructor and passed as the first argument of every delegate call on
        /// this instance.
        /// </summary>
        private XLua.LuaTable __Hitfix_xluaStateTable;

		private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
		private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
		private static XLua.__Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;
		private static XLua.__Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;
		private static XLua.__Gen_Hotfix_Delegate1237 __Hitfix0_get_id2;
		private static XLua.__Gen_Hotfix_Delegate1238 __Hitfix0_set_id2;
		private static XLua.__Gen_Hotfix_Delegate1271 __Hitfix0_get_type;
		private static XLua.__Gen_Hotfix_Delegate1272 __Hitfix0_set_type;
		private static XLua.__Gen_Hotfix_Delegate1239 __Hitfix0_get_res;
		private static XLua.__Gen_Hotfix_Delegate1240 __Hitfix0_set_res;
		private static XLua.__Gen_Hotfix_Delegate1048 __Hitfix0_get_media_type;
		private static XLua.__Gen_Hotfix_Delegate1063 __Hitfix0_set_media_type;
		private static XLua.__Gen_Hotfix_Delegate331 __Hitfix0_get_mediaid;
		private static XLua.__Gen_Hotfix_Delegate332 __Hitfix0_set_mediaid;
		private static XLua.__Gen_Hotfix_Delegate82 __Hitfix0_get_time;
		private static XLua.__Gen_Hotfix_Delegate65 __Hitfix0_set_time;
		private static XLua.__Gen_Hotfix_Delegate51 __Hitfix0_get_content;
		private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set_content;
    }
}
