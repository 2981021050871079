using System.Collections.Generic;
using System.IO;
using BELROREN;
using ProtoBuf;
using UnityEngine;

/// <summary>
/// The lovers' tree: the player's couple (info, partner, name, confessions received), the couple
/// ranking and wedding rooms on the tree, the roles cached for a wedding (bride's veil, pastor,
/// best men and bridesmaids), red packets caught at a wedding, and the camera kept while the
/// wedding scene plays. Windows listen to MH_LoversTree / MA_CoupleChange with a UITag.
/// </summary>
public class LoversTreeMgr : Singleton<LoversTreeMgr>
{
    public enum UITag
    {
        CoupleChange,
        // 1: the letters' count (the couple and ranking panels redraw their letter badge on it).
        LoversNumGet,
        NameChange,
        NameBoardChange,
        RankOpen,
        RankClose,
        RedPacket,
        // 8: the wedding rooms' list (the ranking's wedding board redraws on it).
        WeddingSetting = 8,
    }

    /// <summary>
    /// A red packet caught at a wedding: who sent it and how much.
    /// </summary>
    public class RedPacketGain
    {
        public string rolename;
        public int num;
    }

    public bool windowisOpen;
    public string letterContent = string.Empty;
    public CoupleInfo coupleInfo;
    public string couplename = string.Empty;
    public int couplesn;
    public List<ConfessInfo> coufessInfo = new List<ConfessInfo>();
    public UserStatusInfo coupleState;
    public List<Item> ringShopList = new List<Item>();
    public List<PacketRankInfo> coupleRanking = new List<PacketRankInfo>();
    public List<PacketWeddingRoomInfo> weddingRoomInfoList = new List<PacketWeddingRoomInfo>();
    public string refusedMailTitle = string.Empty;
    public string refusedMailContent = string.Empty;
    /// <summary>
    /// Seconds from a wedding room's start to its march.
    /// </summary>
    public int weddingMarchTime = 300;
    /// <summary>
    /// Seconds between two asks for the wedding room list.
    /// </summary>
    public int weddingRoomFreshTime = 10;
    public Vector3 campos;
    public Quaternion camrotation;
    public List<RedPacketGain> redPacketGains = new List<RedPacketGain>();

    private Dictionary<int, RoleData> _weddingVeils = new Dictionary<int, RoleData>();
    private RoleData _pastor;
    private RoleData _bestMan1;
    private RoleData _bestMan2;
    private RoleData _bestGirl1;
    private RoleData _bestGirl2;
    private CoupleInfo _avatarCouple;

    /// <summary>
    /// Listens to the couple, confession, ranking and wedding room answers for the whole session.
    /// </summary>
    public void Init()
    {
        Listen(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_INFO, OnCoupleInfoRes);
        Listen(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_CONFESS_LIST, OnConfessListRes);
        Listen(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_WEDDING_ROOMLIST, OnWeddingRoomListRes);
        Listen(PacketID.QUEST_PROTOCOL, PacketID2.QUEST_RANK_INFO, OnRankListRes);
        Listen(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_CONFESSION, OnConfessionRes);
        Listen(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_REPLY, OnReplyRes);
        Listen(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BREAK, OnBreakRes);
        Listen(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_MARRIAGE, OnMarriageRes);
        Listen(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_MARRIAGE_REPLY, OnMarriageReplyRes);
        Listen(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_SEPRATE, OnSeprateRes);
        Listen(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_USERSTATUS_GET, OnUserStatusRes);
        // The rings on sale: the worn items of the ring site (small type 2xx is site 7 + xx) that the shop sells.
        List<Item> rings = ItemDataManager.Instance.GetItems((int)ItemType.Clothing, 200 + (int)IndependentPart.Ring);
        ringShopList = rings == null ? new List<Item>() : rings.FindAll(r => ShopDataManager.Instance.GetItemShops(r.ID).Count > 0);
    }

