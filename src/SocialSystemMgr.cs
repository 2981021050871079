/*
 * Keeps the client's social state (friend, nearby, blocked, recent and search-result lists of
 * FriendInfo, plus the player's GPS position) and exchanges it with the server. Send* methods
 * build protobuf requests and send them on the TCP channel. Replies arrive through handlers that
 * the private constructor registers with the packet dispatcher; these rewrite the lists and then
 * broadcast MH_SOCIAL messages so views can redraw. The single instance is created lazily through
 * Ins. AppReset runs from the constructor and on every MH_RESET message, rebuilding all lists and
 * clearing position state. The StartGPS coroutine feeds coordinates into posx/posy, which
 * SendSetPosReq reports while isentergame is true.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System;
using UnityEngine;
using XLua;
using BELROREN;

public class SocialSystemMgr
{
    /// <summary>
    /// StartGPS calls SendSetPosReq only while this is true; AppReset sets it back to false.
    /// </summary>
    public bool isentergame = false;

    /// <summary>
    /// Multicast callback run after each successful GPS fix; it is managed through
    /// AddPositionRefrashHandle and DelPositionRefrashHandle and dropped on reset.
    /// </summary>
    private MethodCallback1 positionRefresh = null;
    /// <summary>
    /// Every list is created in AppReset, so none is null after construction; a reset replaces the
    /// list objects instead of emptying them.
    /// </summary>
    private List<FriendInfo> friendList;
    private List<FriendInfo> nearByList;
    private List<FriendInfo> blackList;
    private List<FriendInfo> recentlyList;
    private List<FriendInfo> searchList;
    /// <summary>
    /// Last coordinates reported to the server; NaN means nothing has been sent since the last
    /// reset, which makes the next SendSetPosReq send unconditionally.
    /// </summary>
    private float sendPosX = float.NaN;
    private float sendPosY = float.NaN;
    /// <summary>
    /// Latest GPS longitude (posx) and latitude (posy), NaN until StartGPS gets a fix; the
    /// Posx/Posy properties hide the NaN, but SendSetPosReq reads these raw fields.
    /// </summary>
    private float posx = float.NaN;
    private float posy = float.NaN;
    /// <summary>
    /// Readable status text written by StartGPS: either an error message or the last fix with its
    /// timestamp.
    /// </summary>
    public string gps_info = string.Empty;
    public int flash_num = 1;

    private int preOpenType = 1;

    private static SocialSystemMgr ins = null;

    /// <summary>
    /// Ids of users whose pending reply should trigger UI, with 0 meaning none; response handlers
    /// compare the reply's user id against them and reset them to 0 on a match.
    /// </summary>
    private int pipelineAddFriendUserSn = 0;
    private int pipelineGoLookPlayerUserSn = 0;
    private int pipelinePrivateChatPlayerUserSn = 0;

    /// <summary>
    /// Registers every response handler with the TCP dispatcher and the reset handler with
    /// ClientMsgDispatcher, then calls AppReset to create the lists, so Client.Instance._tcpClient
    /// must exist before Ins is first read.
    /// </summary>
    private SocialSystemMgr()
    {
        Client.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_FRIEND_LIST, onFriendListRes);
        Client.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_NEARBY_LIST, onNearByListRes);
        Client.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_BLACK_LIST, onBlackFriendListRes);
        Client.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_FRIEND_ADD, onAddFriendRes);
        Client.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_BLACKLIST_ADD, onAddBlackListRes);
        Client.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_BLACKLIST_DEL, onDelBlackListRes);
        Client.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_SEARCH_USER, onSearchUserRes);
        Client.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_FRIEND_DEL, onDelFriendRes);
        Client.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_USERSTATUS_GET, onUserStatusGetRes);
        Client.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_USERINFO_DETAIL, onUserInfoRes);
        Client.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_FRIEND_ADD_NOTICE, onAddFriendNotice);
        Client.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_USER_LIST, OnUserListRes);

        ClientMsgDispatcher.Instance.Register(MsgHandle.MH_RESET, MsgAction.MA_RESET, AppReset);

        AppReset(null);

    }

    /// <summary>
    /// Creates the instance on first read and returns the same one afterwards.
    /// </summary>
    public static SocialSystemMgr Ins
    {
        get
        {
            if (ins == null)
            {
                ins = new SocialSystemMgr();
            }
            return ins;
        }
    }

    /// <summary>
    /// Returns the live list, so caller edits change state; a reference taken before a reset keeps
    /// pointing at the discarded list.
    /// </summary>
    public List<FriendInfo> FriendList
    {
        get
        {
            return friendList;
        }
    }

    /// <summary>
    /// Returns a fresh copy with blocked users removed, e.g. nearby [A,B,C] with blocked [B] gives
    /// [A,C]; only the first entry per blocked id is removed.
    /// </summary>
    public List<FriendInfo> NearByList
    {
        get
        {
            List<FriendInfo> list = new List<FriendInfo>();
            list.AddRange(nearByList);
            blackList.ForEach(delegate (FriendInfo a)
            {
                DelUserInfoInList(list, a.usersn);
            });
            return list;
        }
    }

    public List<FriendInfo> BlackList
    {
        get
        {
            return blackList;
        }
    }

    /// <summary>
    /// Same filtering as NearByList: a new copy of the recent list without blocked users, so edits
    /// to the result don't touch stored state.
    /// </summary>
    public List<FriendInfo> RecentlyList
    {
        get
        {
            List<FriendInfo> list = new List<FriendInfo>();
            list.AddRange(recentlyList);
            blackList.ForEach(delegate (FriendInfo a)
            {
                DelUserInfoInList(list, a.usersn);
            });
            return list;
        }
    }

    public List<FriendInfo> SearchList
    {
        get
        {
            return searchList;
        }
    }

    /// <summary>
    /// Falls back to a fixed value while no fix exists, so callers always get a number; the field
    /// itself stays NaN.
    /// </summary>
    public float Posx
    {
        get
        {
            if (float.IsNaN(posx))
            {
                return 120.51f;
            }
            return posx;
        }
        set
        {
            posx = value;
        }
    }

    public float Posy
    {
        get
        {
            if (float.IsNaN(posy))
            {
                return 30.6f;
            }
            return posy;
        }
        set
        {
            posy = value;
        }
    }

    public int PreOpenType
    {
        get 
        {
            return preOpenType;
        }
        set 
        {
            preOpenType = value;
        }
    }

    public int myFans
    {
        get { return RoleManager.Instance.SelfData.mFansNum; }
        set { RoleManager.Instance.SelfData.mFansNum = value; }
    }

    public int myGod
    {
        get { return RoleManager.Instance.SelfData.mGodNum; }
        set { RoleManager.Instance.SelfData.mGodNum = value; }
    }

    /// <summary>
    /// BlackList returns the same object as blackList, so this matches IsFriend's direct field use.
    /// </summary>
    public bool IsBlack(int _id)
    {
        return FindUserInList(BlackList, _id) != null;
    }

    public bool IsFriend(int _id)
    {
        return FindUserInList(friendList, _id) != null;
    }

    /// <summary>
    /// Linear search by usersn that returns the first match, or null when the id is absent or the
    /// list is empty; foreach throws on a null list.
    /// </summary>
    public FriendInfo FindUserInList(List<FriendInfo> _list, int _id)
    {
        foreach (FriendInfo a in _list)
        {
            if (_id == a.usersn)
            {
                return a;
            }
        }
        return null;
    }

    /// <summary>
    /// Removes only the first entry with the id and reports whether one was removed; returning
    /// right after RemoveAt avoids skipping shifted indices.
    /// </summary>
    private bool DelUserInfoInList(List<FriendInfo> _list, int _id)
    {
        for (int i = 0; i < _list.Count; i++)
        {
            if (_id == _list[i].usersn)
            {
                _list.RemoveAt(i);
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Searches friend, nearby, black, recent, then search lists, and the first hit wins, so a user
    /// in several lists yields the friend-list object.
    /// </summary>
    public FriendInfo FindUserInfo(int _id)
    {
        FriendInfo __tmpFriend1 = null;
        __tmpFriend1 = FindUserInList(friendList, _id);
        if (__tmpFriend1 != null)
        {
            return __tmpFriend1;
        }
        __tmpFriend1 = FindUserInList(nearByList, _id);
        if (__tmpFriend1 != null)
        {
            return __tmpFriend1;
        }
        __tmpFriend1 = FindUserInList(blackList, _id);
        if (__tmpFriend1 != null)
        {
            return __tmpFriend1;
        }
        __tmpFriend1 = FindUserInList(recentlyList, _id);
        if (__tmpFriend1 != null)
        {
            return __tmpFriend1;
        }
        __tmpFriend1 = FindUserInList(searchList, _id);
        if (__tmpFriend1 != null)
        {
            return __tmpFriend1;
        }
        return null;
    }

    /// <summary>
    /// Builds a fresh FriendInfo from role data and moves it to the front of the recent list; null
    /// data and the player's own id are ignored, and status is always set to in-game.
    /// </summary>
    public void AddRecentlyUser(RoleData _data)
    {
        if (_data == null)
        {
            return;
        }
        if (_data.ID == RoleManager.Instance.SelfData.ID)
        {
            return;
        }
        FriendInfo friendInfo = new FriendInfo();
        friendInfo.usersn = _data.ID;
        friendInfo.name = (string)_data.Name;
        friendInfo.level = (int)_data.Level;
        friendInfo.gender = (GENDER)_data.Gender;
        friendInfo.headicon = _data.HeadIcon;
        friendInfo.headiconurl = (string)_data.HeadIconUrl;
        friendInfo.md5 = (string)_data.HeadIconMd5;
        friendInfo.viplevel = (int)_data.VIPLevel;
        friendInfo.status = USER_STATUS.USER_STATUS_GAME;
        friendInfo.xpos = 0f;
        friendInfo.ypos = 0f;
        // Removing any old entry first keeps each user at most once in the list; it also means the
        // lookup below can't find the old recent entry, only copies held in the other lists.
        DelUserInfoInList(recentlyList, friendInfo.usersn);
        // Copies a known position from any other list; otherwise the position stays 0,0.
        FriendInfo friendInfo2 = FindUserInfo(friendInfo.usersn);
        if (friendInfo2 != null)
        {
            friendInfo.xpos = friendInfo2.xpos;
            friendInfo.ypos = friendInfo2.ypos;
        }
        // Newest first, capped at 20: with 20 entries, inserting a 21st makes GetRange keep
        // indices 0..19 and drop the oldest, leaving recentlyList as a new list object.
        recentlyList.Insert(0, friendInfo);
        if (recentlyList.Count > 20)
        {
            recentlyList = recentlyList.GetRange(0, 20);
        }
    }

    /// <summary>
    /// Same flow as the RoleData overload, but from a packet base info, and it also carries medias
    /// and photos.
    /// </summary>
    public void AddRecentlyUser(PacketBaseInfo _data)
    {
        if (_data == null)
        {
            return;
        }
        if (_data.usersn == RoleManager.Instance.SelfData.ID)
        {
            return;
        }
        FriendInfo friendInfo = new FriendInfo();
        friendInfo.usersn = _data.usersn;
        friendInfo.name = _data.nick;
        friendInfo.level = _data.level;
        friendInfo.gender = _data.gender;
        friendInfo.headicon = _data.icon;
        friendInfo.headiconurl = _data.headurl;
        friendInfo.md5 = _data.headmd5;
        friendInfo.viplevel = _data.vip;
        friendInfo.status = USER_STATUS.USER_STATUS_GAME;
        friendInfo.xpos = 0f;
        friendInfo.ypos = 0f;
        friendInfo.medias = _data.medias;
        friendInfo.photos = _data.photos;
        DelUserInfoInList(recentlyList, friendInfo.usersn);
        FriendInfo friendInfo2 = FindUserInfo(friendInfo.usersn);
        if (friendInfo2 != null)
        {
            friendInfo.xpos = friendInfo2.xpos;
            friendInfo.ypos = friendInfo2.ypos;
        }
        recentlyList.Insert(0, friendInfo);
        if (recentlyList.Count > 20)
        {
            recentlyList = recentlyList.GetRange(0, 20);
        }
    }

    /// <summary>
    /// Unblocks first when needed, then sends the add request without waiting for the unblock
    /// reply. For an existing friend only the unblock can be sent. The stored id lets
    /// onAddFriendRes show its tip only for this request.
    /// </summary>
    public void AddFriend(int _usersn)
    {
        if (IsBlack(_usersn))
        {
            SendDelBlackListtReq(_usersn);
        }
        if (!IsFriend(_usersn))
        {
            pipelineAddFriendUserSn = _usersn;
            SendAddFriendtReq(_usersn);
        }
    }

    /// <summary>
    /// For the player's own id, shows local SelfData and sends no request. For anyone else it sends
    /// a detail request, and onUserInfoRes opens the view when the reply's id matches
    /// pipelineGoLookPlayerUserSn.
    /// </summary>
    public void GoLookPlayer(int _usersn)
    {
        if (_usersn == RoleManager.Instance.SelfData.ID)
        {
            // When the social menu is open, the info is shown inside it and MA_ShowInfo is
            // broadcast; otherwise the personal window opens instead.
            SocialSystemMenu _window = (SocialSystemMenu)UIManager.GetWindow("SocialSystemMenu");
            if (_window != null)
            {
                _window.ShowInfo(RoleManager.Instance.SelfData.PersonalBoardID, RoleManager.Instance.SelfData, true);
                ClientMsgDispatcher.Instance.Dispatch(MsgHandle.MH_SOCIAL, MsgAction.MA_ShowInfo, true);
            }
            else
            {
                UIManager.OpenWindow(UINames.PersonalWindow.ToString());
            }
            return;
        }

        CS_PacketUserinfoDetailReq _req = new CS_PacketUserinfoDetailReq();
        _req.id1 = PacketID.GAME_PROTOCOL;
        _req.id2 = PacketID2.GAME_USERINFO_DETAIL;
        _req.targetsn = _usersn;
        Client.Instance._tcpClient.Channel.Send<CS_PacketUserinfoDetailReq>(_req);
        pipelineGoLookPlayerUserSn = _usersn;
    }

    /// <summary>
    /// Chains two requests through AddTempMsgHandle callbacks instead of the registered handlers.
    /// The detail reply updates ChatManager's cache and then asks for this one user's status. The
    /// private chat opens only if that status reply succeeds and contains the user. A callback
    /// result that isn't a MemoryStream stops the chain.
    /// </summary>
    public void PrivateChatPlayer(int _usersn)
    {
        CS_PacketUserinfoDetailReq _req = new CS_PacketUserinfoDetailReq();
        _req.id1 = PacketID.GAME_PROTOCOL;
        _req.id2 = PacketID2.GAME_USERINFO_DETAIL;
        _req.targetsn = _usersn;
        AddTempMsgHandle.AddMsg(_req, delegate (object o)
        {
            MemoryStream _ms = o as MemoryStream;
            if (_ms == null)
            {
                return;
            }
            // Rewinds before deserializing, since the stream may have been read already.
            _ms.Position = 0;
            CS_PacketUserinfoDetailRes _res = ProtoBuf.Serializer.Deserialize<CS_PacketUserinfoDetailRes>(_ms);
            UserSimpleInfo _userinfo = new UserSimpleInfo();
            _userinfo.usersn = _res.baseinfo.usersn;
            _userinfo.name = _res.baseinfo.nick;
            _userinfo.gender = _res.baseinfo.gender;
            _userinfo.level = _res.baseinfo.level;
            _userinfo.viplevel = _res.baseinfo.vip;
            _userinfo.icon = _res.baseinfo.icon;
            _userinfo.iconurl = _res.baseinfo.headurl;
            _userinfo.iconurlmd5 = _res.baseinfo.headmd5;
            ChatManager.Instance.UpdateUserSimpleInfo(_userinfo);

            CS_PacketGetUserStatusReq req1 = new CS_PacketGetUserStatusReq();
            req1.id1 = PacketID.SOCIAL_PROTOCOL;
            req1.id2 = PacketID2.SOCIAL_USERSTATUS_GET;
            req1.usersn.Add(_userinfo.usersn);
            AddTempMsgHandle.AddMsg(req1, delegate (object o1)
            {
                MemoryStream _ms1 = o1 as MemoryStream;
                if (_ms1 == null)
                {
                    return;
                }
                _ms1.Position = 0;
                CS_PacketGetUserStatusRes _res1 = ProtoBuf.Serializer.Deserialize<CS_PacketGetUserStatusRes>(_ms1);
                if (_res1.res == ret_error_code.SUCCESS)
                {
                    if (_res1.info == null)
                    {
                        return;
                    }
                    foreach (UserStatusInfo i in _res1.info)
                    {
                        // req1.usersn holds only the single id added above, so index 0 is the
                        // target user.
                        if (i.usersn == req1.usersn[0])
                        {
                            UIManager.OpenWindow("ChatWindow", ChatChannel.Private, i.usersn);
                            break;
                        }
                    }
                }
            });
        });
    }

    /// <summary>
    /// Joining is delegated to QuicklyEnterRoom; no social state changes here.
    /// </summary>
    public void FollowHim(int _usersn)
    {
        QuicklyEnterRoom.EnterRoom(_usersn);
    }

    public void SendFriendListReq()
    {
        CS_PacketFriendListReq _req = new CS_PacketFriendListReq();
        _req.id1 = PacketID.SOCIAL_PROTOCOL;
        _req.id2 = PacketID2.SOCIAL_FRIEND_LIST;
        Client.Instance._tcpClient.Channel.Send<CS_PacketFriendListReq>(_req);
    }

    /// <summary>
    /// The page number goes to the server unchanged; the reply replaces nearByList as a whole, so
    /// pages don't accumulate.
    /// </summary>
    public void SendNearByListReq(int page)
    {
        CS_PacketNearbyListReq _req = new CS_PacketNearbyListReq();
        _req.id1 = PacketID.SOCIAL_PROTOCOL;
        _req.id2 = PacketID2.SOCIAL_NEARBY_LIST;
        _req.pageNo = page;
        Client.Instance._tcpClient.Channel.Send<CS_PacketNearbyListReq>(_req);
    }

    public void SendBlackFriendListReq()
    {
        CS_PacketBlackListReq _req = new CS_PacketBlackListReq();
        _req.id1 = PacketID.SOCIAL_PROTOCOL;
        _req.id2 = PacketID2.SOCIAL_BLACK_LIST;
        Client.Instance._tcpClient.Channel.Send<CS_PacketBlackListReq>(_req);
    }

    /// <summary>
    /// Does nothing until both GPS fields hold a fix.
    /// </summary>
    public void SendSetPosReq()
    {
        if (float.IsNaN(posx) || float.IsNaN(posy))
        {
            return;
        }
        // The first report after a reset is sent unconditionally. Later ones are sent only when
        // CalcDistanceByPos from the last sent point exceeds 1000, e.g. moving 0.01° in latitude
        // gives about 1112 and sends. The sent point then becomes the new reference.
        if (float.IsNaN(sendPosX) || float.IsNaN(sendPosY))
        {
            CS_PacketSetPosReq _req = new CS_PacketSetPosReq();
            _req.id1 = PacketID.CHAT_PROTOCOL;
            _req.id2 = PacketID2.CHAT_POSITION;
            _req.pos_x = posx;
            _req.pos_y = posy;
            Client.Instance._tcpClient.Channel.Send<CS_PacketSetPosReq>(_req);
            sendPosX = posx;
            sendPosY = posy;
        }
        else if (CalcDistanceByPos(new Vector2(sendPosX, sendPosY), new Vector2(posx, posy)) > 1000)
        {
            CS_PacketSetPosReq _req = new CS_PacketSetPosReq();
            _req.id1 = PacketID.CHAT_PROTOCOL;
            _req.id2 = PacketID2.CHAT_POSITION;
            _req.pos_x = posx;
            _req.pos_y = posy;
            Client.Instance._tcpClient.Channel.Send<CS_PacketSetPosReq>(_req);
            sendPosX = posx;
            sendPosY = posy;
        }
    }

    public void SendAddFriendtReq(int _id)
    {
        CS_PacketFriendAddReq _req = new CS_PacketFriendAddReq();
        _req.id1 = PacketID.SOCIAL_PROTOCOL;
        _req.id2 = PacketID2.SOCIAL_FRIEND_ADD;
        _req.usersn = _id;
        Client.Instance._tcpClient.Channel.Send<CS_PacketFriendAddReq>(_req);
    }

    public void SendDelFriendtReq(int _id)
    {
        CS_PacketFriendDelReq _req = new CS_PacketFriendDelReq();
        _req.id1 = PacketID.SOCIAL_PROTOCOL;
        _req.id2 = PacketID2.SOCIAL_FRIEND_DEL;
        _req.usersn = _id;
        Client.Instance._tcpClient.Channel.Send<CS_PacketFriendDelReq>(_req);
    }

    /// <summary>
    /// Only opens a confirmation box and returns; the request is sent from the callback when the
    /// user confirms, and cancelling sends nothing.
    /// </summary>
    public void SendAddBlackListtReq(int _id)
    {

        UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(9178), new OnBoolChange(delegate (bool _ok)
        {
            if (!_ok)
            {
                return;
            }
            CS_PacketBlackListAddReq _req = new CS_PacketBlackListAddReq();
            _req.id1 = PacketID.SOCIAL_PROTOCOL;
            _req.id2 = PacketID2.SOCIAL_BLACKLIST_ADD;
            _req.usersn = _id;
            Client.Instance._tcpClient.Channel.Send<CS_PacketBlackListAddReq>(_req);
        }));
    }

    /// <summary>
    /// The operation is chosen by id2 alone; the body is the same CS_PacketBlackListAddReq type
    /// used for adding.
    /// </summary>
    public void SendDelBlackListtReq(int _id)
    {
        CS_PacketBlackListAddReq _req = new CS_PacketBlackListAddReq();
        _req.id1 = PacketID.SOCIAL_PROTOCOL;
        _req.id2 = PacketID2.SOCIAL_BLACKLIST_DEL;
        _req.usersn = _id;
        Client.Instance._tcpClient.Channel.Send<CS_PacketBlackListAddReq>(_req);
    }

    /// <summary>
    /// The reply replaces searchList with at most one user.
    /// </summary>
    public void SendSearchUserReq(int _id)
    {
        CS_PacketSearchUserReq _req = new CS_PacketSearchUserReq();
        _req.id1 = PacketID.SOCIAL_PROTOCOL;
        _req.id2 = PacketID2.SOCIAL_SEARCH_USER;
        _req.usersn = _id;
        Client.Instance._tcpClient.Channel.Send<CS_PacketSearchUserReq>(_req);
    }

    /// <summary>
    /// Skips sending when both lists are empty. Recent ids go first, then friend ids, so a user in
    /// both appears twice; onUserStatusGetRes updates every list either way.
    /// </summary>
    public void SendRecentlyUserStatusReq()
    {
        if (recentlyList.Count + friendList.Count == 0)
        {
            return;
        }
        CS_PacketGetUserStatusReq _req = new CS_PacketGetUserStatusReq();
        _req.id1 = PacketID.SOCIAL_PROTOCOL;
        _req.id2 = PacketID2.SOCIAL_USERSTATUS_GET;
        foreach (FriendInfo info in recentlyList)
        {
            _req.usersn.Add(info.usersn);
        }
        foreach (FriendInfo info2 in friendList)
        {
            _req.usersn.Add(info2.usersn);
        }
        Client.Instance._tcpClient.Channel.Send<CS_PacketGetUserStatusReq>(_req);
    }

    /// <summary>
    /// Empties the friend, nearby and black lists in place but keeps the recent and search lists
    /// and position state, unlike AppReset, which replaces everything.
    /// </summary>
    public void Clear()
    {
        friendList.Clear();
        nearByList.Clear();
        blackList.Clear();
    }

    /// <summary>
    /// Replaces the contents in place, so references taken earlier from FriendList see the new
    /// entries.
    /// </summary>
    public void ParsePacketFriendList(List<FriendInfo> packetInfoList)
    {
        friendList.Clear();
        foreach (FriendInfo info in packetInfoList)
        {
            friendList.Add(info);
        }
    }

    /// <summary>
    /// Drops the player's own entry, so the nearby list never lists the player.
    /// </summary>
    public void ParsePacketNearByList(List<FriendInfo> packetInfoList)
    {
        nearByList.Clear();
        foreach (FriendInfo info in packetInfoList)
        {
            if (info.usersn != RoleManager.Instance.SelfData.ID)
            {
                nearByList.Add(info);
            }
        }
    }

    public void ParsePacketBlackList(List<FriendInfo> packetInfoList)
    {
        blackList.Clear();
        foreach (FriendInfo info in packetInfoList)
        {
            blackList.Add(info);
        }
    }

    /// <summary>
    /// Replaces friends, stores both fan counts in SelfData through myFans/myGod, then broadcasts
    /// both refresh and fans messages.
    /// </summary>
    private void onFriendListRes(MemoryStream ms)
    {
        ms.Position = 0;

        CS_PacketFriendListRes _res = ProtoBuf.Serializer.Deserialize<CS_PacketFriendListRes>(ms);
        Ins.ParsePacketFriendList(_res.info);

        myFans = _res.myfan_cnt;
        myGod = _res.ifan_cnt;

        ClientMsgDispatcher.Instance.Dispatch(MsgHandle.MH_SOCIAL, MsgAction.MA_Refresh);

        ClientMsgDispatcher.Instance.Dispatch(MsgHandle.MH_SOCIAL, MsgAction.MA_Fans);
    }

    /// <summary>
    /// Unlike the other list replies, this dispatches no MH_SOCIAL message, so views must read
    /// NearByList again themselves.
    /// </summary>
    private void onNearByListRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketNearbyListRes _res = ProtoBuf.Serializer.Deserialize<CS_PacketNearbyListRes>(ms);
        Ins.ParsePacketNearByList(_res.info);
    }

    private void onBlackFriendListRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketBlackListRes _res = ProtoBuf.Serializer.Deserialize<CS_PacketBlackListRes>(ms);
        Ins.ParsePacketBlackList(_res.info);
        ClientMsgDispatcher.Instance.Dispatch(MsgHandle.MH_SOCIAL, MsgAction.MA_Refresh);
    }

    /// <summary>
    /// On success, adds the user unless the reply's usersn is already a friend, shows a tip only
    /// for the add started by AddFriend, and raises myGod by 1. The refresh broadcast goes out
    /// whatever the result.
    /// </summary>
    private void onAddFriendRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketFriendAddRes _res = ProtoBuf.Serializer.Deserialize<CS_PacketFriendAddRes>(ms);
        if (_res.res == ret_error_code.SUCCESS)
        {
            FriendInfo _info1 = FindUserInList(friendList, _res.usersn);
            if (_info1 == null)
            {
                friendList.Add(_res.info);
            }
            if (pipelineAddFriendUserSn == _res.info.usersn)
            {
                TopUI.Instance.ShowTip(Helper.GetLanguage(4020));
                pipelineAddFriendUserSn = 0;
            }

            // 成功
            myGod += 1;
            ClientMsgDispatcher.Instance.Dispatch(MsgHandle.MH_SOCIAL, MsgAction.MA_Fans);
        }
        ClientMsgDispatcher.Instance.Dispatch(MsgHandle.MH_SOCIAL, MsgAction.MA_Refresh);
    }

    /// <summary>
    /// On success, moves the user from friends to the block list; the append does not check for an
    /// existing entry.
    /// </summary>
    private void onAddBlackListRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketBlackListAddRes _res = ProtoBuf.Serializer.Deserialize<CS_PacketBlackListAddRes>(ms);
        if (_res.res == ret_error_code.SUCCESS)
        {
            DelUserInfoInList(friendList, _res.usersn);
            blackList.Add(_res.info);
        }
        ClientMsgDispatcher.Instance.Dispatch(MsgHandle.MH_SOCIAL, MsgAction.MA_Refresh);
    }

    private void onDelBlackListRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketBlackListDelRes _res = ProtoBuf.Serializer.Deserialize<CS_PacketBlackListDelRes>(ms);
        if (_res.res == ret_error_code.SUCCESS)
        {
            DelUserInfoInList(blackList, _res.usersn);
        }
        ClientMsgDispatcher.Instance.Dispatch(MsgHandle.MH_SOCIAL, MsgAction.MA_Refresh);
    }

    /// <summary>
    /// The list is cleared before the result check, so a failed search leaves it empty.
    /// </summary>
    private void onSearchUserRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketSearchUserRes _res = ProtoBuf.Serializer.Deserialize<CS_PacketSearchUserRes>(ms);
        searchList.Clear();
        if (_res.res == ret_error_code.SUCCESS)
        {
            searchList.Add(_res.info);
        }
    }

    /// <summary>
    /// On success, removes the friend and lowers myGod by 1, clamped at 0 so an already-zero count
    /// stays 0.
    /// </summary>
    private void onDelFriendRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketFriendDelRes _res = ProtoBuf.Serializer.Deserialize<CS_PacketFriendDelRes>(ms);
        if (_res.res == ret_error_code.SUCCESS)
        {
            DelUserInfoInList(friendList, _res.usersn);
            // 成功
            myGod -= 1;
            if (myGod < 0)
            {
                myGod = 0;
            }
            ClientMsgDispatcher.Instance.Dispatch(MsgHandle.MH_SOCIAL, MsgAction.MA_Fans);
        }
        ClientMsgDispatcher.Instance.Dispatch(MsgHandle.MH_SOCIAL, MsgAction.MA_Refresh);
    }

    /// <summary>
    /// Each status is written to every list holding the user, because one user can sit in several
    /// lists as separate objects; a failed reply only logs its code.
    /// </summary>
    private void onUserStatusGetRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketGetUserStatusRes _res = ProtoBuf.Serializer.Deserialize<CS_PacketGetUserStatusRes>(ms);
        if (_res.res == ret_error_code.SUCCESS)
        {
            foreach (UserStatusInfo _info in _res.info)
            {
                FriendInfo __tmpFriend = null;
                __tmpFriend = FindUserInList(friendList, _info.usersn);
                if (__tmpFriend != null)
                {
                    __tmpFriend.status = _info.status;
                }
                __tmpFriend = FindUserInList(nearByList, _info.usersn);
                if (__tmpFriend != null)
                {
                    __tmpFriend.status = _info.status;
                }
                __tmpFriend = FindUserInList(blackList, _info.usersn);
                if (__tmpFriend != null)
                {
                    __tmpFriend.status = _info.status;
                }
                __tmpFriend = FindUserInList(recentlyList, _info.usersn);
                if (__tmpFriend != null)
                {
                    __tmpFriend.status = _info.status;
                }
                __tmpFriend = FindUserInList(searchList, _info.usersn);
                if (__tmpFriend != null)
                {
                    __tmpFriend.status = _info.status;
                }
            }
        }
        else
        {
            Debugger.Log("onUserStatusGetRes:" + _res.res);
        }
    }

    /// <summary>
    /// Shared handler for every GAME_USERINFO_DETAIL reply. A reply whose data yields ID 0 is
    /// ignored. Clearing each pipeline id once matched stops a later detail reply for the same user
    /// from opening the UI again.
    /// </summary>
    private void onUserInfoRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketUserinfoDetailRes _res = ProtoBuf.Serializer.Deserialize<CS_PacketUserinfoDetailRes>(ms);
        RoleData _data = new RoleData();
        _data.UpdateData(_res);
        if (_data.ID == 0)
        {
            return;
        }

        if (_data.ID == pipelineGoLookPlayerUserSn)
        {
            pipelineGoLookPlayerUserSn = 0;
            SocialSystemMenu _window = (SocialSystemMenu)UIManager.GetWindow("SocialSystemMenu");
            if (_window != null)
            {
                _window.ShowInfo(_data.PersonalBoardID, _data, true);
                ClientMsgDispatcher.Instance.Dispatch(MsgHandle.MH_SOCIAL, MsgAction.MA_ShowInfo, true);
            }
            else
            {
                UIManager.OpenWindow(UINames.PersonalWindow.ToString(), _data);
            }
        }
        if (_data.ID == pipelinePrivateChatPlayerUserSn)
        {
            pipelinePrivateChatPlayerUserSn = 0;
            UserSimpleInfo _userinfo = new UserSimpleInfo();
            _userinfo.usersn = _data.ID;
            _userinfo.name = _data.Name;
            // Maps the role gender enum onto the packet enum; any value not listed falls back to
            // male.
            if (_data.Gender == Gender.Boy)
            {
                _userinfo.gender = GENDER.GENDER_MALE;
            }
            else if (_data.Gender == Gender.Girl)
            {
                _userinfo.gender = GENDER.GENDER_FEMALE;
            }
            else if (_data.Gender == Gender.Both)
            {
                _userinfo.gender = GENDER.GENDER_BOTH;
            }
            else if (_data.Gender == Gender.Unknow)
            {
                _userinfo.gender = GENDER.GENDER_NONE;
            }
            else
            {
                _userinfo.gender = GENDER.GENDER_MALE;
            }
            _userinfo.level = _data.Level;
            _userinfo.icon = _data.HeadIcon;
            _userinfo.iconurl = _data.HeadIconUrl;
            _userinfo.iconurlmd5 = _data.HeadIconMd5;
            ChatManager.Instance.UpdateUserSimpleInfo(_userinfo);
            UIManager.OpenWindow("ChatWindow", ChatChannel.Private, _data.ID);
        }
    }

    /// <summary>
    /// Shows a tip that formats the requester's nick into a localized string; no list changes.
    /// </summary>
    private void onAddFriendNotice(MemoryStream ms)
    {
        CS_PacketFriendAddNoticeRes _res = ProtoBuf.Serializer.Deserialize<CS_PacketFriendAddNoticeRes>(ms);
        TopUI.Instance.ShowTip(string.Format(Helper.GetLanguage(6014), _res.nick));
    }

    /// <summary>
    /// Copies each reported level into every list holding that user, as onUserStatusGetRes does for
    /// status.
    /// </summary>
    private void OnUserListRes(MemoryStream ms)
    {
        CS_PacketUserlistRes _res = ProtoBuf.Serializer.Deserialize<CS_PacketUserlistRes>(ms);
        foreach (UserListInfo _info in _res.userinfo)
        {
            FriendInfo __tmpFriend = null;
            __tmpFriend = FindUserInList(friendList, _info.usersn);
            if (__tmpFriend != null)
            {
                __tmpFriend.level = _info.level;
            }
            __tmpFriend = FindUserInList(nearByList, _info.usersn);
            if (__tmpFriend != null)
            {
                __tmpFriend.level = _info.level;
            }
            __tmpFriend = FindUserInList(blackList, _info.usersn);
            if (__tmpFriend != null)
            {
                __tmpFriend.level = _info.level;
            }
            __tmpFriend = FindUserInList(recentlyList, _info.usersn);
            if (__tmpFriend != null)
            {
                __tmpFriend.level = _info.level;
            }
            __tmpFriend = FindUserInList(searchList, _info.usersn);
            if (__tmpFriend != null)
            {
                __tmpFriend.level = _info.level;
            }
        }
    }

    /// <summary>
    /// The argument is unused. Lists are replaced, not cleared, so references obtained before the
    /// reset go stale. SelfData fan counts are left untouched.
    /// </summary>
    private void AppReset(object[] a)
    {
        isentergame = false;
        friendList = new List<FriendInfo>();
        nearByList = new List<FriendInfo>();
        blackList = new List<FriendInfo>();
        recentlyList = new List<FriendInfo>();
        searchList = new List<FriendInfo>();
        positionRefresh = null;
        sendPosX = float.NaN;
        sendPosY = float.NaN;
        posx = float.NaN;
        posy = float.NaN;
        gps_info = string.Empty;
        flash_num = 1;
        preOpenType = 1;
    }

    /// <summary>
    /// Endless coroutine that must be run through a MonoBehaviour's StartCoroutine. While location
    /// is disabled, it fails to start, or it times out, it records the reason and retries after 100
    /// seconds.
    /// </summary>
    public IEnumerator StartGPS()   // 开启GPS定位请求
    {
        while (true)
        {
            if (!Input.location.isEnabledByUser)
            {
                gps_info = "isEnabledByUser value is:" + Input.location.isEnabledByUser.ToString() + " Please turn on the GPS";
                yield return new WaitForSeconds(100);
                continue;
            }
            // Unity arguments: desired accuracy and update distance, both 10 metres; Start runs
            // again on every cycle and the service is not stopped here.
            Input.location.Start(10.0f, 10.0f);
            // Allows up to 20 one-second waits for initialization before treating it as a timeout.
            int maxWait = 20;
            while (Input.location.status == LocationServiceStatus.Initializing && maxWait > 0)
            {
                yield return new WaitForSeconds(1);
                maxWait--;
            }

            if (maxWait < 1)
            {
                gps_info = "Init GPS service time out";
                yield return new WaitForSeconds(100f);
                continue;
            }

            if (Input.location.status == LocationServiceStatus.Failed)
            {
                gps_info = "Unable to determine device location";
                yield return new WaitForSeconds(100f);
                continue;
            }
            else
            {
                gps_info = "N:" + Input.location.lastData.latitude + " E:" + Input.location.lastData.longitude;
                gps_info += " Time:" + Input.location.lastData.timestamp;
                // Latitude goes to posy and longitude to posx, matching CalcDistanceByPos, which
                // reads y as latitude and x as longitude.
                posy = Input.location.lastData.latitude;
                posx = Input.location.lastData.longitude;
                if (isentergame)
                {
                    Ins.SendSetPosReq();
                }
                if (positionRefresh != null)
                {
                    positionRefresh();
                }
                // After a fix the loop waits 10 seconds, logs, then waits 100 more, so fixes are
                // roughly 110 seconds apart.
                yield return new WaitForSeconds(10.0f);
                Debugger.Log(gps_info);
                yield return new WaitForSeconds(100f);
            }
        }
    }

    // 返回静态坐标之间的距离
    public double CalcDistanceByPos(Vector2 _a, Vector2 _b)
    {
        // Equirectangular approximation: the longitude difference is scaled by the cosine of the
        // mean latitude, both differences become arc lengths on a sphere of radius R, and the
        // result is their Euclidean norm in R's units. For a 0.01° latitude change, y =
        // 0.01·PI·R/180 ≈ 1112.
        double lat1 = _a.y;
        double lng1 = _a.x;
        double lat2 = _b.y;
        double lng2 = _b.x;
        double PI = 3.14159265;
        double R = 6371229;
        double x, y, distance;
        x = (lng2 - lng1) * PI * R * Math.Cos(((lat1 + lat2) / 2) * PI / 180) / 180;
        y = (lat2 - lat1) * PI * R / 180;
        distance = Math.Sqrt(x * x + y * y);
        return distance;
    }

    /// <summary>
    /// Returns a localized label for the four known statuses and an empty string for any other
    /// value.
    /// </summary>
    public string getStateDscByType(USER_STATUS _s)
    {
        switch (_s)
        {
            case USER_STATUS.USER_STATUS_REST:
                return Helper.GetLanguage(4017);
            case USER_STATUS.USER_STATUS_GAME:
                return Helper.GetLanguage(4018);
            case USER_STATUS.USER_STATUS_OFFLINE:
                return Helper.GetLanguage(4026);
            case USER_STATUS.USER_STATUS_ONLINE:
                return Helper.GetLanguage(4027);
            default:
                break;
        }
        return string.Empty;

    }

    /// <summary>
    /// The null branch and += end up the same; adding one handler twice makes it run twice per fix.
    /// </summary>
    public void AddPositionRefrashHandle(MethodCallback1 _m)
    {
        if (positionRefresh == null)
        {
            positionRefresh = _m;
        }
        else
        {
            positionRefresh += _m;
        }
    }

    /// <summary>
    /// Removes one registration of the handler; removing the last one leaves positionRefresh null,
    /// which StartGPS checks before calling.
    /// </summary>
    public void DelPositionRefrashHandle(MethodCallback1 _m)
    {
        if (positionRefresh != null)
        {
            positionRefresh -= _m;
        }
    }
}
