/*
 * Defines protobuf-net message contracts for invite-task list, task info, task claim and room chat
 * exchanges, and each class lets an xLua hotfix layer take over its members. At construction, a
 * class-wide static constructor delegate, if one is set, returns a Lua table that is stored on
 * that instance. Every getter, setter and the extension lookup checks two things before running
 * the Lua delegate: that the instance's table is non-null and that the matching static delegate is
 * non-null. Otherwise they use the plain C# backing field. The constructor hook must therefore be
 * set before an object is built, or that object never routes to Lua.
 */
namespace BELROREN
{
    /// <summary>
    /// List reply message: two packet identifiers, a page number and a repeated list of friend
    /// entries.
    /// </summary>
    [System.Serializable, ProtoBuf.ProtoContract(Name=@"CS_PacketInviteMaskListRes")]
    public class CS_PacketInviteMaskListRes : ProtoBuf.IExtensible
    {
        /// <summary>
        /// Backing store that is read and written only while the instance is not hooked for this
        /// member.
        /// </summary>
        private PacketID _id1;
        /// <summary>
        /// IsRequired makes protobuf-net write the field even when it holds the default value.
        /// TwosComplement encodes it as a plain varint without zigzag: 300 takes two bytes, and any
        /// negative value takes ten.
        /// </summary>
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {  
            // Both checks are needed. If the instance has a Lua table but __Hitfix0_get_id1 is
            // null, the getter still returns _id1, so a hook can be added or removed per member
            // without touching the others.
            get { return __Hitfix_xluaStateTable != null && __Hitfix0_get_id1 != null ? __Hitfix0_get_id1(__Hitfix_xluaStateTable) : _id1;}
           // When the hook is active, the value goes only to Lua and _id1 keeps its old contents.
           // If the static delegate is later cleared, the getter exposes that stale field value,
           // not the last value assigned.
           set { if(__Hitfix_xluaStateTable!=null&&__Hitfix0_set_id1!=null){ __Hitfix0_set_id1(__Hitfix_xluaStateTable,value);}else{_id1 = value;}}
        }

        private PacketID2 _id2;
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {  
            get { return __Hitfix_xluaStateTable != null && __Hitfix0_get_id2 != null ? __Hitfix0_get_id2(__Hitfix_xluaStateTable) : _id2;}
           set { if(__Hitfix_xluaStateTable!=null&&__Hitfix0_set_id2!=null){ __Hitfix0_set_id2(__Hitfix_xluaStateTable,value);}else{_id2 = value;}}
        }

