/*
 * Shows a role's list of videos in a child window, merging server media entries with, for the
 * player's own role, replay files saved on the device, and draws them into a pooled UI grid.
 * SetData picks the role and decides ownership. OnOpen registers four network and message handlers
 * and calls RefreshUI, which requests the list once per SetData. The response handlers rebuild
 * mediainfoList and call UpdateList to draw it, and OnClose unregisters the same four handlers.
 * Each method first checks its static XLua delegate and, when one is set, forwards the call with
 * the Lua state table and skips its own body.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;
using System;
using XLua;
using BELROREN;

public class PersonalVideo : ChildWindow
{
    // pass info
    private bool isMine;

    // common
    private GameObject mHasVideo;
    private GameObject mNoVideo;

    // myWork
    private GameObject mVideoItem;
    private UIScrollView mScrollView;
    private UIGrid mGrid;
    private GameObject mBtnMgr;
    private UILabel mLabMgr;

    // mowner
    private bool mIsMgrVideo = false;

    // data
    private RoleData mData;

    // list
    private List<GameObject> vedioItemGoLst = new List<GameObject>();
    /// <summary>
    /// Merged server and local entries in display order; entry i is drawn by pooled item i.
    /// </summary>
    private List<MyMedia_Info> mediainfoList = new List<MyMedia_Info>();
    /// <summary>
    /// Kept index-aligned with vedioItemGoLst: both lists only grow, and always together, in
    /// UpdateList.
    /// </summary>
    private List<VideoItem> videoItemLst = new List<VideoItem>();
    /// <summary>
    /// Upload limit read from the VIP table in SetData for the player's own role; stays 0 for other
    /// roles.
    /// </summary>
    private int maxphotonum = 0;

    /// <summary>
    /// Lua state returned by the constructor delegate and passed to every other delegate; null when
    /// no constructor delegate is set.
    /// </summary>
    private XLua.LuaTable __Hitfix_xluaStateTable;
    private static XLua.__Gen_Hotfix_Delegate115 _c__Hitfix0_ctor;
    private static XLua.__Gen_Hotfix_Delegate49 __Hitfix0_Destroy;
    private static XLua.__Gen_Hotfix_Delegate49 __Hitfix0_OnOpen;
    private static XLua.__Gen_Hotfix_Delegate49 __Hitfix0_OnClose;
    private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_SetData;
    private static XLua.__Gen_Hotfix_Delegate49 __Hitfix0_RefreshUI;
    private static XLua.__Gen_Hotfix_Delegate49 __Hitfix0_UpdataUI;
    private static XLua.__Gen_Hotfix_Delegate49 __Hitfix0_UpdateList;
    private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_OnClickMgrVideo;
    private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_OnClickPhoto;
    private static XLua.__Gen_Hotfix_Delegate49 __Hitfix0_OnRefresh;
    private static XLua.__Gen_Hotfix_Delegate49 __Hitfix0_SendMediaInfoReqOnce;
    private static XLua.__Gen_Hotfix_Delegate49 __Hitfix0_SendMediaInfoReq;
    private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_OnMediaInfoRes;
    private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_OnMediaTakeOutRes;
    private static XLua.__Gen_Hotfix_Delegate49 __Hitfix0_LoadLocalRecord;
    private static XLua.__Gen_Hotfix_Delegate49 __Hitfix0_SortLocalDataRank;
    private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_OnDelVideoRes;
    private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_OnUpVideoRes;

    /// <summary>
    /// Looks up child objects by fixed hierarchy paths, so renaming nodes in the prefab breaks
    /// these lookups.
    /// </summary>
    public PersonalVideo(GameObject go) : base(go)
    {
        // get component
        mHasVideo = GetChild("HasVideo");
        mNoVideo = GetChild("OtherNoVieo");
        mBtnMgr = GetChild("HasVideo/BtnMgr");
        mLabMgr = GetChildComponent<UILabel>("HasVideo/BtnMgr/Label");

        // Template for list rows; it is cloned under the grid and never shown itself.
        mVideoItem = GetChild("HasVideo/Board/Scroll View/Grid/UserDetailOtherVidioItem");

        // The manage button toggles manage mode for the rows.
        UIEventListener.Get(mBtnMgr).onClick = OnClickMgrVideo;
        mVideoItem.SetActive(false);

        mScrollView = GetChildComponent<UIScrollView>("HasVideo/Board/Scroll View");
        mGrid = GetChildComponent<UIGrid>("HasVideo/Board/Scroll View/Grid");

        // Runs after the C# lookups, so a Lua constructor sees the initialised fields.
        if (_c__Hitfix0_ctor != null) {
            __Hitfix_xluaStateTable = _c__Hitfix0_ctor(this, go);
        }
    }

    public override void Destroy()
    {
        if (__Hitfix0_Destroy != null) { __Hitfix0_Destroy(__Hitfix_xluaStateTable); return; }

    }

    public override void OnOpen()
    {
        if (__Hitfix0_OnOpen != null) { __Hitfix0_OnOpen(__Hitfix_xluaStateTable); return; }

        //My Video
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.MEDIA_PROTOCOL, BELROREN.PacketID2.MEDIA_MEDIALIST_GET, OnMediaInfoRes);
        // Deletion and upload results come through the local message dispatcher, while list and
        // take-out replies come from the TCP dispatcher.
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_PersonVideo, MsgAction.MA_PersonVideo, OnDelVideoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.MEDIA_PROTOCOL, BELROREN.PacketID2.MEDIA_MEDIA_TAKEOUT, OnMediaTakeOutRes);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_PersonVideo, MsgAction.MA_PersonVideoUp, OnUpVideoRes);

        // Handlers are registered before RefreshUI so that the list reply it may trigger is
        // received.
        RefreshUI();
    }

    public override void OnClose()
    {
        if (__Hitfix0_OnClose != null) { __Hitfix0_OnClose(__Hitfix_xluaStateTable); return; }

        //My Video
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.MEDIA_PROTOCOL, BELROREN.PacketID2.MEDIA_MEDIALIST_GET, OnMediaInfoRes);
        // Each Unregister mirrors a Register in OnOpen; a pair left out would keep this window's
        // handler alive after closing.
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_PersonVideo, MsgAction.MA_PersonVideo, OnDelVideoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.MEDIA_PROTOCOL, BELROREN.PacketID2.MEDIA_MEDIA_TAKEOUT, OnMediaTakeOutRes);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_PersonVideo, MsgAction.MA_PersonVideoUp, OnUpVideoRes);

        base.OnClose();
    }

    public void SetData(RoleData data)
    {
        if (__Hitfix0_SetData != null) { __Hitfix0_SetData(__Hitfix_xluaStateTable, data); return; }

        // Stored even when null, so RefreshUI then does nothing until valid data is set.
        mData = data;

        if (mData == null)
        {
            return;
        }
        isMine = data.ID == RoleManager.Instance.SelfData.ID;
        // Clearing the flag makes the next RefreshUI send a fresh list request for this role
        // instead of reusing the cached list.
        sendmsgOnce = false;
        if (isMine)
        {
            mBtnMgr.SetActive(true);
            mLabMgr.text = Helper.GetLanguage(9115);
            int levindex = RoleManager.Instance.SelfData.VIPLevel;
            // A VIP level missing from the table falls back to the level 0 row, e.g. level 12 with
            // no row 12 reads row 0's updatephoto.
            if (Singleton<DataManager>.Instance._vipInfoDatas.ContainsKey(levindex)==false)
            {
                levindex = 0;
            }
            VipLevelInfo viplevelinfo = Singleton<DataManager>.Instance._vipInfoDatas.GetUnit(levindex);
            maxphotonum = viplevelinfo.updatephoto;
        }
        else
        {
            mBtnMgr.SetActive(false);
        }
    }

    public void RefreshUI()
    {
        if (__Hitfix0_RefreshUI != null) { __Hitfix0_RefreshUI(__Hitfix_xluaStateTable); return; }

        // SetData must run before this; without a role there is no user ID to request.
        if (mData == null)
        {
            return;
        }
        UpdataUI();
        SendMediaInfoReqOnce();
    }

    private void UpdataUI()
    {
        if (__Hitfix0_UpdataUI != null) { __Hitfix0_UpdataUI(__Hitfix_xluaStateTable); return; }

        // Only releases unused assets; the list itself is drawn by UpdateList.
        Common.ResourceManager.UnloadUnusedAssets();
    }

    private void UpdateList()
    {
        if (__Hitfix0_UpdateList != null) { __Hitfix0_UpdateList(__Hitfix_xluaStateTable); return; }

        // An empty list swaps to the no-video panel and leaves the pooled rows untouched.
        if (mediainfoList == null || mediainfoList.Count == 0)
        {
            mHasVideo.SetActive(false);
            mNoVideo.SetActive(true);
            return;
        }
        else
        {
            mHasVideo.SetActive(true);
            mNoVideo.SetActive(false);
        }

        int datalen = mediainfoList.Count;
        GameObject vedioItem;
        VideoItem videoItem;

        int i = 0;
        // Rows are pooled by index: with 5 pooled rows and 3 entries, rows 0 to 2 are reused and
        // rows 3 and 4 are hidden below; with 2 pooled rows and 3 entries, row 2 is cloned.
        for (; i < mediainfoList.Count; i++)
        {
            if (i >= vedioItemGoLst.Count)
            {
                vedioItem = PrefabManager.Instantiate(mVideoItem, mGrid.transform);
                videoItem = new VideoItem();
                vedioItem.SetActive(true);
                videoItemLst.Add(videoItem);
                vedioItemGoLst.Add(vedioItem);
                // setObject gets the current manage flag and ownership, so toggling manage mode
                // needs this loop to run again.
                videoItem.setObject(vedioItem, mediainfoList[i], mIsMgrVideo, isMine);
            }
            else
            {
                vedioItem = vedioItemGoLst[i];
                videoItem = videoItemLst[i];
                vedioItem.SetActive(true);
                videoItem.setObject(vedioItem, mediainfoList[i], mIsMgrVideo, isMine);
            }
        }

        // i equals the entry count here, so this hides only the pooled rows beyond the data.
        for (int k = i; k < vedioItemGoLst.Count; k++)
        {
            vedioItemGoLst[k].SetActive(false);
        }

        // Reposition lays out only the active rows; the scroll view is then reset to its start.
        mGrid.Reposition();
        mScrollView.ResetPosition();
    }

    private void OnClickMgrVideo(GameObject go)
    {
        if (__Hitfix0_OnClickMgrVideo != null) { __Hitfix0_OnClickMgrVideo(__Hitfix_xluaStateTable, go); return; }

        // Rebuilds every row with the new flag before switching the label between its two language
        // strings.
        mIsMgrVideo = !mIsMgrVideo;
        UpdateList();
        if (mIsMgrVideo)
        {
            mLabMgr.text = Helper.GetLanguage(9116);
        }
        else
        {
            mLabMgr.text = Helper.GetLanguage(9115);
        }
    }

    private void OnClickPhoto(GameObject go)
    {
        if (__Hitfix0_OnClickPhoto != null) { __Hitfix0_OnClickPhoto(__Hitfix_xluaStateTable, go); return; }

        string indexstr = go.name.Substring(go.name.IndexOf("_") + 1);
        int index = int.Parse(indexstr);

    }


    public override void OnRefresh()
    {
        if (__Hitfix0_OnRefresh != null) { __Hitfix0_OnRefresh(__Hitfix_xluaStateTable); return; }

        // Unlike RefreshUI, this sends no request and does not redraw the list.
        UpdataUI();
    }

    //=====================logical code=====================
    private bool sendmsgOnce = false;
    /// <summary>
    /// Controls whether a list request is sent; SetData clears the flag for each new role.
    /// </summary>
    private void SendMediaInfoReqOnce()
    {
        if (__Hitfix0_SendMediaInfoReqOnce != null) { __Hitfix0_SendMediaInfoReqOnce(__Hitfix_xluaStateTable); return; }

        // After the first request, later refreshes redraw from the cached mediainfoList without a
        // network round trip.
        if (sendmsgOnce == true)
        {
            UpdateList();
            return;
        }
        sendmsgOnce = true;
        SendMediaInfoReq();
    }

    private void SendMediaInfoReq()
    {
        if (__Hitfix0_SendMediaInfoReq != null) { __Hitfix0_SendMediaInfoReq(__Hitfix_xluaStateTable); return; }

        BELROREN.CS_PacketMediaListReq req = new BELROREN.CS_PacketMediaListReq();
        req.id1 = BELROREN.PacketID.MEDIA_PROTOCOL;
        req.id2 = BELROREN.PacketID2.MEDIA_MEDIALIST_GET;
        // Asks for the shown role's media, which may be another player's.
        req.usersn = mData.ID;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    private void OnMediaInfoRes(MemoryStream _ms)
    {
        if (__Hitfix0_OnMediaInfoRes != null) { __Hitfix0_OnMediaInfoRes(__Hitfix_xluaStateTable, _ms); return; }

        // Rewinds the stream so deserialization starts at its beginning.
        _ms.Position = 0;
        BELROREN.CS_PacketMediaListRes res = ProtoBuf.Serializer.Deserialize<BELROREN.CS_PacketMediaListRes>(_ms);
        // On an error code the cached list and the rows stay as they were.
        if (Helper.CheckServerErrorCode(res.res))
        {
            //media info
            mediainfoList.Clear();
            foreach(BELROREN.MEDIA_INFO info in res.info)
            {
                MyMedia_Info mymedia = new MyMedia_Info();
                mymedia.media_info = info;
                mediainfoList.Add(mymedia);
            }

            // Local replay files are merged only for the player's own role, since only they are
            // read from this device.
            if (isMine)
            {
                LoadLocalRecord();
            }

            UpdateList();
        }
    }

    private void OnMediaTakeOutRes(MemoryStream ms)
    {
        if (__Hitfix0_OnMediaTakeOutRes != null) { __Hitfix0_OnMediaTakeOutRes(__Hitfix_xluaStateTable, ms); return; }

        BELROREN.CS_PacketMediaTakeOutRes res = ProtoBuf.Serializer.Deserialize<BELROREN.CS_PacketMediaTakeOutRes>(ms);
        if (Helper.CheckServerErrorCode(res.res))
        {
            SendMediaInfoReq();
        }
    }

    //加载本地录制包
    private void LoadLocalRecord()
    {
        if (__Hitfix0_LoadLocalRecord != null) { __Hitfix0_LoadLocalRecord(__Hitfix_xluaStateTable); return; }

        // Replays are read from a museum folder under the persistent data path; a missing folder
        // adds nothing and also skips the sort.
        string folderPath = Path.Combine(Application.persistentDataPath, "museum");
        if (!Directory.Exists(folderPath)) { return; }
        DirectoryInfo dir = new DirectoryInfo(folderPath);
        FileInfo[] files = dir.GetFiles();

        foreach (FileInfo fileinfo in files)
        {
            string filename = fileinfo.Name;
            // Only files whose names end with the player's own ID and .replay are used, compared
            // ordinally and so case-sensitively.
            string end = RoleManager.Instance.SelfData.ID + ".replay";
            if (filename.EndsWith(end, StringComparison.Ordinal))
            {
                RoomInfoRecord record = Singleton<GameRecordManager>.Instance.GetRoomInfo(fileinfo.FullName);
                // Files that GetRoomInfo cannot read as a record are skipped.
                if (record == null) continue;

                int musicid = record.roominfo.musicid;
                // Stays empty when the music ID is not in the matching song table.
                string name = "";
                //歌曲名字
                MEDIA_TYPE type;
                // K-song mode is read as a KTV entry; every other game mode is read as a dance
                // entry.
                if (record.roominfo.gamemode == GAMEMODE.SINGLE_GAMEMODE_KSONG)
                {
                    if (Singleton<DataManager>.Instance._singSongDatas.ContainsKey(musicid))
                    {
                        KSongInfo songinfo = Singleton<DataManager>.Instance._singSongDatas.GetUnit(musicid);
                        name = songinfo.name;
                    }

                    type = MEDIA_TYPE.MEDIA_KTV;
                }
                else
                {
                    if (Singleton<DataManager>.Instance._danceSongDatas.ContainsKey(musicid))
                    {
                        DanceSongInfo songinfo = Singleton<DataManager>.Instance._danceSongDatas.GetUnit(musicid);
                        name = songinfo.name;
                    }

                    type = MEDIA_TYPE.MEDIA_DANCE;
                }

                //md5
                string md5 = Helper.GetFileMd5(fileinfo.FullName);

                LocalRecord localrecord = new LocalRecord();
                // Keeps the last two decimal digits of the mode value, e.g. 105 becomes 5.
                localrecord.gamemode = (GAMEMODE)((int)record.roominfo.gamemode % 100);
                localrecord.date = record.date.ToString();
                localrecord.filename = fileinfo.Name;
                localrecord.filepath = fileinfo.FullName;
                localrecord.md5 = md5;
                localrecord.goals = record.hotdegree;
                localrecord.type = type;
                localrecord.upname = name;

                bool matchday = false;
                //判断同服务器是否是同一场
                foreach (MyMedia_Info info in mediainfoList)
                {
                    if (info.md5.ToLower() == md5.ToLower())
                    {
                        info.localRecord = localrecord;
                        matchday = true;
                    }
                }

                // A replay matching no server entry is added as a local-only item with no
                // media_info.
                if (matchday == false)
                {
                    MyMedia_Info myinfo = new MyMedia_Info();
                    myinfo.localRecord = localrecord;
                    mediainfoList.Add(myinfo);
                }
            }
        }

        //排序
        SortLocalDataRank();

    }

    private void SortLocalDataRank()
    {
        if (__Hitfix0_SortLocalDataRank != null) { __Hitfix0_SortLocalDataRank(__Hitfix_xluaStateTable); return; }

        // Server entries come before local-only ones, and within each group dates are parsed as
        // unsigned integers and sorted ascending, e.g. dates 20 and 10 give 1, so 10 comes first.
        mediainfoList.Sort(delegate(MyMedia_Info _a, MyMedia_Info _b)
        {
            if (_a.media_info != null && _b.media_info != null)
            {
                return uint.Parse(_a.media_info.date) >= uint.Parse(_b.media_info.date) ? 1 : -1;
            }
            else
            {
                if (_a.media_info == null && _b.media_info == null)
                {
                    return uint.Parse(_a.localRecord.date) >= uint.Parse(_b.localRecord.date) ? 1 : -1;
                }
                // Mixed pair: the entry that has media_info sorts first.
                return _a.media_info != null ? -1 : 1;
            }

        });
    }

    private void OnDelVideoRes(params object[] pars)
    {
        if (__Hitfix0_OnDelVideoRes != null) { __Hitfix0_OnDelVideoRes(__Hitfix_xluaStateTable, pars); return; }

        // The first argument is either a DelMediaFileInfo or a MyMedia_Info, and only one of the
        // two casts succeeds.
        DelMediaFileInfo res = pars[0] as DelMediaFileInfo;
        MyMedia_Info localinfo = pars[0] as MyMedia_Info;

        if (res != null)
        {
            // Removes only the first entry whose hash matches, ignoring case, and deletes its
            // local replay file when it has one.
            for (int i = 0; i < mediainfoList.Count; i++)
            {
                MyMedia_Info mymedia = mediainfoList[i];
                if (mymedia.md5.ToLower() == res.md5.ToLower())
                {

                    //delet local file
                    if (mymedia.localRecord != null)
                    {
                        File.Delete(mymedia.localRecord.filepath);
                    }

                    mediainfoList.RemoveAt(i);
                    break;
                }

            }
        }
        else if (localinfo != null)
        {
            // Removes the matching entry from the list only; no file is deleted on this path.
            for (int i = 0; i < mediainfoList.Count; i++)
            {
                MyMedia_Info mymedia = mediainfoList[i];
                if (mymedia.md5.ToLower() == localinfo.md5.ToLower())
                {
                    mediainfoList.RemoveAt(i);
                    break;
                }

            }
        }

        // Redraws even when nothing matched.
        UpdateList();
    }

    private void OnUpVideoRes(params object[] pars)
    {
        if (__Hitfix0_OnUpVideoRes != null) { __Hitfix0_OnUpVideoRes(__Hitfix_xluaStateTable, pars); return; }

        // The first argument must be a bool; on success the tip shows for 0.5 seconds and the list
        // is requested again so the upload appears.
        bool result = (bool)pars[0];
        if (result)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(9119), 0.5f);
            SendMediaInfoReq();
        }
        else
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(9120), 0.5f);
        }
    }
}
