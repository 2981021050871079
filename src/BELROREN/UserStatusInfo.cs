/*
 * Holds a user's live status for protobuf-net: a required user id and status, plus the optional
 * channel, room number, kind and name, seconds remaining and a room music id. Each property reads
 * or writes its backing field unless its static __Hitfix0 delegate is set; in that case the call
 * goes to the delegate together with this instance's XLua.LuaTable. That table is assigned only in
 * the constructor, and only if _c__Hitfix0_ctor is already set. Since all the delegates are
 * static, setting one affects every UserStatusInfo instance but not MEDIA_INFO, which has its own
 * fields.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace BELROREN
{

    [global::ProtoBuf.ProtoContract(Name = @"UserStatusInfo")]
    [global::System.Serializable]
    public class UserStatusInfo : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// No initializer; a new instance holds 0 and it is written because tag 1 is required.
        /// </summary>
        private int _usersn;

        /// <summary>
        /// Starts at the enum's zero value; tag 2 is required, so it is always written, whatever
        /// its value.
        /// </summary>
        private USER_STATUS _status;

        private int _channelno = default(int);

        private int _roomno = default(int);

        /// <summary>
        /// With no initializer, this starts at the enum's zero value, while the property declares
        /// ROOMKIND_NORMAL as its default. protobuf-net compares against ROOMKIND_NORMAL when
        /// deciding whether to omit tag 5.
        /// </summary>
        private ROOMKIND _roomkind;

        private string _roomname = string.Empty;

        /// <summary>
        /// A plain int with no range check; zero is not written.
        /// </summary>
        private int _remainsec = default(int);

        private int _roommusicid = default(int);

        /// <summary>
        /// Required varint tag 1; a negative id takes ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"usersn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int usersn
        {
            get
            {
                if (__Hitfix0_get_usersn != null)
                {
                    return __Hitfix0_get_usersn.Invoke(__Hitfix_xluaStateTable);
                }
                return _usersn;
            }

            set
            {
                if (__Hitfix0_set_usersn != null)
                {
                    __Hitfix0_set_usersn.Invoke(__Hitfix_xluaStateTable, value);
                    return;
                }
                _usersn = value;
            }
        }

        /// <summary>
        /// Required enum tag 2 with no DefaultValue, so it is never skipped.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public USER_STATUS status
        {
            get
            {
                if (__Hitfix0_get_status != null)
                {
                    return __Hitfix0_get_status.Invoke(__Hitfix_xluaStateTable);
                }
                return _status;
            }

            // With __Hitfix0_set_status set, _status is left unchanged and the getter shows the
            // new value only if its own delegate is also set.
            set
            {
                if (__Hitfix0_set_status != null)
                {
                    __Hitfix0_set_status.Invoke(__Hitfix_xluaStateTable, value);
                    return;
                }
                _status = value;
            }
        }

        /// <summary>
        /// Optional int tags 3 and 4; a value of 0 is not sent, so a receiver cannot tell "0" from
        /// "not set".
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"channelno", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int channelno
        {
            get
            {
                if (__Hitfix0_get_channelno != null)
                {
                    return __Hitfix0_get_channelno.Invoke(__Hitfix_xluaStateTable);
                }
                return _channelno;
            }

            set
            {
                if (__Hitfix0_set_channelno != null)
                {
                    __Hitfix0_set_channelno.Invoke(__Hitfix_xluaStateTable, value);
                    return;
                }
                _channelno = value;
            }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"roomno", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int roomno
        {
            get
            {
                if (__Hitfix0_get_roomno != null)
                {
                    return __Hitfix0_get_roomno.Invoke(__Hitfix_xluaStateTable);
                }
                return _roomno;
            }

            set
            {
                if (__Hitfix0_set_roomno != null)
                {
                    __Hitfix0_set_roomno.Invoke(__Hitfix_xluaStateTable, value);
                    return;
                }
                _roomno = value;
            }
        }

        /// <summary>
        /// A value equal to ROOMKIND_NORMAL is not written, and a message without tag 5 leaves
        /// _roomkind at its starting value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"roomkind", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(ROOMKIND.ROOMKIND_NORMAL)]
        public ROOMKIND roomkind
        {
            get
            {
                if (__Hitfix0_get_roomkind != null)
                {
                    return __Hitfix0_get_roomkind.Invoke(__Hitfix_xluaStateTable);
                }
                return _roomkind;
            }

            set
            {
                if (__Hitfix0_set_roomkind != null)
                {
                    __Hitfix0_set_roomkind.Invoke(__Hitfix_xluaStateTable, value);
                    return;
                }
                _roomkind = value;
            }
        }

        /// <summary>
        /// Length-delimited string; "" is omitted and null is stored as-is.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"roomname", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string roomname
        {
            get
            {
                if (__Hitfix0_get_roomname != null)
                {
                    return __Hitfix0_get_roomname.Invoke(__Hitfix_xluaStateTable);
                }
                return _roomname;
            }

            set
            {
                if (__Hitfix0_set_roomname != null)
                {
                    __Hitfix0_set_roomname.Invoke(__Hitfix_xluaStateTable, value);
                    return;
                }
                _roomname = value;
            }
        }

        /// <summary>
        /// Stored exactly as set; nothing in this class counts it down over time.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"remainsec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int remainsec
        {
            get
            {
                if (__Hitfix0_get_remainsec != null)
                {
                    return __Hitfix0_get_remainsec.Invoke(__Hitfix_xluaStateTable);
                }
                return _remainsec;
            }

            set
            {
                if (__Hitfix0_set_remainsec != null)
                {
                    __Hitfix0_set_remainsec.Invoke(__Hitfix_xluaStateTable, value);
                    return;
                }
                _remainsec = value;
            }
        }

        /// <summary>
        /// Optional int tag 8, with the same omit-on-zero rule as the other ints.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"roommusicid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int roommusicid
        {
            get
            {
                if (__Hitfix0_get_roommusicid != null)
                {
                    return __Hitfix0_get_roommusicid.Invoke(__Hitfix_xluaStateTable);
                }
                return _roommusicid;
            }

            set
            {
                if (__Hitfix0_set_roommusicid != null)
                {
                    __Hitfix0_set_roommusicid.Invoke(__Hitfix_xluaStateTable, value);
                    return;
                }
                _roommusicid = value;
            }
        }

        /// <summary>
        /// Filled lazily with fields whose tags are not declared here, so they can be written back
        /// out.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Reached only through IExtensible; with createIfMissing false it can return null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (__Hitfix0_GetExtensionObject != null)
            {
                return __Hitfix0_GetExtensionObject.Invoke(__Hitfix_xluaStateTable, createIfMissing);
            }
            else
            {
                // Creates the extension object only when createIfMissing is true, and stores it in
                // extensionObject through the ref.
                return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }
        }

        /// <summary>
        /// Null unless the constructor delegate was set when this instance was built; every
        /// accessor delegate receives it.
        /// </summary>
        private XLua.LuaTable __Hitfix_xluaStateTable;

        private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;

        /// <summary>
        /// Any table the constructor delegate returns is bound for this instance's lifetime.
        /// </summary>
        public UserStatusInfo()
        {
            if (_c__Hitfix0_ctor != null)
            {
                __Hitfix_xluaStateTable = _c__Hitfix0_ctor.Invoke(this);
            }
        }

        /// <summary>
        /// These delegate types match those used in MEDIA_INFO, but the fields are static per
        /// class, so setting them here has no effect there.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;

        private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_usersn;

        private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_usersn;

        /// <summary>
        /// The USER_STATUS pair has its own types, 1187 and 1188.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate1187 __Hitfix0_get_status;

        private static XLua.__Gen_Hotfix_Delegate1188 __Hitfix0_set_status;

        private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_channelno;

        private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_channelno;

        private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_roomno;

        private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_roomno;

        /// <summary>
        /// roomkind's getter and setter types differ from each other, 1129 and 1019.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate1129 __Hitfix0_get_roomkind;

        private static XLua.__Gen_Hotfix_Delegate1019 __Hitfix0_set_roomkind;

        private static XLua.__Gen_Hotfix_Delegate51 __Hitfix0_get_roomname;

        private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set_roomname;

        private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_remainsec;

        private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_remainsec;

        /// <summary>
        /// The last pair, like all the int ones, uses Delegate81 and Delegate102.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_roommusicid;

        private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_roommusicid;
    }

}