        /// <summary>
        /// Page index carried in the reply. The class applies no range check, so zero and negative
        /// values pass through and are encoded as varints.
        /// </summary>
        private int _page;
        [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"page", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int page
        {  
            get { return __Hitfix_xluaStateTable != null && __Hitfix0_get_page != null ? __Hitfix0_get_page(__Hitfix_xluaStateTable) : _page;}
           set { if(__Hitfix_xluaStateTable!=null&&__Hitfix0_set_page!=null){ __Hitfix0_set_page(__Hitfix_xluaStateTable,value);}else{_page = value;}}
        }

        /// <summary>
        /// Readonly with no property setter, so contents change only by adding to or removing from
        /// the list the getter returns. It starts empty, never null, on the C# path.
        /// </summary>
        private readonly System.Collections.Generic.List<BELROREN.FriendInfo> _userinfo = new System.Collections.Generic.List<BELROREN.FriendInfo>();
        [ProtoBuf.ProtoMember(4, Name=@"userinfo", DataFormat = ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<BELROREN.FriendInfo> userinfo
        {  
            // While hooked, callers get whatever list Lua returns instead of _userinfo, so
            // additions made through this property then land in that list and not in the backing
            // field.
            get { return __Hitfix_xluaStateTable != null && __Hitfix0_get_userinfo != null ? __Hitfix0_get_userinfo(__Hitfix_xluaStateTable) : _userinfo;}
          
        }

        /// <summary>
        /// Lazily created holder for protobuf extension data. It stays null until
        /// GetExtensionObject is called with createIfMissing true.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Explicit interface implementation used by protobuf-net. On the unhooked path,
		/// Extensible.GetExtensionObject fills extensionObject through the ref argument on first
		/// demand and returns the same holder after that.
		/// </summary>
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return __Hitfix_xluaStateTable != null && __Hitfix0_GetExtensionObject != null ? __Hitfix0_GetExtensionObject(__Hitfix_xluaStateTable, createIfMissing) : ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    
/// <summary>
/// Per-instance Lua state. It is set only in the constructor and stays null when no constructor
/// hook existed at that moment, which disables every hook for this object for its whole lifetime.
/// </summary>
private XLua.LuaTable __Hitfix_xluaStateTable;
/// <summary>
/// Static and shared by every instance of this class. Nothing in the class assigns it, so while it
/// stays null no instance gets a Lua table.
/// </summary>
private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
		/// <summary>
		/// The constructor passes the half-built object to Lua. Field initializers such as the
		/// empty lists have already run by then, so Lua can see them.
		/// </summary>
		public CS_PacketInviteMaskListRes () {
		if (_c__Hitfix0_ctor!= null) {
__Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
		}
		}

/// <summary>
/// Static member hooks are shared across all instances and are never assigned here. Each applies
/// only to objects that also received a Lua table at construction.
/// </summary>
private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
private static XLua.__Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;
private static XLua.__Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;
private static XLua.__Gen_Hotfix_Delegate1237 __Hitfix0_get_id2;
private static XLua.__Gen_Hotfix_Delegate1238 __Hitfix0_set_id2;
private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_page;
private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_page;
private static XLua.__Gen_Hotfix_Delegate499 __Hitfix0_get_userinfo;
    }

    /// <summary>
    /// Request with only the two packet identifiers and no payload, so its hook set covers just
    /// id1, id2 and the extension lookup.
    /// </summary>
    [System.Serializable, ProtoBuf.ProtoContract(Name=@"CS_PacketInviteMaskTaskInfoReq")]
    public class CS_PacketInviteMaskTaskInfoReq : ProtoBuf.IExtensible
    {
        private PacketID _id1;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {  
            get { return __Hitfix_xluaStateTable != null && __Hitfix0_get_id1 != null ? __Hitfix0_get_id1(__Hitfix_xluaStateTable) : _id1;}
           set { if(__Hitfix_xluaStateTable!=null&&__Hitfix0_set_id1!=null){ __Hitfix0_set_id1(__Hitfix_xluaStateTable,value);}else{_id1 = value;}}
        }

        private PacketID2 _id2;
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {  
            get { return __Hitfix_xluaStateTable != null && __Hitfix0_get_id2 != null ? __Hitfix0_get_id2(__Hitfix_xluaStateTable) : _id2;}
           set { if(__Hitfix_xluaStateTable!=null&&__Hitfix0_set_id2!=null){ __Hitfix0_set_id2(__Hitfix_xluaStateTable,value);}else{_id2 = value;}}
        }

        private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return __Hitfix_xluaStateTable != null && __Hitfix0_GetExtensionObject != null ? __Hitfix0_GetExtensionObject(__Hitfix_xluaStateTable, createIfMissing) : ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    
private XLua.LuaTable __Hitfix_xluaStateTable;
private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
		public CS_PacketInviteMaskTaskInfoReq () {
		if (_c__Hitfix0_ctor!= null) {
__Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
		}
		}

private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
private static XLua.__Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;
private static XLua.__Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;
private static XLua.__Gen_Hotfix_Delegate1237 __Hitfix0_get_id2;
private static XLua.__Gen_Hotfix_Delegate1238 __Hitfix0_set_id2;
    }

    /// <summary>
    /// Task info reply carrying two repeated int lists beside the identifiers.
    /// </summary>
    [System.Serializable, ProtoBuf.ProtoContract(Name=@"CS_PacketInviteMaskTaskInfoRes")]
    public class CS_PacketInviteMaskTaskInfoRes : ProtoBuf.IExtensible
    {
        private PacketID _id1;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {  
            get { return __Hitfix_xluaStateTable != null && __Hitfix0_get_id1 != null ? __Hitfix0_get_id1(__Hitfix_xluaStateTable) : _id1;}
           set { if(__Hitfix_xluaStateTable!=null&&__Hitfix0_set_id1!=null){ __Hitfix0_set_id1(__Hitfix_xluaStateTable,value);}else{_id1 = value;}}
        }

        private PacketID2 _id2;
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {  
            get { return __Hitfix_xluaStateTable != null && __Hitfix0_get_id2 != null ? __Hitfix0_get_id2(__Hitfix_xluaStateTable) : _id2;}
           set { if(__Hitfix_xluaStateTable!=null&&__Hitfix0_set_id2!=null){ __Hitfix0_set_id2(__Hitfix_xluaStateTable,value);}else{_id2 = value;}}
        }

        /// <summary>
        /// Repeated field 3. Nothing here ties its length or order to process, so any pairing
        /// between the two lists depends on the code that fills them.
        /// </summary>
        private readonly System.Collections.Generic.List<int> _taskid = new System.Collections.Generic.List<int>();
        [ProtoBuf.ProtoMember(3, Name=@"taskid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public System.Collections.Generic.List<int> taskid
        {  
            get { return __Hitfix_xluaStateTable != null && __Hitfix0_get_taskid != null ? __Hitfix0_get_taskid(__Hitfix_xluaStateTable) : _taskid;}
          
        }

        /// <summary>
        /// Repeated field 4, with the same readonly, non-null-by-default rules as taskid.
        /// </summary>
        private readonly System.Collections.Generic.List<int> _process = new System.Collections.Generic.List<int>();
        [ProtoBuf.ProtoMember(4, Name=@"process", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public System.Collections.Generic.List<int> process
        {  
            get { return __Hitfix_xluaStateTable != null && __Hitfix0_get_process != null ? __Hitfix0_get_process(__Hitfix_xluaStateTable) : _process;}
          
        }

        private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return __Hitfix_xluaStateTable != null && __Hitfix0_GetExtensionObject != null ? __Hitfix0_GetExtensionObject(__Hitfix_xluaStateTable, createIfMissing) : ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    
private XLua.LuaTable __Hitfix_xluaStateTable;
private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
		public CS_PacketInviteMaskTaskInfoRes () {
		if (_c__Hitfix0_ctor!= null) {
__Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
		}
		}

private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
private static XLua.__Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;
private static XLua.__Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;
private static XLua.__Gen_Hotfix_Delegate1237 __Hitfix0_get_id2;
private static XLua.__Gen_Hotfix_Delegate1238 __Hitfix0_set_id2;
private static XLua.__Gen_Hotfix_Delegate255 __Hitfix0_get_taskid;
/// <summary>
/// Shares one delegate type with the taskid getter because both return a List of int, but it is a
/// separate field, so the two lists can be hooked independently.
/// </summary>
private static XLua.__Gen_Hotfix_Delegate255 __Hitfix0_get_process;
    }

    /// <summary>
    /// Request naming a single task by integer id in field 3.
    /// </summary>
    [System.Serializable, ProtoBuf.ProtoContract(Name=@"CS_PacketInviteMaskTaskGetReq")]
    public class CS_PacketInviteMaskTaskGetReq : ProtoBuf.IExtensible
    {
        private PacketID _id1;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {  
            get { return __Hitfix_xluaStateTable != null && __Hitfix0_get_id1 != null ? __Hitfix0_get_id1(__Hitfix_xluaStateTable) : _id1;}
           set { if(__Hitfix_xluaStateTable!=null&&__Hitfix0_set_id1!=null){ __Hitfix0_set_id1(__Hitfix_xluaStateTable,value);}else{_id1 = value;}}
        }

        private PacketID2 _id2;
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {  
            get { return __Hitfix_xluaStateTable != null && __Hitfix0_get_id2 != null ? __Hitfix0_get_id2(__Hitfix_xluaStateTable) : _id2;}
           set { if(__Hitfix_xluaStateTable!=null&&__Hitfix0_set_id2!=null){ __Hitfix0_set_id2(__Hitfix_xluaStateTable,value);}else{_id2 = value;}}
        }

        /// <summary>
        /// Single required int here, unlike the repeated taskid list in the info reply. Zero is
        /// still written because of IsRequired.
        /// </summary>
        private int _taskid;
        [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"taskid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int taskid
        {  
            get { return __Hitfix_xluaStateTable != null && __Hitfix0_get_taskid != null ? __Hitfix0_get_taskid(__Hitfix_xluaStateTable) : _taskid;}
           set { if(__Hitfix_xluaStateTable!=null&&__Hitfix0_set_taskid!=null){ __Hitfix0_set_taskid(__Hitfix_xluaStateTable,value);}else{_taskid = value;}}
        }

        private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return __Hitfix_xluaStateTable != null && __Hitfix0_GetExtensionObject != null ? __Hitfix0_GetExtensionObject(__Hitfix_xluaStateTable, createIfMissing) : ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    
private XLua.LuaTable __Hitfix_xluaStateTable;
private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
		public CS_PacketInviteMaskTaskGetReq () {
		if (_c__Hitfix0_ctor!= null) {
__Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
		}
		}

private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
private static XLua.__Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;
private static XLua.__Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;
private static XLua.__Gen_Hotfix_Delegate1237 __Hitfix0_get_id2;
private static XLua.__Gen_Hotfix_Delegate1238 __Hitfix0_set_id2;
private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_taskid;
private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_taskid;
    }

    /// <summary>
    /// Reply to the task request: it echoes the task id and adds a result code in field 4.
    /// </summary>
    [System.Serializable, ProtoBuf.ProtoContract(Name=@"CS_PacketInviteMaskTaskGetRes")]
    public class CS_PacketInviteMaskTaskGetRes : ProtoBuf.IExtensible
    {
        private PacketID _id1;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {  
            get { return __Hitfix_xluaStateTable != null && __Hitfix0_get_id1 != null ? __Hitfix0_get_id1(__Hitfix_xluaStateTable) : _id1;}
           set { if(__Hitfix_xluaStateTable!=null&&__Hitfix0_set_id1!=null){ __Hitfix0_set_id1(__Hitfix_xluaStateTable,value);}else{_id1 = value;}}
        }

        private PacketID2 _id2;
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {  
            get { return __Hitfix_xluaStateTable != null && __Hitfix0_get_id2 != null ? __Hitfix0_get_id2(__Hitfix_xluaStateTable) : _id2;}
           set { if(__Hitfix_xluaStateTable!=null&&__Hitfix0_set_id2!=null){ __Hitfix0_set_id2(__Hitfix_xluaStateTable,value);}else{_id2 = value;}}
        }

        private int _taskid;
        [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"taskid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int taskid
        {  
            get { return __Hitfix_xluaStateTable != null && __Hitfix0_get_taskid != null ? __Hitfix0_get_taskid(__Hitfix_xluaStateTable) : _taskid;}
           set { if(__Hitfix_xluaStateTable!=null&&__Hitfix0_set_taskid!=null){ __Hitfix0_set_taskid(__Hitfix_xluaStateTable,value);}else{_taskid = value;}}
        }

        /// <summary>
        /// Enum result that is encoded as its underlying integer varint. Unhooked, it defaults to
        /// the enum's zero value until assigned.
        /// </summary>
        private ret_error_code _res;
        [ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"res", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public ret_error_code res
        {  
            get { return __Hitfix_xluaStateTable != null && __Hitfix0_get_res != null ? __Hitfix0_get_res(__Hitfix_xluaStateTable) : _res;}
           set { if(__Hitfix_xluaStateTable!=null&&__Hitfix0_set_res!=null){ __Hitfix0_set_res(__Hitfix_xluaStateTable,value);}else{_res = value;}}
        }

        private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return __Hitfix_xluaStateTable != null && __Hitfix0_GetExtensionObject != null ? __Hitfix0_GetExtensionObject(__Hitfix_xluaStateTable, createIfMissing) : ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    
private XLua.LuaTable __Hitfix_xluaStateTable;
private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
		public CS_PacketInviteMaskTaskGetRes () {
		if (_c__Hitfix0_ctor!= null) {
__Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
		}
		}

private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
private static XLua.__Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;
private static XLua.__Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;
private static XLua.__Gen_Hotfix_Delegate1237 __Hitfix0_get_id2;
private static XLua.__Gen_Hotfix_Delegate1238 __Hitfix0_set_id2;
private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_taskid;
private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_taskid;
private static XLua.__Gen_Hotfix_Delegate1239 __Hitfix0_get_res;
private static XLua.__Gen_Hotfix_Delegate1240 __Hitfix0_set_res;
    }

    /// <summary>
    /// Chat-style request carrying a text body and an integer kind.
    /// </summary>
    [System.Serializable, ProtoBuf.ProtoContract(Name=@"CS_PacketBabyRoomTalkReq")]
    public class CS_PacketBabyRoomTalkReq : ProtoBuf.IExtensible
    {
        private PacketID _id1;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {  
            get { return __Hitfix_xluaStateTable != null && __Hitfix0_get_id1 != null ? __Hitfix0_get_id1(__Hitfix_xluaStateTable) : _id1;}
           set { if(__Hitfix_xluaStateTable!=null&&__Hitfix0_set_id1!=null){ __Hitfix0_set_id1(__Hitfix_xluaStateTable,value);}else{_id1 = value;}}
        }

        private PacketID2 _id2;
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {  
            get { return __Hitfix_xluaStateTable != null && __Hitfix0_get_id2 != null ? __Hitfix0_get_id2(__Hitfix_xluaStateTable) : _id2;}
           set { if(__Hitfix_xluaStateTable!=null&&__Hitfix0_set_id2!=null){ __Hitfix0_set_id2(__Hitfix_xluaStateTable,value);}else{_id2 = value;}}
        }

        /// <summary>
        /// Starts as null unless assigned. DataFormat.Default for a string means a length-prefixed
        /// UTF-8 field on the wire.
        /// </summary>
        private string _content;
        [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"content", DataFormat = ProtoBuf.DataFormat.Default)]
        public string content
        {  
            get { return __Hitfix_xluaStateTable != null && __Hitfix0_get_content != null ? __Hitfix0_get_content(__Hitfix_xluaStateTable) : _content;}
           set { if(__Hitfix_xluaStateTable!=null&&__Hitfix0_set_content!=null){ __Hitfix0_set_content(__Hitfix_xluaStateTable,value);}else{_content = value;}}
        }

        /// <summary>
        /// Integer kind sent next to content. This class puts no limit on its values.
        /// </summary>
        private int _type;
        [ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"type", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int type
        {  
            get { return __Hitfix_xluaStateTable != null && __Hitfix0_get_type != null ? __Hitfix0_get_type(__Hitfix_xluaStateTable) : _type;}
           set { if(__Hitfix_xluaStateTable!=null&&__Hitfix0_set_type!=null){ __Hitfix0_set_type(__Hitfix_xluaStateTable,value);}else{_type = value;}}
        }

        private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return __Hitfix_xluaStateTable != null && __Hitfix0_GetExtensionObject != null ? __Hitfix0_GetExtensionObject(__Hitfix_xluaStateTable, createIfMissing) : ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    
/// <summary>
/// Lua table for this instance, following the same constructor-time rule as the other message
/// classes.
/// </summary>
private XLua.LuaTable __Hitfix_xluaStateTable;
private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
		public CS_PacketBabyRoomTalkReq () {
		if (_c__Hitfix0_ctor!= null) {
__Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
		}
		}

private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
private static XLua.__Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;
private static XLua.__Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;
private static XLua.__Gen_Hotfix_Delegate1237 __Hitfix0_get_id2;
private static XLua.__Gen_Hotfix_Delegate1238 __Hitfix0_set_id2;
/// <summary>
/// The content hooks use their own delegate types for the string getter and setter. The type hooks
/// below reuse the int getter and setter types seen for page and taskid.
/// </summary>
private static XLua.__Gen_Hotfix_Delegate51 __Hitfix0_get_content;
private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set_content;
private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_type;
private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_type;
    }

}
