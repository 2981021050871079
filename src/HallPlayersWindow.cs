/*
 * Lists either other players in the hall or online friends in one scroll view, with two toggles
 * switching between them. OnInit registers four packet handlers and OnDestroy unregisters them.
 * OnOpen requests the user list and the friend list. The list response replaces _userInfos, while
 * enter, leave and location packets patch it. Each change calls UpdateUI, which rebuilds the
 * TableScrollView from a filtered snapshot and restores the scroll position. Static tab flags and
 * saved scroll progress outlive the window, so reopening it restores the last tab and position
 * until OnClickClose clears the flags.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;
using ProtoBuf;
using BELROREN;
using System;

public class HallPlayersWindow : UIWindow
{

    UIToggle _togglePlayers;
    UIToggle _toggleFriends;
    GameObject _playerItemPfb;
    /// <summary>
    /// This list still holds the local user; UpdateUI filters it out by UID when drawing the
    /// players tab.
    /// </summary>
    List<UserListInfo> _userInfos = new List<UserListInfo>();
    List<HallPlayerItem> _playerItems = new List<HallPlayerItem>();
    HallPlayerItem _currentPlayerItem;
    bool _showPlayers = true;

    /// <summary>
    /// Set by a tab switch so UpdateUI does not reapply the scroll progress taken from the other
    /// tab.
    /// </summary>
    bool _needRepos = false;
    /// <summary>
    /// Marks the first UpdateUI after OnOpen, the only draw that may apply the saved per-tab
    /// progress.
    /// </summary>
    bool _firstDraw = true;

    private TableView.TableScrollView<HallPlayerItem> tableScrollView;

    /// <summary>
    /// The saved scroll positions are static, so they survive closing the window. They are written
    /// only when an item is selected.
    /// </summary>
    private static TableView.TableScrollView<HallPlayerItem>.Progress lastonlinepos;
    private static TableView.TableScrollView<HallPlayerItem>.Progress lastfriendpos;
    /// <summary>
    /// Each UpdateUI leaves exactly one of these flags true, naming the tab last drawn;
    /// OnClickClose sets both false.
    /// </summary>
    public static bool showonline = false;
    public static bool showfriend = false;

    protected override void OnInit()
    {
        // The handlers are registered once in OnInit rather than per open and paired with the
        // Unregister calls in OnDestroy, so packets are handled whenever the window exists.
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_USER_LIST, OnUserListRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_ENTER_USER, UserEnterRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_LEAVE_USER, UserLeaveRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_CHANGE_LOCATION, UserChangeLocationRes);
    }

    protected override void OnDestroy()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GAME_PROTOCOL, PacketID2.GAME_USER_LIST, OnUserListRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GAME_PROTOCOL, PacketID2.GAME_ENTER_USER, UserEnterRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GAME_PROTOCOL, PacketID2.GAME_LEAVE_USER, UserLeaveRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GAME_PROTOCOL, PacketID2.GAME_CHANGE_LOCATION, UserChangeLocationRes);

        Singleton<LocalTextureCache>.Instance.CleanAllImage();
    }

    protected override void OnOpen(params object[] pars)
    {
        _togglePlayers = GetChildComponent<UIToggle>("Container/BL/BG/ToggleOhers");
        _toggleFriends = GetChildComponent<UIToggle>("Container/BL/BG/ToggleFriends");
        _playerItemPfb = GetChild("Container/BL/BG/Scroll View/Grid/PlayerItem");
        _playerItemPfb.SetActive(false);
        _firstDraw = true;

        UIEventListener.Get(GetChild("Container")).onClick = OnClickClose;
        EventDelegate.Add(_togglePlayers.onChange, OnSwitchToggle);
        EventDelegate.Add(_toggleFriends.onChange, OnSwitchToggle);

        // The players tab is drawn when the OnUserListRes response arrives. The friends tab reads
        // whatever SocialSystemMgr.Ins.FriendList holds at the time UpdateUI runs.
        Singleton<GameNetHandler>.Instance.GetUserListReq();
        SocialSystemMgr.Ins.SendFriendListReq();


        // The table view is built before the toggles are set below, since a toggle change can
        // reach UpdateUI through OnSwitchToggle.
        tableScrollView = new TableView.TableScrollView<HallPlayerItem>(GetChildComponent<UIScrollView>("Container/BL/BG/Scroll View"), GetChildComponent<UIWidget>("Container/BL/BG/Scroll View/Grid"), GetChildComponent<UIWidget>("Container/BL/BG/Scroll View/Grid/PlayerItem"), ChatUpdateHelper.GetInstance(_root));


        // This restores the tab remembered from the last session. With neither flag set, the
        // toggles keep their scene state while _showPlayers stays true.
        if (HallPlayersWindow.showonline)
        {
            _togglePlayers.value = true;
            _toggleFriends.value = false;
        }
        else if (HallPlayersWindow.showfriend)
        {
            _togglePlayers.value = false;
            _toggleFriends.value = true;
        }
    }
    void UpdateUI()
    {
        // The current progress is captured before setData rebuilds the rows, so the view can be
        // put back where it was.
        var p = tableScrollView.GetProgress();
        if (_showPlayers)
       {  
          // The filtered list is a snapshot captured by the lambda, so row index b always maps
          // into this same list, not into _userInfos.
          var tmpuserInfos = _userInfos.FindAll(a => a.usersn != RoleManager.Instance.UID); 
          tableScrollView.setData(tmpuserInfos.Count, new Action<HallPlayerItem, int>((a, b) => a.SetInfo(tmpuserInfos[b])), new HallPlayerItem.OnSelectPlayerItem(OnSelectPlayerItem));
        }
        else
        {
            var tmpFriendList = SocialSystemMgr.Ins.FriendList.FindAll(a => a.status != USER_STATUS.USER_STATUS_OFFLINE);
            tableScrollView.setData(tmpFriendList.Count, new Action<HallPlayerItem, int>((a, b) => a.SetInfo(tmpFriendList[b])), new HallPlayerItem.OnSelectPlayerItem(OnSelectPlayerItem));
        }

        // For example, an enter packet keeps the view at its old position, while a tab switch
        // (with _needRepos true) skips the restore.
        if (!_needRepos)
        {
            tableScrollView.SetProgress(p);
        }
        _needRepos = false;

        // On the first draw after opening, a saved position for the shown tab overrides the one
        // above; it is updated only when an item is selected.
        if (_firstDraw && HallPlayersWindow.showonline && _showPlayers)
        {
            tableScrollView.SetProgress(lastonlinepos);
        }
        else if (_firstDraw && HallPlayersWindow.showfriend && !_showPlayers)
        {
            tableScrollView.SetProgress(lastfriendpos);
        }
        _firstDraw = false;

        // The statics record the tab just drawn, so the first draw of the next open can pick the
        // matching saved progress.
        if (_showPlayers)
        {
            HallPlayersWindow.showonline = true;
            HallPlayersWindow.showfriend = false;
        }
        else
        {
            HallPlayersWindow.showonline = false;
            HallPlayersWindow.showfriend = true;
        }
    }

    void OnSwitchToggle()
    {
        // Both toggles call this on every change, including turning off. The guards redraw only
        // when the shown tab really differs, so switching fires two events but only one redraw.
        if (_togglePlayers.value && !_showPlayers)
        {
            _showPlayers = true;
            _needRepos = true;
            UpdateUI();
        }

        if (_toggleFriends.value && _showPlayers)
        {
            _showPlayers = false;
            _needRepos = true;
            UpdateUI();
        }
    }

    void OnSelectPlayerItem(HallPlayerItem item)
    {
        // Only one item is highlighted at a time; the previous one is deselected before the new
        // one is marked.
        if (_currentPlayerItem != item)
        {
            if (_currentPlayerItem != null)
                _currentPlayerItem.SetSelect(false);
            _currentPlayerItem = item;
            _currentPlayerItem.SetSelect(true);
        }

        // The scroll position is saved for the current tab, and this is the only place the saved
        // positions are updated.
        if (HallPlayersWindow.showonline)
        {
            lastonlinepos = tableScrollView.GetProgress();
        }
        else if (HallPlayersWindow.showfriend)
        {
            lastfriendpos = tableScrollView.GetProgress();
        }
    }

    void OnClickClose(GameObject go)
    {
        // Clearing the statics means the next open keeps the toggles' scene state and skips the
        // saved progress on first draw.
        HallWindow.playerlistopen = false;
        HallPlayersWindow.showonline = false;
        HallPlayersWindow.showfriend = false;
        UIManager.CloseWindow(ConfigData.winName);
    }

    void OnUserListRes(MemoryStream ms)
    {
        // The response replaces the whole list and redraws; this handler, unlike the others, does
        // not rewind the stream first.
        CS_PacketUserlistRes res = Serializer.Deserialize<CS_PacketUserlistRes>(ms);
        _userInfos = res.userinfo;
        UpdateUI();
    }

    void UserEnterRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketEnterUserRes res = Serializer.Deserialize<CS_PacketEnterUserRes>(ms);
        // A new entry is built from the base and guild info and appended as is. Its location is
        // set to LOBBY with room number 0, since the packet is not read for them here.
        UserListInfo info = new UserListInfo();
        info.usersn = res.baseinfo.usersn;
        info.nick = res.baseinfo.nick;
        info.level = res.baseinfo.level;
        info.icon = res.baseinfo.icon;
        info.head_url = res.baseinfo.headurl;
        info.head_md5 = res.baseinfo.headmd5;
        info.guildid = res.guildinfo.guildid;
        info.photos = res.baseinfo.photos;
        info.medias = res.baseinfo.medias;
        
        info.location = LOCATION.LOBBY;
        info.roomno = 0;

        _userInfos.Add(info);
        UpdateUI();
    }

    void UserLeaveRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketLeaveUserRes res = Serializer.Deserialize<CS_PacketLeaveUserRes>(ms);
        // A linear search by usersn; if no entry matches, the handler returns without touching the
        // list or redrawing.
        int index = 0;
        for (; index < _userInfos.Count; index++)
        {
            if (_userInfos[index].usersn == res.usersn)
                break;
        }
        if (index >= _userInfos.Count)
            return;
        _userInfos.RemoveAt(index);
        UpdateUI();
    }

    void UserChangeLocationRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketChangeLocationRes res = Serializer.Deserialize<CS_PacketChangeLocationRes>(ms);

        // The same search as UserLeaveRes; a location change for a user not in the list is
        // ignored, not added.
        int index = 0;
        for (; index < _userInfos.Count; index++)
        {
            if (_userInfos[index].usersn == res.baseinfo.usersn)
                break;
        }
        if (index >= _userInfos.Count)
            return;

        // The entry at the found index is replaced by a fresh object rebuilt from the packet,
        // including the location and room number it carries.
        UserListInfo info = new UserListInfo();
        info.usersn = res.baseinfo.usersn;
        info.nick = res.baseinfo.nick;
        info.level = res.baseinfo.level;
        info.icon = res.baseinfo.icon;
        info.head_url = res.baseinfo.headurl;
        info.head_md5 = res.baseinfo.headmd5;
        info.guildid = res.guildinfo.guildid;
        info.photos = res.baseinfo.photos;
        info.medias = res.baseinfo.medias;

        info.location = res.location;
        info.roomno = res.roomno;

        _userInfos[index] = info;
        UpdateUI();
    }
}
