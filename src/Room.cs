/*
 * Holds the client-side state of one game room: seat and role arrays, song queue, tumbler seed,
 * dance and sing games, UDP server address, voice buffers and anchor data. A static CurrentRoom
 * points at the active room, and clearing it to null calls Releas on the room it held. The
 * parameterless constructor runs Init, while the two-argument one only stores the room info and
 * player list it is given. Field initializers run under both constructors, so the fixed arrays and
 * lists exist either way. The long run of static delegate fields at the end belongs to XLua's
 * hotfix support.
 */
using UnityEngine;
using System.Collections.Generic;
using BELROREN;
using XLua;

public partial class Room
{
    #region delegate range protected

    /// <summary>
    /// Backing store for CurrentRoom; the property setter is where release-on-clear and the
    /// enter-position wait flag reset happen, so assigning this field directly would skip both.
    /// </summary>
    private static Room _currentRoom; // 当前的房间
    /// <summary>
    /// Filled by the two-argument constructor or the RoomInfo setter; stays null after the
    /// parameterless constructor until something assigns it.
    /// </summary>
    private PacketRoomInfo _roomInfo;
    /// <summary>
    /// Same as _roomInfo: set by the two-argument constructor or the Players setter. The list
    /// reference is stored as passed, so the caller and the room share one list.
    /// </summary>
    private List<PacketSlotUserInfo> _playerInfos;
    private SceneController _scene;
    /// <summary>
    /// Fixed at 20 entries, all null after construction; code indexing it must stay within 0..19
    /// and expect empty entries.
    /// </summary>
    private Role[] _roles = new Role[20]; // 房间角色信息

    /// <summary>
    /// Four entries, each null until assigned; being public, outside code can replace entries
    /// directly.
    /// </summary>
    public SingRoomPosition[] _positions = new SingRoomPosition[4]; //打分台信息数组
    // 演唱的信息
    private List<int> _songOwners = new List<int>();
    /// <summary>
    /// Exposed through Singers and Songs, which have getters only. Callers therefore receive these
    /// live lists and can change their contents, but cannot swap the list objects.
    /// </summary>
    private List<int> _songIds = new List<int>();

    /// <summary>
    /// Plain storage behind TumblerRandSeed; defaults to 0 until set.
    /// </summary>
    private int _tumblerRandSeed;
    /// <summary>
    /// Starts as an empty list, but the TumblersUsnLst setter replaces the reference as given,
    /// including with null.
    /// </summary>
    private List<int> _tumblersLst = new List<int>();

    /// <summary>
    /// Keyed by Role object reference, so a recreated Role with the same data is a different key;
    /// entries for discarded roles stay until removed.
    /// </summary>
    private Dictionary<Role, List<Vector3>> rolePos = new Dictionary<Role, List<Vector3>>();
    /// <summary>
    /// Parallel in shape to rolePos (same key type, list of Vector3 per role) but kept as a
    /// separate dictionary.
    /// </summary>
    private Dictionary<Role, List<Vector3>> roleAngles = new Dictionary<Role, List<Vector3>>();


    /// <summary>
    /// Read and written only through the Game property; null until assigned.
    /// </summary>
    private DanceGame _danceGame;


    // udp
    public UDPClient _udpClient;
    /// <summary>
    /// UDP server address and port, empty until filled; _udpClient above is public and null until
    /// created.
    /// </summary>
    private string _udpServerIp;
    private int _udpServerPort;


    /// <summary>
    /// Starts at 0 for each new Room, so attempt counting restarts whenever a new room object is
    /// made.
    /// </summary>
    private int _udpTryTimes = 0; // 尝试连接UDP次数

    // 虚拟世界 语音输入输出
    public ReceiveAudioBuffer _receiveAudioBuffer;
    /// <summary>
    /// Public and null after construction; the voice input and output objects are not created in
    /// this file.
    /// </summary>
    public MicRecord _micRecord;
    
    /// <summary>
    /// Instance fields, not constants, so every Room carries its own copy; 255 and 254 must stay
    /// distinct so an empty seat is never read as a closed one.
    /// </summary>
    int KTV_POS_EMPTY = 255;//座位是空的
    int KTV_POS_CLOSE = 254;//座位是关闭的

