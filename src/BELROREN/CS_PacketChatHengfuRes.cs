/*
 * Protocol Buffers response message for protobuf-net with three required fields (two packet
 * identifiers and a ret_error_code result) and seventeen optional fields with tags 4 to 20: eleven
 * ints, one HENGFU_TYPE enum and five strings. The optional fields carry DefaultValue attributes.
 * The constructor sets the backing fields for type and the five strings to those same defaults, so
 * a field left off the wire reads back as its declared default. Every accessor first looks for a
 * static delegate and, when one exists, passes this instance's LuaTable to it instead of using the
 * backing field. The extension lookup follows the same route.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

using XLua;

namespace BELROREN
{
    [Serializable]
    [ProtoContract(Name = "CS_PacketChatHengfuRes")]
    public class CS_PacketChatHengfuRes :  IExtensible
    {
        /// <summary>
        /// Twenty static getter/setter hook pairs, one per serialized property, all null until
        /// assigned; int properties share the Delegate81/Delegate102 signatures and strings the
        /// Delegate51/Delegate54 ones.
        /// </summary>
        private static __Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;
        private static __Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;
        private static __Gen_Hotfix_Delegate1237 __Hitfix0_get_id2;
        private static __Gen_Hotfix_Delegate1238 __Hitfix0_set_id2;
        private static __Gen_Hotfix_Delegate1239 __Hitfix0_get_res;
        private static __Gen_Hotfix_Delegate1240 __Hitfix0_set_res;
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_listcnt;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_listcnt;
        private static __Gen_Hotfix_Delegate1195 __Hitfix0_get_type;
        private static __Gen_Hotfix_Delegate1196 __Hitfix0_set_type;
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_itemcode;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_itemcode;
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_sourcesn;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_sourcesn;
        private static __Gen_Hotfix_Delegate51 __Hitfix0_get_sourcenick;
        private static __Gen_Hotfix_Delegate54 __Hitfix0_set_sourcenick;
        private static __Gen_Hotfix_Delegate51 __Hitfix0_get_content;
        private static __Gen_Hotfix_Delegate54 __Hitfix0_set_content;
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_viplevel;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_viplevel;
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_remainsec;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_remainsec;
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_icon;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_icon;
        private static __Gen_Hotfix_Delegate51 __Hitfix0_get_url;
        private static __Gen_Hotfix_Delegate54 __Hitfix0_set_url;
        private static __Gen_Hotfix_Delegate51 __Hitfix0_get_urlmd5;
        private static __Gen_Hotfix_Delegate54 __Hitfix0_set_urlmd5;
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_channelno;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_channelno;
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_roomno;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_roomno;
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_presentid;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_presentid;
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_presentcnt;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_presentcnt;
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_targetsn;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_targetsn;
        private static __Gen_Hotfix_Delegate51 __Hitfix0_get_targetnick;
        private static __Gen_Hotfix_Delegate54 __Hitfix0_set_targetnick;
        /// <summary>
        /// Backing fields used only while the matching hooks are null; a field keeps what it held
        /// when its hook was assigned and is read again once that hook is cleared.
        /// </summary>
        private PacketID _id1;
        private PacketID2 _id2;
        private ret_error_code _res;
        private int _listcnt;
        private HENGFU_TYPE _type;
        private int _itemcode;
        private int _sourcesn;
        private string _sourcenick;
        private string _content;
        private int _viplevel;
        private int _remainsec;
        private int _icon;
        private string _url;
        private string _urlmd5;
        private int _channelno;
        private int _roomno;
        private int _presentid;
        private int _presentcnt;
        private int _targetsn;
        private string _targetnick;
        /// <summary>
        /// Null unless _c__Hitfix0_ctor existed when this object was constructed; hooks receive it
        /// even when it is null.
        /// </summary>
        private LuaTable __Hitfix_xluaStateTable;
        private IExtension extensionObject;
        private static __Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
        private static __Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;

        /// <summary>
        /// Tags 1 to 3 are required and written on every serialization, whatever their value.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = "id1", DataFormat = DataFormat.TwosComplement)]
        public PacketID id1
        {
          // Getter pattern shared by every property here: a non-null hook wins and is given the
          // table, and only otherwise is the backing field returned.
          get
          {
            LuaTable luaTable = __Hitfix_xluaStateTable;
            if (__Hitfix0_get_id1 != null)
              return __Hitfix0_get_id1(luaTable);
            return _id1;
          }
          // A hooked setter leaves _id1 untouched, so reads stay consistent only while the same
          // hook stays in place.
          set
          {
            if (__Hitfix0_set_id1 != null)
            {
              __Hitfix0_set_id1(__Hitfix_xluaStateTable, value);
            }
            else
            {
              _id1 = value;
            }
          }
        }

        [ProtoMember(2, IsRequired = true, Name = "id2", DataFormat = DataFormat.TwosComplement)]
        public PacketID2 id2
        {
          get
          {
            LuaTable luaTable = __Hitfix_xluaStateTable;
            if (__Hitfix0_get_id2 != null)
              return __Hitfix0_get_id2(luaTable);
            return _id2;
          }
          set
          {
            if (__Hitfix0_set_id2 != null)
            {
              __Hitfix0_set_id2(__Hitfix_xluaStateTable, value);
            }
            else
            {
              _id2 = value;
            }
          }
        }

        /// <summary>
        /// res is an enum sent as its numeric value in a varint; being required, even a zero result
        /// code is written.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = "res", DataFormat = DataFormat.TwosComplement)]
        public ret_error_code res
        {
          get
          {
            LuaTable luaTable = __Hitfix_xluaStateTable;
            if (__Hitfix0_get_res != null)
              return __Hitfix0_get_res(luaTable);
            return _res;
          }
          set
          {
            if (__Hitfix0_set_res != null)
            {
              __Hitfix0_set_res(__Hitfix_xluaStateTable, value);
            }
            else
            {
              _res = value;
            }
          }
        }

        /// <summary>
        /// Optional with default 0: protobuf-net omits the field when it equals 0, and on reading
        /// keeps the constructor's value, so an explicit 0 and an absent field look the same.
        /// listcnt = 3 is written as key byte 0x20 ((4 &lt;&lt; 3) | 0) followed by 0x03.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = "listcnt", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int listcnt
        {
          get
          {
            LuaTable luaTable = __Hitfix_xluaStateTable;
            if (__Hitfix0_get_listcnt != null)
              return __Hitfix0_get_listcnt(luaTable);
            return _listcnt;
          }
          set
          {
            if (__Hitfix0_set_listcnt != null)
            {
              __Hitfix0_set_listcnt(__Hitfix_xluaStateTable, value);
            }
            else
            {
              _listcnt = value;
            }
          }
        }

        /// <summary>
        /// The declared default HENGFU_ITEM is matched by the constructor; the field is omitted
        /// when it equals HENGFU_ITEM, so readers depend on that constructor line to restore it.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = "type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(HENGFU_TYPE.HENGFU_ITEM)]
        public HENGFU_TYPE type
        {
          get
          {
            LuaTable luaTable = __Hitfix_xluaStateTable;
            if (__Hitfix0_get_type != null)
              return __Hitfix0_get_type(luaTable);
            return _type;
          }
          set
          {
            if (__Hitfix0_set_type != null)
            {
              __Hitfix0_set_type(__Hitfix_xluaStateTable, value);
            }
            else
            {
              _type = value;
            }
          }
        }

        /// <summary>
        /// Tags up to 15 need a one-byte key; itemcode = 300 is written as 0x30, then 0xAC 0x02,
        /// because 300 needs two varint bytes.
        /// </summary>
        [ProtoMember(6, IsRequired = false, Name = "itemcode", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int itemcode
        {
          get
          {
            LuaTable luaTable = __Hitfix_xluaStateTable;
            if (__Hitfix0_get_itemcode != null)
              return __Hitfix0_get_itemcode(luaTable);
            return _itemcode;
          }
          set
          {
            if (__Hitfix0_set_itemcode != null)
            {
              __Hitfix0_set_itemcode(__Hitfix_xluaStateTable, value);
            }
            else
            {
              _itemcode = value;
            }
          }
        }

        [ProtoMember(7, IsRequired = false, Name = "sourcesn", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int sourcesn
        {
          get
          {
            LuaTable luaTable = __Hitfix_xluaStateTable;
            if (__Hitfix0_get_sourcesn != null)
              return __Hitfix0_get_sourcesn(luaTable);
            return _sourcesn;
          }
          set
          {
            if (__Hitfix0_set_sourcesn != null)
            {
              __Hitfix0_set_sourcesn(__Hitfix_xluaStateTable, value);
            }
            else
            {
              _sourcesn = value;
            }
          }
        }

        /// <summary>
        /// The "" default here matches the constructor, so an empty string is not sent and an
        /// unsent one reads back as "" rather than null.
        /// </summary>
        [ProtoMember(8, IsRequired = false, Name = "sourcenick", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string sourcenick
        {
          get
          {
            LuaTable luaTable = __Hitfix_xluaStateTable;
            if (__Hitfix0_get_sourcenick != null)
              return __Hitfix0_get_sourcenick(luaTable);
            return _sourcenick;
          }
          set
          {
            if (__Hitfix0_set_sourcenick != null)
            {
              __Hitfix0_set_sourcenick(__Hitfix_xluaStateTable, value);
            }
            else
            {
              _sourcenick = value;
            }
          }
        }

        /// <summary>
        /// content, url, urlmd5 and targetnick follow the same empty-string default rule and are
        /// written as length-prefixed UTF-8 when not empty.
        /// </summary>
        [ProtoMember(9, IsRequired = false, Name = "content", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string content
        {
          get
          {
            LuaTable luaTable = __Hitfix_xluaStateTable;
            if (__Hitfix0_get_content != null)
              return __Hitfix0_get_content(luaTable);
            return _content;
          }
          set
          {
            if (__Hitfix0_set_content != null)
            {
              __Hitfix0_set_content(__Hitfix_xluaStateTable, value);
            }
            else
            {
              _content = value;
            }
          }
        }

        [ProtoMember(10, IsRequired = false, Name = "viplevel", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int viplevel
        {
          get
          {
            LuaTable luaTable = __Hitfix_xluaStateTable;
            if (__Hitfix0_get_viplevel != null)
              return __Hitfix0_get_viplevel(luaTable);
            return _viplevel;
          }
          set
          {
            if (__Hitfix0_set_viplevel != null)
            {
              __Hitfix0_set_viplevel(__Hitfix_xluaStateTable, value);
            }
            else
            {
              _viplevel = value;
            }
          }
        }

        /// <summary>
        /// TwosComplement allows negative values at a cost: remainsec = -1 takes ten varint bytes
        /// after the key byte 0x58 ((11 &lt;&lt; 3) | 0).
        /// </summary>
        [ProtoMember(11, IsRequired = false, Name = "remainsec", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int remainsec
        {
          get
          {
            LuaTable luaTable = __Hitfix_xluaStateTable;
            if (__Hitfix0_get_remainsec != null)
              return __Hitfix0_get_remainsec(luaTable);
            return _remainsec;
          }
          set
          {
            if (__Hitfix0_set_remainsec != null)
            {
              __Hitfix0_set_remainsec(__Hitfix_xluaStateTable, value);
            }
            else
            {
              _remainsec = value;
            }
          }
        }

        [ProtoMember(12, IsRequired = false, Name = "icon", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int icon
        {
          get
          {
            LuaTable luaTable = __Hitfix_xluaStateTable;
            if (__Hitfix0_get_icon != null)
              return __Hitfix0_get_icon(luaTable);
            return _icon;
          }
          set
          {
            if (__Hitfix0_set_icon != null)
            {
              __Hitfix0_set_icon(__Hitfix_xluaStateTable, value);
            }
            else
            {
              _icon = value;
            }
          }
        }

        [ProtoMember(13, IsRequired = false, Name = "url", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string url
        {
          get
          {
            LuaTable luaTable = __Hitfix_xluaStateTable;
            if (__Hitfix0_get_url != null)
              return __Hitfix0_get_url(luaTable);
            return _url;
          }
          set
          {
            if (__Hitfix0_set_url != null)
            {
              __Hitfix0_set_url(__Hitfix_xluaStateTable, value);
            }
            else
            {
              _url = value;
            }
          }
        }

        [ProtoMember(14, IsRequired = false, Name = "urlmd5", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string urlmd5
        {
          get
          {
            LuaTable luaTable = __Hitfix_xluaStateTable;
            if (__Hitfix0_get_urlmd5 != null)
              return __Hitfix0_get_urlmd5(luaTable);
            return _urlmd5;
          }
          set
          {
            if (__Hitfix0_set_urlmd5 != null)
            {
              __Hitfix0_set_urlmd5(__Hitfix_xluaStateTable, value);
            }
            else
            {
              _urlmd5 = value;
            }
          }
        }

        [ProtoMember(15, IsRequired = false, Name = "channelno", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int channelno
        {
          get
          {
            LuaTable luaTable = __Hitfix_xluaStateTable;
            if (__Hitfix0_get_channelno != null)
              return __Hitfix0_get_channelno(luaTable);
            return _channelno;
          }
          set
          {
            if (__Hitfix0_set_channelno != null)
            {
              __Hitfix0_set_channelno(__Hitfix_xluaStateTable, value);
            }
            else
            {
              _channelno = value;
            }
          }
        }

        /// <summary>
        /// From tag 16 on, keys need two varint bytes: roomno = 5 is written as 0x80 0x01 0x05.
        /// </summary>
        [ProtoMember(16, IsRequired = false, Name = "roomno", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int roomno
        {
          get
          {
            LuaTable luaTable = __Hitfix_xluaStateTable;
            if (__Hitfix0_get_roomno != null)
              return __Hitfix0_get_roomno(luaTable);
            return _roomno;
          }
          set
          {
            if (__Hitfix0_set_roomno != null)
            {
              __Hitfix0_set_roomno(__Hitfix_xluaStateTable, value);
            }
            else
            {
              _roomno = value;
            }
          }
        }

        [ProtoMember(17, IsRequired = false, Name = "presentid", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int presentid
        {
          get
          {
            LuaTable luaTable = __Hitfix_xluaStateTable;
            if (__Hitfix0_get_presentid != null)
              return __Hitfix0_get_presentid(luaTable);
            return _presentid;
          }
          set
          {
            if (__Hitfix0_set_presentid != null)
            {
              __Hitfix0_set_presentid(__Hitfix_xluaStateTable, value);
            }
            else
            {
              _presentid = value;
            }
          }
        }

        [ProtoMember(18, IsRequired = false, Name = "presentcnt", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int presentcnt
        {
          get
          {
            LuaTable luaTable = __Hitfix_xluaStateTable;
            if (__Hitfix0_get_presentcnt != null)
              return __Hitfix0_get_presentcnt(luaTable);
            return _presentcnt;
          }
          set
          {
            if (__Hitfix0_set_presentcnt != null)
            {
              __Hitfix0_set_presentcnt(__Hitfix_xluaStateTable, value);
            }
            else
            {
              _presentcnt = value;
            }
          }
        }

        /// <summary>
        /// Like the other optional ints, a value of 0 is never sent.
        /// </summary>
        [ProtoMember(19, IsRequired = false, Name = "targetsn", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int targetsn
        {
          get
          {
            LuaTable luaTable = __Hitfix_xluaStateTable;
            if (__Hitfix0_get_targetsn != null)
              return __Hitfix0_get_targetsn(luaTable);
            return _targetsn;
          }
          set
          {
            if (__Hitfix0_set_targetsn != null)
            {
              __Hitfix0_set_targetsn(__Hitfix_xluaStateTable, value);
            }
            else
            {
              _targetsn = value;
            }
          }
        }

        /// <summary>
        /// Field 20 with wire type 2 has key 162, so targetnick = "ab" is written as 0xA2 0x01 0x02
        /// followed by the two bytes.
        /// </summary>
        [ProtoMember(20, IsRequired = false, Name = "targetnick", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string targetnick
        {
          get
          {
            LuaTable luaTable = __Hitfix_xluaStateTable;
            if (__Hitfix0_get_targetnick != null)
              return __Hitfix0_get_targetnick(luaTable);
            return _targetnick;
          }
          set
          {
            if (__Hitfix0_set_targetnick != null)
            {
              __Hitfix0_set_targetnick(__Hitfix_xluaStateTable, value);
            }
            else
            {
              _targetnick = value;
            }
          }
        }

        /// <summary>
        /// Defaults are set before the constructor hook runs, so a hook given this object already
        /// sees HENGFU_ITEM and empty strings; int fields stay 0, matching their DefaultValue(0).
        /// </summary>
        public CS_PacketChatHengfuRes()
        {
            _type = HENGFU_TYPE.HENGFU_ITEM;
            _sourcenick = string.Empty;
            _content = string.Empty;
            _url = string.Empty;
            _urlmd5 = string.Empty;
            _targetnick = string.Empty;
            if (_c__Hitfix0_ctor != null)
            {
                __Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
            }
        }

        /// <summary>
        /// A non-null hook answers instead of the local store; otherwise extensionObject is created
        /// on demand when createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            LuaTable luaTable = __Hitfix_xluaStateTable;
            if (__Hitfix0_GetExtensionObject != null)
                return __Hitfix0_GetExtensionObject(luaTable, createIfMissing);
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