    /// <summary>
    /// Once, however often the hall is entered.
    /// </summary>
    private void Listen(PacketID _id1, PacketID2 _id2, HandleMsgCallback _handler)
    {
        var dispatcher = Singleton<Client>.Instance._tcpClient.Dispatcher;
        dispatcher.Unregister(_id1, _id2, _handler);
        dispatcher.Register(_id1, _id2, _handler);
    }

    /// <summary>
    /// On entering the game: the player's couple and the confessions waiting.
    /// </summary>
    public void GameEnterForward()
    {
        SendCoupleInfoReq();
        SendCoupleConfessListReq();
    }

    /// <summary>
    /// Free for an invitation: not in a room, a replay or a wedding scene.
    /// </summary>
    public bool UserIsFree()
    {
        return Room.CurrentRoom == null && !windowisOpen;
    }

    /// <summary>
    /// Asks the player to write the confession to the role.
    /// </summary>
    public void SendConfession(int _usersn)
    {
        UIManager.OpenWindow("ConfessReCheckWindow", _usersn);
    }

    public void SendConfessionReq(int _usersn, int _type, string _content = "")
    {
        CS_PacketCoupleConfessionReq req = new CS_PacketCoupleConfessionReq();
        req.id1 = PacketID.SOCIAL_PROTOCOL;
        req.id2 = PacketID2.SOCIAL_COUPLE_CONFESSION;
        req.targetsn = _usersn;
        req.type = _type;
        req.content = _content;
        letterContent = _content;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    /// <summary>
    /// Asks the couple again when the player's partner changed.
    /// </summary>
    public void CheckCoupleState()
    {
        if (coupleInfo == null || (coupleInfo.malesn != couplesn && coupleInfo.femalesn != couplesn))
        {
            SendCoupleInfoReq();
        }
    }

    public void OpenLoveTreeWithCoupleChange()
    {
        UIManager.OpenWindow(UINames.LoversTreeWindow.ToString());
        DispatchChange(UITag.CoupleChange);
    }

    /// <summary>
    /// The couple is over: the role is single (its couple id, as its info asked again says), which the windows are
    /// told while the couple they read is still kept; then the couple is cleared and the tree shows its single panel,
    /// the ranking.
    /// </summary>
    public void ToSingleDog()
    {
        RoleManager.Instance.SelfData.CoupleID = 0;
        DispatchChange(UITag.CoupleChange);
        coupleInfo = null;
        couplesn = 0;
        couplename = string.Empty;
        coupleState = null;
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_LoversTree, MsgAction.MA_Show, 0);
    }