    #endregion
    
    #region field

    private bool _iswedding;

    /// <summary>
    /// False for every new Room until room entry completes.
    /// </summary>
    bool enterRoomFinish = false;

    #endregion
     
    #region field triple

    /// <summary>
    /// Defaults to false for every new Room.
    /// </summary>
    private bool gameHasStart;

    #endregion
    
    /// <summary>
    /// Null until assigned; the anchor collections below start empty rather than null.
    /// </summary>
    public AnchorInfo anchorInfo;
    
    /// <summary>
    /// Maps an int key to an int count; starts empty.
    /// </summary>
    public Dictionary<int, int> anchorSingTimes = new Dictionary<int, int>();
    public List<AnchorSong> anchorSongList = new List<AnchorSong>();
    public List<string> anchorPhoto_url = new List<string>();
    public List<string> anchorPhoto_md5 = new List<string>();
    
    private RoomAudioController roomAudioController;
    public SingGame singGame;
    public bool serverMsgGameEnd;
    /// <summary>
    /// Both dictionaries map an int key to a uint value and start empty for each Room.
    /// </summary>
    public Dictionary<int, uint> passengerInviteRejectTime = new Dictionary<int, uint>();
    public Dictionary<int, uint> passengerKickTime = new Dictionary<int, uint>();

    /// <summary>
    /// The only constructor that calls Init; a room built with the two-argument constructor has not
    /// been through Init.
    /// </summary>
    public Room()
    {
        Init();
    }

    /// <summary>
    /// Stores both references without copying and does not touch CurrentRoom, so the new room is
    /// not active until assigned there.
    /// </summary>
    public Room(PacketRoomInfo roominfo, List<PacketSlotUserInfo> players)
    {
        _roomInfo = roominfo;
        _playerInfos = players;
    }

    /// <summary>
    /// Static, so the value survives across Room instances; starts as an empty string.
    /// </summary>
    private static string kickOutName = string.Empty;

    /// <summary>
    /// Public static flag shared by all rooms; false until set elsewhere.
    /// </summary>
    public static bool _isEnterRoom = false;
    
    /// <summary>
    /// Rooms become active only through this setter; reading it returns null when no room is
    /// active.
    /// </summary>
    public static Room CurrentRoom
    {
        set
        {
            // Releas runs only when clearing to null while a room is held. Assigning room B over
            // room A replaces A without calling A's Releas, and setting null twice calls Releas
            // once, because the second time _currentRoom is already null.
            if (value == null && _currentRoom != null)
            {
                _currentRoom.Releas();
                                
            }
            
            // The assignment comes after Releas, so Releas still runs while _currentRoom refers to
            // the outgoing room.
            _currentRoom = value;
            
            // Reset on every assignment, including null and re-assigning the same room, so a
            // pending enter-position wait never carries over a room change.
            iswaitingenterposres = false;
        }
        get { return _currentRoom; }
    }

    /// <summary>
    /// Plain accessors over _roomInfo with no validation; setting null is allowed.
    /// </summary>
    public PacketRoomInfo RoomInfo
    {
        set { _roomInfo = value; }
        get { return _roomInfo; }
    }

    
    /// <summary>
    /// Replaces the shared player list reference; no copy is made in either direction.
    /// </summary>
    public List<PacketSlotUserInfo> Players
    {
        set { _playerInfos = value; }
        get { return _playerInfos; }
    }
    
    public SceneController Scene
    {
       // Plain storage for the scene controller; null until set.
       set { _scene = value; }
       get { return _scene; }
    }
    /// <summary>
    /// Returns the live _songOwners list, not a copy.
    /// </summary>
    public List<int> Singers
    {
        get { return _songOwners; }
    }
    /// <summary>
    /// Returns the live _songIds list, not a copy.
    /// </summary>
    public List<int> Songs
    {
        get { return _songIds; }
    }

    /// <summary>
    /// Plain accessors; no range check on the seed.
    /// </summary>
    public int TumblerRandSeed
    {
       set { _tumblerRandSeed = value; }
       get { return _tumblerRandSeed; }
    }

    /// <summary>
    /// Getter and setter expose _tumblersLst by reference.
    /// </summary>
    public List<int> TumblersUsnLst
    {
        set { _tumblersLst = value; }
        get { return _tumblersLst; }
    }