    public void SendCoupleRankListReq(bool _ifSearch = false)
    {
        if (!_ifSearch && coupleRanking.Count > 0)
        {
            DispatchChange(UITag.LoversNumGet);
            return;
        }
        CS_PacketRankInfoReq req = new CS_PacketRankInfoReq();
        req.id1 = PacketID.QUEST_PROTOCOL;
        req.id2 = PacketID2.QUEST_RANK_INFO;
        req.type = RANK_TYPE.RANK_TYPE_COUPLE;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    /// <summary>
    /// The couple whose roles stand under the tree.
    /// </summary>
    public void setAvatar(CoupleInfo _ci)
    {
        _avatarCouple = _ci;
    }

    public void setSelfAvatar()
    {
        _avatarCouple = coupleInfo;
    }

    public void closeAvatar()
    {
        _avatarCouple = null;
    }

    /// <summary>
    /// Goes to the room the partner is in.
    /// </summary>
    public void EnterRoom(int _rsn)
    {
        Singleton<GameNetHandler>.Instance.GoToPlayerRoom(_rsn);
    }

    public void SendCoupleInfoReq()
    {
        CS_PacketCoupleInfoReq req = new CS_PacketCoupleInfoReq();
        req.id1 = PacketID.SOCIAL_PROTOCOL;
        req.id2 = PacketID2.SOCIAL_COUPLE_INFO;
        req.coupleid = 0;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    public void SendCoupleConfessListReq()
    {
        CS_PacketCoupleConfessListReq req = new CS_PacketCoupleConfessListReq();
        req.id1 = PacketID.SOCIAL_PROTOCOL;
        req.id2 = PacketID2.SOCIAL_COUPLE_CONFESS_LIST;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    /// <summary>
    /// Opens the blessing letter to the couple.
    /// </summary>
    public void SendCoupleBless(int _id)
    {
        UIManager.OpenWindow("SendCoupleBlessWindow", _id);
    }

    /// <summary>
    /// The bride of a wedding shows with the wedding veil.
    /// </summary>
    public RoleData GetWeddingVeil(RoleData _roledata)
    {
        if (_roledata == null)
            return null;
        RoleData veil = RoleData.Create(_roledata);
        return veil;
    }

    public void CacheWeddingVeil(int _sn, RoleData _roledata)
    {
        _weddingVeils[_sn] = _roledata;
    }

    public RoleData GetCacheWeddingVeil(int _sn)
    {
        RoleData data;
        _weddingVeils.TryGetValue(_sn, out data);
        return data;
    }

    public void CachePastorData(RoleData _roledata) { _pastor = _roledata; }
    public RoleData GetPastorData() { return _pastor; }
    public void CacheBestMan1Data(RoleData _roledata) { _bestMan1 = _roledata; }
    public RoleData GetBestMan1Data() { return _bestMan1; }
    public void CacheBestMan2Data(RoleData _roledata) { _bestMan2 = _roledata; }
    public RoleData GetBestMan2Data() { return _bestMan2; }
    public void CacheBestGirl1Data(RoleData _roledata) { _bestGirl1 = _roledata; }
    public RoleData GetBestGirl1Data() { return _bestGirl1; }
    public void CacheBestGirl2Data(RoleData _roledata) { _bestGirl2 = _roledata; }
    public RoleData GetBestGirl2Data() { return _bestGirl2; }

    /// <summary>
    /// Looks at the player's own couple on the tree.
    /// </summary>
    public void FreeLookLoversReq()
    {
        FreeOpenLoversTree();
        SendCoupleInfoReq();
    }

    public void FreeOpenLoversTree()
    {
        UIManager.OpenWindow(UINames.LoversTreeWindow.ToString());
    }

    public bool hasWeddingRoom()
    {
        return weddingRoomInfoList.Count > 0;
    }

    public void SendWeddingRoomListReq()
    {
        CS_PacketWeddingRoomlistReq req = new CS_PacketWeddingRoomlistReq();
        req.id1 = PacketID.SOCIAL_PROTOCOL;
        req.id2 = PacketID2.SOCIAL_WEDDING_ROOMLIST;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    public void EnterWindow()
    {
        windowisOpen = true;
    }

    public void LeaveWindow()
    {
        windowisOpen = false;
        closeAvatar();
    }

    /// <summary>
    /// Shows the name board of the player's couple, or of the couple given.
    /// </summary>
    public void OpenCoupleNameBoard()
    {
        if (coupleInfo != null)
        {
            OpenCoupleNameBoard(coupleInfo.coupleid, couplename);
        }
    }

    public void OpenCoupleNameBoard(int _c_sn, string _invite_title)
    {
        UIManager.OpenWindow("CoupleNameWindow", _c_sn, _invite_title);
    }

    public void CloseCoupleNameBoard()
    {
        UIManager.CloseWindow("CoupleNameWindow");
    }

    public void OpenCoupleLeftMenu(int _initial_btn_index, int _ring_tid = 0)
    {
        UIManager.OpenWindow("LoversTreeLeftMenu", _initial_btn_index, _ring_tid);
    }

    public void CloseCoupleLeftMenu()
    {
        UIManager.CloseWindow("LoversTreeLeftMenu");
    }

    /// <summary>
    /// A couple name drawn from the lovers' names table.
    /// </summary>
    public string GetRandCoupleName()
    {
        List<LoveName> names = Singleton<DataManager>.Instance._loveNameDatas.GetUnits();
        if (names == null || names.Count == 0)
            return string.Empty;
        return names[Random.Range(0, names.Count)].name;
    }

    public void RecvRedPacket(string _rolename, int _num)
    {
        RedPacketGain gain = new RedPacketGain();
        gain.rolename = _rolename;
        gain.num = _num;
        redPacketGains.Add(gain);
        DispatchChange(UITag.RedPacket);
    }

    /// <summary>
    /// The player's own couple (an answer for another couple is for the window that asked).
    /// </summary>
    public void OnCoupleInfoRes(MemoryStream _memStream)
    {
        _memStream.Position = 0;
        CS_PacketCoupleInfoRes res = Serializer.Deserialize<CS_PacketCoupleInfoRes>(_memStream);
        CoupleInfo info = res.coupleinfo;
        int self = RoleManager.Instance.UID;
        if (info == null || (info.malesn != self && info.femalesn != self))
            return;
        coupleInfo = info;
        couplesn = info.malesn == self ? info.femalesn : info.malesn;
        couplename = info.malesn == self ? info.femalenick : info.malenick;
        // Where the partner is (its room and the wedding room's time left), kept as coupleState.
        CS_PacketGetUserStatusReq req = new CS_PacketGetUserStatusReq();
        req.id1 = PacketID.SOCIAL_PROTOCOL;
        req.id2 = PacketID2.SOCIAL_USERSTATUS_GET;
        req.usersn.Add(couplesn);
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
        DispatchChange(UITag.CoupleChange);
    }

    /// <summary>
    /// The partner's status, whichever asked it.
    /// </summary>
    void OnUserStatusRes(MemoryStream _ms)
    {
        _ms.Position = 0;
        CS_PacketGetUserStatusRes res = Serializer.Deserialize<CS_PacketGetUserStatusRes>(_ms);
        UserStatusInfo info = res.info.Find(i => i.usersn == couplesn);
        if (info != null)
            coupleState = info;
    }

    /// <summary>
    /// A confession: the sender's answer, or the letter the target receives (NoticeMsgMgr shows it).
    /// </summary>
    void OnConfessionRes(MemoryStream _ms)
    {
        _ms.Position = 0;
        NoticeMsgMgr.Ins.add(NoticeClassName.CS_PacketCoupleConfessionRes, Serializer.Deserialize<CS_PacketCoupleConfessionRes>(_ms));
        NoticeMsgMgr.Ins.ExcuteMsg(NoticeClassName.CS_PacketCoupleConfessionRes);
    }

    /// <summary>
    /// A confession answered: to the one who accepted and to the sender; both are then a couple.
    /// </summary>
    void OnReplyRes(MemoryStream _ms)
    {
        _ms.Position = 0;
        CS_PacketCoupleReplynRes res = Serializer.Deserialize<CS_PacketCoupleReplynRes>(_ms);
        NoticeMsgMgr.Ins.add(NoticeClassName.CS_PacketCoupleReplynRes, res);
        NoticeMsgMgr.Ins.ExcuteMsg(NoticeClassName.CS_PacketCoupleReplynRes);
        if (res.accept)
        {
            SendCoupleInfoReq();
        }
    }

    /// <summary>
    /// The couple broken, by the player or by the partner: both are single again.
    /// </summary>
    void OnBreakRes(MemoryStream _ms)
    {
        _ms.Position = 0;
        CS_PacketCoupleBreakRes res = Serializer.Deserialize<CS_PacketCoupleBreakRes>(_ms);
        if (res.res == ret_error_code.SUCC)
        {
            ToSingleDog();
            Singleton<GameNetHandler>.Instance.GetSelfUserInfoReq();
        }
    }

    /// <summary>
    /// The partner asks to separate by agreement: NoticeMsgMgr asks the player, whose answer goes back.
    /// </summary>
    void OnSeprateRes(MemoryStream _ms)
    {
        _ms.Position = 0;
        CS_PacketCoupleSeprateRes res = Serializer.Deserialize<CS_PacketCoupleSeprateRes>(_ms);
        if (Helper.CheckServerErrorCode(res.res))
        {
            NoticeMsgMgr.Ins.add(NoticeClassName.CS_PacketCoupleSeprateRes, res);
            NoticeMsgMgr.Ins.ExcuteMsg(NoticeClassName.CS_PacketCoupleSeprateRes);
        }
    }

    /// <summary>
    /// A proposal: to the partner it is the notice NoticeMsgMgr shows (the couple, come before it, names the
    /// proposer the applicant); either way the couple is asked again.
    /// </summary>
    void OnMarriageRes(MemoryStream _ms)
    {
        _ms.Position = 0;
        CS_PacketCoupleMarriageRes res = Serializer.Deserialize<CS_PacketCoupleMarriageRes>(_ms);
        if (Helper.CheckServerErrorCode(res.res) && coupleInfo != null && coupleInfo.appmarriagesn != RoleManager.Instance.SelfData.ID)
        {
            NoticeMsgMgr.Ins.add(NoticeClassName.CS_PacketCoupleMarriageRes, res);
            NoticeMsgMgr.Ins.ExcuteMsg(NoticeClassName.CS_PacketCoupleMarriageRes);
        }
        SendCoupleInfoReq();
    }

    /// <summary>
    /// A proposal answered, to both: the couple (and the role's couple status) asked again.
    /// </summary>
    void OnMarriageReplyRes(MemoryStream _ms)
    {
        _ms.Position = 0;
        CS_PacketCoupleMarriageReplyRes res = Serializer.Deserialize<CS_PacketCoupleMarriageReplyRes>(_ms);
        if (Helper.CheckServerErrorCode(res.res))
        {
            SendCoupleInfoReq();
            Singleton<GameNetHandler>.Instance.GetSelfUserInfoReq();
        }
    }

    void OnConfessListRes(MemoryStream _ms)
    {
        _ms.Position = 0;
        CS_PacketCoupleConfessListRes res = Serializer.Deserialize<CS_PacketCoupleConfessListRes>(_ms);
        coufessInfo = res.confessinfo;
        DispatchChange(UITag.LoversNumGet);
    }

    void OnWeddingRoomListRes(MemoryStream _ms)
    {
        _ms.Position = 0;
        CS_PacketWeddingRoomlistRes res = Serializer.Deserialize<CS_PacketWeddingRoomlistRes>(_ms);
        weddingRoomInfoList = res.roominfo;
        DispatchChange(UITag.WeddingSetting);
    }

    void OnRankListRes(MemoryStream _ms)
    {
        _ms.Position = 0;
        CS_PacketRankInfoRes res = Serializer.Deserialize<CS_PacketRankInfoRes>(_ms);
        if (res.type != RANK_TYPE.RANK_TYPE_COUPLE)
            return;
        coupleRanking = res.rankinfo;
        DispatchChange(UITag.LoversNumGet);
    }

    void DispatchChange(UITag _tag)
    {
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_LoversTree, MsgAction.MA_CoupleChange, _tag);
    }
}

/// <summary>
/// The couple picked in the lists of the tree; its roles stand under the tree.
/// </summary>
public static class CoupleAvatar
{
    private static int _selectCoupleId;

    public static int getSelectCoupleId()
    {
        return _selectCoupleId;
    }

    public static void selectCoupleId(int _coupleid)
    {
        _selectCoupleId = _coupleid;
        if (_coupleid == 0)
        {
            Singleton<LoversTreeMgr>.Instance.closeAvatar();
        }
    }
}

/// <summary>
/// The couple's step that a window's MA_CoupleChange handler reads from its first argument.
/// </summary>
public enum COUPLE_STEP
{
    COUPLE_STEP_NONE,
    COUPLE_STEP_COUPLING,
    COUPLE_STEP_RELIEVE_INFO,
}