    /// <summary>
    /// Plain accessors over _danceGame; setting null clears it.
    /// </summary>
    public DanceGame Game
    {
        set { _danceGame = value; }
        get { return _danceGame; }
    }
    /// <summary>
    /// Plain accessors over _iswedding, which defaults to false.
    /// </summary>
    public bool iswedding
    {
        set { _iswedding = value; }
        get { return _iswedding; }
    }

    // 是否换了准备
    bool changeready;

    /// <summary>
    /// Public static, so one callback slot is shared by every Room and survives room changes.
    /// </summary>
    public static MethodCallback1 TaskLeaveCallback;

    /// <summary>
    /// Both flags default to false for each new Room.
    /// </summary>
    private bool hasReceive;
    private bool isWaiting;

    // 是否由进入房间转到其他地方
    private static bool sIsLeave = false;
    /// <summary>
    /// Static, so the last room kind and the owner flag outlive the Room they describe and are
    /// readable after CurrentRoom is cleared.
    /// </summary>
    private static ROOMKIND sLastRoomKind;
    private static bool sLastRoomOwner;

    /// <summary>
    /// Defaults to 0 seconds for a new Room.
    /// </summary>
    float lastNotStartTime;
    /// <summary>
    /// Defaults to 0 for a new Room.
    /// </summary>
    int downloadSong;
    /// <summary>
    /// Public flag, false until set.
    /// </summary>
    public bool waitPresentRes;
    /// <summary>
    /// Static and cleared by the CurrentRoom setter on every assignment.
    /// </summary>
    public static bool iswaitingenterposres = false;
    /// <summary>
    /// Static, so the value persists across Room instances; defaults to 0.
    /// </summary>
    public static int anchorsn;
    
    #region Hotfix

    /// <summary>
    /// Both entries start at -1, while nextqiuqianspeed starts at 0 in both, so the two arrays
    /// differ until something writes them. All three swing arrays have two entries.
    /// </summary>
    int[] currentqiuqianspeed = new int[] { -1, -1 };

    int[] nextqiuqianspeed = new int[2];

    /// <summary>
    /// Public two-entry array; both start times are 0 until written.
    /// </summary>
    public float[] SwingStartTime = new float[2];

    #endregion

    #region delegate

    #region delegate range private

    /// <summary>
    /// Per-instance Lua table reference; null after construction.
    /// </summary>
    private XLua.LuaTable __Hitfix_xluaStateTable;
    /// <summary>
    /// Static delegate fields typed by XLua-generated hotfix delegate types. Being static, each
    /// value is shared by every Room, and each starts null.
    /// </summary>
    private static __Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
    private static __Gen_Hotfix_Delegate122 _c__Hitfix1_ctor;
    private static __Gen_Hotfix_Delegate15 __Hitfix0_set_CurrentRoom;
    private static __Gen_Hotfix_Delegate639 __Hitfix0_get_CurrentRoom;
    private static __Gen_Hotfix_Delegate640 __Hitfix0_get_RoomInfo;
    private static __Gen_Hotfix_Delegate54 __Hitfix0_set_RoomInfo;
    private static __Gen_Hotfix_Delegate641 __Hitfix0_get_Players;
    private static __Gen_Hotfix_Delegate54 __Hitfix0_set_Players;
    private static __Gen_Hotfix_Delegate471 __Hitfix0_get_Scene;
    private static __Gen_Hotfix_Delegate54 __Hitfix0_set_Scene;
    private static __Gen_Hotfix_Delegate255 __Hitfix0_get_Singers;
    private static __Gen_Hotfix_Delegate255 __Hitfix0_get_Songs;
    private static __Gen_Hotfix_Delegate81 __Hitfix0_get_TumblerRandSeed;
    private static __Gen_Hotfix_Delegate102 __Hitfix0_set_TumblerRandSeed;
    private static __Gen_Hotfix_Delegate255 __Hitfix0_get_TumblersUsnLst;
    private static __Gen_Hotfix_Delegate54 __Hitfix0_set_TumblersUsnLst;
    private static __Gen_Hotfix_Delegate54 __Hitfix0_set_Game;
    private static __Gen_Hotfix_Delegate642 __Hitfix0_get_Game;
    private static __Gen_Hotfix_Delegate52 __Hitfix0_get_iswedding;
    private static __Gen_Hotfix_Delegate53 __Hitfix0_set_iswedding;
    private static __Gen_Hotfix_Delegate49 __Hitfix0_Init;
    private static __Gen_Hotfix_Delegate49 __Hitfix0_Releas;
    private static __Gen_Hotfix_Delegate158 __Hitfix0_PlayerInSofa;
    private static __Gen_Hotfix_Delegate158 __Hitfix0_PlayerReady;
    private static __Gen_Hotfix_Delegate643 __Hitfix0_PlayerTeam;
    private static __Gen_Hotfix_Delegate52 __Hitfix0_AllPlayerReady;
    private static __Gen_Hotfix_Delegate52 __Hitfix0_AllPlayerExistAndReady;
    private static __Gen_Hotfix_Delegate52 __Hitfix0_PlayerTeamOk;
    private static __Gen_Hotfix_Delegate81 __Hitfix0_GetWatchPlayerCount;
    private static __Gen_Hotfix_Delegate123 __Hitfix0_GetRoomSlotReq;
    private static __Gen_Hotfix_Delegate54 __Hitfix0_GetRoomSlotlistRes;
    private static __Gen_Hotfix_Delegate49 __Hitfix0_EnterRoomSceneFinish;
    private static __Gen_Hotfix_Delegate39 __Hitfix0_RandMusicReq;
    private static __Gen_Hotfix_Delegate644 __Hitfix0_ChangeMusicReq;
    private static __Gen_Hotfix_Delegate49 __Hitfix0_ResetSingRoom;
    private static __Gen_Hotfix_Delegate54 __Hitfix0_ChangeMusicRes;
    private static __Gen_Hotfix_Delegate124 __Hitfix0_RandStageReq;
    private static __Gen_Hotfix_Delegate645 __Hitfix0_ChangeStageReq;
    private static __Gen_Hotfix_Delegate54 __Hitfix0_ChangeStageRes;
    private static __Gen_Hotfix_Delegate646 __Hitfix0_RandModeReq;
    private static __Gen_Hotfix_Delegate647 __Hitfix0_ChangeModeReq;
    private static __Gen_Hotfix_Delegate54 __Hitfix0_ChangeModeRes;
    private static __Gen_Hotfix_Delegate124 __Hitfix0_GetUdpAddrReq;
    private static __Gen_Hotfix_Delegate54 __Hitfix0_GetUdpAddrssRes;
    private static __Gen_Hotfix_Delegate49 __Hitfix0_RegetUdpAddr;
    private static __Gen_Hotfix_Delegate54 __Hitfix0_WaiteGetUdpAddr;
    private static __Gen_Hotfix_Delegate54 __Hitfix0_OnUdpWaiteFinish;
    private static __Gen_Hotfix_Delegate97 __Hitfix0_ReceiveUdpMsg;
    private static __Gen_Hotfix_Delegate54 __Hitfix0_OnUdpClientError;
    private static __Gen_Hotfix_Delegate54 __Hitfix0_OnClickRoomPos;
    private static __Gen_Hotfix_Delegate54 __Hitfix0_OnReconnect;
    private static __Gen_Hotfix_Delegate54 __Hitfix0_AppReset;
    private static __Gen_Hotfix_Delegate15 __Hitfix0_LeaveRoomReq;
    private static __Gen_Hotfix_Delegate54 __Hitfix0_LeaveRoomRes;
    private static __Gen_Hotfix_Delegate124 __Hitfix0_LeaveRoomeSceneFinish;
    private static __Gen_Hotfix_Delegate54 __Hitfix0_EnterRoomNoticeRes;
    private static __Gen_Hotfix_Delegate54 __Hitfix0_LeaveRoomNoticeRes;
    private static __Gen_Hotfix_Delegate54 __Hitfix0_ChangeTeamRes;
    private static __Gen_Hotfix_Delegate123 __Hitfix0_ReadyGameReq;
    private static __Gen_Hotfix_Delegate54 __Hitfix0_ReadyGameRes;
    private static __Gen_Hotfix_Delegate124 __Hitfix0_NotStartGameReq;
    private static __Gen_Hotfix_Delegate54 __Hitfix0_NotStartGameRes;
    private static __Gen_Hotfix_Delegate648 __Hitfix0_OperateDisplayReq;
    private static __Gen_Hotfix_Delegate54 __Hitfix0_OperateDisplayRes;
    private static __Gen_Hotfix_Delegate649 __Hitfix0_SetRoomPosReq;
    private static __Gen_Hotfix_Delegate54 __Hitfix0_SetRoomPosRes;
    private static __Gen_Hotfix_Delegate124 __Hitfix0_GetRoomSongListReq;
    private static __Gen_Hotfix_Delegate54 __Hitfix0_GetRoomSongListRes;
    private static __Gen_Hotfix_Delegate200 __Hitfix0_SelectSongReq;
    private static __Gen_Hotfix_Delegate54 __Hitfix0_SelectSongRes;
    private static __Gen_Hotfix_Delegate645 __Hitfix0_DeleteSongReq;
    private static __Gen_Hotfix_Delegate54 __Hitfix0_DeleteSongRes;
    private static __Gen_Hotfix_Delegate49 __Hitfix0_CheckDownloadSong;
    private static __Gen_Hotfix_Delegate54 __Hitfix0_OnDownloadFinish;
    private static __Gen_Hotfix_Delegate54 __Hitfix0_OnDownloadProgress;
    private static __Gen_Hotfix_Delegate650 __Hitfix0_OperateSlotReq;
    private static __Gen_Hotfix_Delegate54 __Hitfix0_OperateSlotRes;
    private static __Gen_Hotfix_Delegate54 __Hitfix0_KickOutRoomRes;
    private static __Gen_Hotfix_Delegate102 __Hitfix0_ChangeMasterReq;
    private static __Gen_Hotfix_Delegate54 __Hitfix0_ChangeMasterRes;
    private static __Gen_Hotfix_Delegate54 __Hitfix0_EnterUserSlotRes;
    private static __Gen_Hotfix_Delegate54 __Hitfix0_EnterAudienceSlotRes;
    private static __Gen_Hotfix_Delegate200 __Hitfix0_StartGameReq;
    private static __Gen_Hotfix_Delegate54 __Hitfix0_StartGameRes;
    private static __Gen_Hotfix_Delegate53 __Hitfix0_StartGame;
    private static __Gen_Hotfix_Delegate49 __Hitfix0_SelectDanceGameMode;
    private static __Gen_Hotfix_Delegate49 __Hitfix0_EnterDanceGameFinish;
    private static __Gen_Hotfix_Delegate124 __Hitfix0_SetRoomRandomType;
    private static __Gen_Hotfix_Delegate124 __Hitfix0_SendGameSyncReq;
    private static __Gen_Hotfix_Delegate54 __Hitfix0_GetGameSyncRes;
    private static __Gen_Hotfix_Delegate651 __Hitfix0_SendGameScore;
    private static __Gen_Hotfix_Delegate54 __Hitfix0_GetGameScoreRes;
    private static __Gen_Hotfix_Delegate54 __Hitfix0_GetGameNotesSameTriggerRes;
    private static __Gen_Hotfix_Delegate200 __Hitfix0_SendGameCombo;
    private static __Gen_Hotfix_Delegate54 __Hitfix0_GetGameComboRes;
    private static __Gen_Hotfix_Delegate652 __Hitfix0_SendGameShowTime;
    private static __Gen_Hotfix_Delegate54 __Hitfix0_GetGameShowTimeRes;
    private static __Gen_Hotfix_Delegate200 __Hitfix0_SendGameExpression;
    private static __Gen_Hotfix_Delegate54 __Hitfix0_GetGameExpressionRes;
    private static __Gen_Hotfix_Delegate200 __Hitfix0_GameEndReq;
    private static __Gen_Hotfix_Delegate54 __Hitfix0_GameEndRes;
    private static __Gen_Hotfix_Delegate75 __Hitfix0_IsRolePlayIdleAnim;
    private static __Gen_Hotfix_Delegate54 __Hitfix0_RolePlayIdleAnim;
    private static __Gen_Hotfix_Delegate49 __Hitfix0_UpdateChallenger;
    private static __Gen_Hotfix_Delegate653 __Hitfix0_TryCreateNpcRole;
    private static __Gen_Hotfix_Delegate49 __Hitfix0_UpdateRoles;
    private static __Gen_Hotfix_Delegate107 __Hitfix0_SlotID;
    private static __Gen_Hotfix_Delegate81 __Hitfix0_SelfSlot;
    private static __Gen_Hotfix_Delegate107 __Hitfix0_IDSlot;
    private static __Gen_Hotfix_Delegate107 __Hitfix0_GetKtvIndex;
    private static __Gen_Hotfix_Delegate255 __Hitfix0_GetShowingRoleIds;
    private static __Gen_Hotfix_Delegate461 __Hitfix0_GetRole;
    private static __Gen_Hotfix_Delegate654 __Hitfix0_GetRoleData;
    private static __Gen_Hotfix_Delegate49 __Hitfix0_ClearRoles;
    private static __Gen_Hotfix_Delegate49 __Hitfix0_CreateRoles;
    private static __Gen_Hotfix_Delegate81 __Hitfix0_GetDancePlayerNum;
    private static __Gen_Hotfix_Delegate81 __Hitfix0_GetSNSPlayerNum;
    private static __Gen_Hotfix_Delegate653 __Hitfix0_TryCreateRole;
    private static __Gen_Hotfix_Delegate102 __Hitfix0_TryRemoveRole;
    private static __Gen_Hotfix_Delegate54 __Hitfix0_RoomWalkRes;
    private static __Gen_Hotfix_Delegate54 __Hitfix0_OnRedPacketsRes;
    private static __Gen_Hotfix_Delegate54 __Hitfix0_OnStartWeddingRes;
    private static __Gen_Hotfix_Delegate54 __Hitfix0_onItemSendRes;
    private static __Gen_Hotfix_Delegate54 __Hitfix0_OnNoticeUserUpdateRes;
    private static __Gen_Hotfix_Delegate22 __Hitfix0_RoomModifyReq;
    private static __Gen_Hotfix_Delegate54 __Hitfix0_RoomModifyRes;
    private static __Gen_Hotfix_Delegate54 __Hitfix0_WeddingStaffRes;
    private static __Gen_Hotfix_Delegate655 __Hitfix0_SendRoomFlyState;
    private static __Gen_Hotfix_Delegate54 __Hitfix0_OnRoomFlyState;
    private static __Gen_Hotfix_Delegate656 __Hitfix0_SendRoomEnterPos;
    private static __Gen_Hotfix_Delegate54 __Hitfix0_OnRoomEnterPos;
    private static __Gen_Hotfix_Delegate124 __Hitfix0_SendRoomPosSpeedReq;
    private static __Gen_Hotfix_Delegate54 __Hitfix0_OnRoomPosSpeedRes;
    private static __Gen_Hotfix_Delegate200 __Hitfix0_SendRoomPushSwing;
    private static __Gen_Hotfix_Delegate54 __Hitfix0_OnRoomPushSwing;
    private static __Gen_Hotfix_Delegate200 __Hitfix0_SendRoomTakePos;
    private static __Gen_Hotfix_Delegate54 __Hitfix0_OnRoomTakePosRes;
    private static __Gen_Hotfix_Delegate200 __Hitfix0_SendRoomAction;
    private static __Gen_Hotfix_Delegate54 __Hitfix0_OnRoomAction;
    private static __Gen_Hotfix_Delegate54 __Hitfix0_OnRoomAddExpRes;
    private static __Gen_Hotfix_Delegate124 __Hitfix0_GetAnchorSongListReq;
    private static __Gen_Hotfix_Delegate54 __Hitfix0_GetAnchorSongListRes;
    private static __Gen_Hotfix_Delegate124 __Hitfix0_GetAnchorRoomInfoReq;
    private static __Gen_Hotfix_Delegate54 __Hitfix0_GetAnchorRoomInfoRes;
    private static __Gen_Hotfix_Delegate200 __Hitfix0_AnchorSelectSongReq;
    private static __Gen_Hotfix_Delegate54 __Hitfix0_AnchorSelectSongRes;
    private static __Gen_Hotfix_Delegate650 __Hitfix0_AnchorDeleteSongReq;
    private static __Gen_Hotfix_Delegate54 __Hitfix0_AnchorDeleteSongRes;
    private static __Gen_Hotfix_Delegate200 __Hitfix0_AnchorSetPriceReq;
    private static __Gen_Hotfix_Delegate54 __Hitfix0_AnchorSetPriceRes;
    private static __Gen_Hotfix_Delegate102 __Hitfix0_AnchorInviteShow;
    private static __Gen_Hotfix_Delegate102 __Hitfix0_AnchorClickShow;
    private static __Gen_Hotfix_Delegate657 __Hitfix0_AnchorSetShowReq;
    private static __Gen_Hotfix_Delegate54 __Hitfix0_AnchorSetShowRes;
    private static __Gen_Hotfix_Delegate108 __Hitfix0_SetQiuqianSpeed;
    private static __Gen_Hotfix_Delegate102 __Hitfix0_UpdateQiuQian;
    private static __Gen_Hotfix_Delegate102 __Hitfix0_UpdateQiuqianPlayers;
    private static __Gen_Hotfix_Delegate0 __Hitfix0_IsGaming;
    private static __Gen_Hotfix_Delegate124 __Hitfix0_WaitingRoomAutoReady;
    private static __Gen_Hotfix_Delegate570 __Hitfix0_playInteractAnim;
    private static __Gen_Hotfix_Delegate49 __Hitfix0_ClearInteractData;
    private static __Gen_Hotfix_Delegate118 __Hitfix0_SetInteractivePos;
    private static __Gen_Hotfix_Delegate54 __Hitfix0_RecoverRolePos;
    private static __Gen_Hotfix_Delegate658 __Hitfix0_SwitchFly;
    private static __Gen_Hotfix_Delegate158 __Hitfix0_RoleHasWing;
    private static __Gen_Hotfix_Delegate463 __Hitfix0_GetMyRole;
    private static __Gen_Hotfix_Delegate659 __Hitfix0_GetMyPlayer;
    private static __Gen_Hotfix_Delegate158 __Hitfix0_IsPlayerFly;
    private static __Gen_Hotfix_Delegate660 __Hitfix0_PlayerInPos;
    private static __Gen_Hotfix_Delegate54 __Hitfix0_OnQieHouTaiRes;
    private static __Gen_Hotfix_Delegate54 __Hitfix0_onClaWtoyBroadcast;
    private static __Gen_Hotfix_Delegate102 __Hitfix0_InvitePassenger;
    private static __Gen_Hotfix_Delegate102 __Hitfix0_KickPassenger;
    private static __Gen_Hotfix_Delegate661 __Hitfix0_GetDistance;
    private static __Gen_Hotfix_Delegate102 __Hitfix0_RequestPassenger;
    private static __Gen_Hotfix_Delegate49 __Hitfix0_PassengerOff;
    private static __Gen_Hotfix_Delegate54 __Hitfix0_OnRoomHideAppRes;
    private static __Gen_Hotfix_Delegate54 __Hitfix0_OnRoomHideKickRes;
    private static __Gen_Hotfix_Delegate54 __Hitfix0_OnRoomHideInviteRes;
    private static __Gen_Hotfix_Delegate54 __Hitfix0_OnRoomHideInviteRespRes;
    private static __Gen_Hotfix_Delegate158 __Hitfix0_CheckCanDrive;
    /// <summary>
    /// The Lambda fields use the same pattern as the members above: static, shared across
    /// instances, null until assigned.
    /// </summary>
    private static __Gen_Hotfix_Delegate53 __Hitfix0_Lambda0;
    private static __Gen_Hotfix_Delegate53 __Hitfix0_Lambda1;
    private static __Gen_Hotfix_Delegate53 __Hitfix0_Lambda2;
    private static __Gen_Hotfix_Delegate54 __Hitfix0_Lambda3;
    private static __Gen_Hotfix_Delegate17 __Hitfix0_Lambda4;
    private static __Gen_Hotfix_Delegate8 __Hitfix0_Lambda5;
    private static __Gen_Hotfix_Delegate662 __Hitfix0_Lambda6;
    private static __Gen_Hotfix_Delegate8 __Hitfix0_Lambda7;
    #endregion

    #endregion
}
