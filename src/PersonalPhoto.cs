/*
 * Shows one role's photos in a child window and, for the local player, lets them add and delete
 * photos. SetData records the role, decides whether it is the player's own, and sets the upload
 * cap from the VIP table. RefreshUI then asks the server for the media list once, and the sorted
 * reply rebuilds the grid. Local add and delete messages go through customPersonMsg; a finished
 * delete dispatches a result that re-requests the list. The handlers registered in OnOpen are
 * paired with unregistrations in OnClose.
 */
using System.Collections.Generic;
using System.IO;
using BELROREN;
using ProtoBuf;
using UnityEngine;

public partial class PersonalPhoto : ChildWindow
{
    public PersonalPhoto(GameObject go, PersonnalWindowDownPhoto _personnalWindowDownPhoto) : base(go)
    {
        // Downloader used by UpdateList to fetch each photo's texture asynchronously.
        personnalWindowDownPhoto = _personnalWindowDownPhoto;

        mHasPhoto = GetChild("HasPhoto");
        mNoPhoto = GetChild("OtherNoPhoto");
        mBtnMgr = GetChild("HasPhoto/BtnMgr");
        mLabMgr = GetChildComponent<UILabel>("HasPhoto/BtnMgr/Label");

        // Template item that stays hidden; UpdateList clones it under the grid once per slot.
        mPotoItem = GetChild("HasPhoto/Board/Scroll View/Grid/UserDetailOtherPhotoItem");
        UIEventListener.Get(mBtnMgr).onClick = OnClickMgrPhoto;
        mPotoItem.SetActive(false);

        mScrollView = GetChildComponent<UIScrollView>("HasPhoto/Board/Scroll View");
        mGrid = GetChildComponent<UIGrid>("HasPhoto/Board/Scroll View/Grid");
    }

    public override void Destroy()
    {
    }

    public override void OnOpen()
    {
        //照片信息
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.MEDIA_PROTOCOL, PacketID2.MEDIA_MEDIAINFO_GET, OnMediaInfoRes);
        //照片评论
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.MEDIA_PROTOCOL, PacketID2.MEDIA_MEDIA_EVALUATE, OnMediaEvaluateRes);
        //其他消息不用传网络
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Person, MsgAction.MA_PersonPhoto, customPersonMsg);

        // Handlers are registered before this call because RefreshUI may send the request whose
        // reply OnMediaInfoRes handles.
        RefreshUI();
    }

    /// <summary>
    /// Removes exactly the three handlers added in OnOpen, so replies arriving after close do not
    /// reach this window.
    /// </summary>
    public override void OnClose()
    {
        //照片信息
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.MEDIA_PROTOCOL, PacketID2.MEDIA_MEDIAINFO_GET, OnMediaInfoRes);
        //照片评论
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.MEDIA_PROTOCOL, PacketID2.MEDIA_MEDIA_EVALUATE, OnMediaEvaluateRes);
        //其他消息不用传网络
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Person, MsgAction.MA_PersonPhoto, customPersonMsg);

        base.OnClose();
    }

    /// <summary>
    /// A null role clears mData, which makes RefreshUI a no-op until new data arrives.
    /// </summary>
    public void SetData(RoleData data)
    {
        mData = data;
        if (null == mData)
        {
            return;
        }
        isMine = data.ID == RoleManager.Instance.SelfData.ID;
        // Resetting the flag makes the next RefreshUI request the list again for this role instead
        // of reusing the cached one.
        sendmsgOnce = false;
        if (isMine)
        {
            mBtnMgr.SetActive(true);
            mLabMgr.text = Helper.GetLanguage(9115);//"管理";
            int level = RoleManager.Instance.SelfData.VIPLevel;
            // A VIP level missing from the table falls back to row 0, so maxphotonum always comes
            // from an existing row.
            if (!Singleton<DataManager>.Instance._vipInfoDatas.ContainsKey(level))
            {
                level = 0;
            }
            var vipLevel = Singleton<DataManager>.Instance._vipInfoDatas.GetUnit(level, true);
             maxphotonum = vipLevel.updatephoto;
        }
        else
        {
            mBtnMgr.SetActive(false);
        }
    }
    /// <summary>
    /// The first call after SetData sends a request; later calls rebuild the grid from the cached
    /// list.
    /// </summary>
    public void RefreshUI()
    {
        if (null == mData)
        {
            return;
        }
        UpdataUI();
        SendMediaInfoReqOnce();
    }

    #region UI
    /// <summary>
    /// 刷列表
    /// </summary>
    private void UpdataUI()
    {
        // The list itself is rebuilt only in UpdateList, after the server reply.
        Common.ResourceManager.UnloadUnusedAssets();
    }

    /// <summary>
    /// 有界面刷新的的时候都走这个。
    /// </summary>
    private void UpdateList()
    {
        //是否显示没有照片的界面
        if (!isMine)
        {
            if (null == mediainfoList || mediainfoList.Count == 0)
            {
                mHasPhoto.SetActive(false);
                mNoPhoto.SetActive(true);
                return;
            }
        }

        if (null == mediainfoList || mediainfoList.Count == 0)
        {
            //主动退出管理模式
            if (mIsMgrPhoto)
            {
                // Toggling from manage mode clears it, so an empty list never stays in delete
                // mode.
                OnClickMgrPhoto(null);
            }
        }

        mHasPhoto.SetActive(true);
        mNoPhoto.SetActive(false);

        for (int i = 0; i < elementList.Count; i++)
        {
            GameObject go = elementList[i];
            // Clones are detached before Destroy because Unity destroys objects only at the end of
            // the frame, and the grid must not lay them out again.
            go.transform.parent = null;
            go.SetActive(false);
            UnityEngine.Object.Destroy(go);
        }

        elementList.Clear();
        photoItemList.Clear();
        photoDelBtnList.Clear();

        // The player's own view gets one extra slot with null info, which serves as the add
        // button. For example, 3 photos give 4 items, and the last one has no media.
        int num = null == mediainfoList ? 0 : mediainfoList.Count;
        if (isMine)//自己的话加一个添加按钮
            num++;

        for (int i = 0; i < num; ++i)
        {
            GameObject go = PrefabManager.Instantiate(mPotoItem, mGrid.transform);
            go.SetActive(true);
            elementList.Add(go);

            MEDIA_INFO info = null;
            if (null != mediainfoList && i < mediainfoList.Count)
                info = mediainfoList[i];

            GameObject photo1 = Helper.GetGo(go, "photo1");
            PhotoItem _p = new PhotoItem(photo1, info, isMine);
            photoItemList.Add(_p);
            // Only real photos get a tracked delete button and a download; the delete button is
            // shown immediately if manage mode is on.
            if (null != info)
            {
                if (mIsMgrPhoto)
                {
                    _p.delButton.gameObject.SetActive(true);
                }
                photoDelBtnList.Add(_p.delButton.gameObject);
                // The callback captures this item's _p, so a texture that arrives late still lands
                // on the right slot.
                personnalWindowDownPhoto.DownUrl(info, (_texture) =>
                {
                    _p.setPhoto(_texture);
                });
            }
        }

        // The grid repositions on its next update, and the scroll view returns to the start.
        mGrid.repositionNow = true;
        mScrollView.ResetPosition();
    }

    /// <summary>
    /// 刷照片
    /// </summary>
    private void UpdateAllPhoto()
    {
        // Refreshes the existing items in place and rebuilds the delete button list from them
        // without recreating any objects.
        photoDelBtnList.Clear();
        foreach (PhotoItem _p in photoItemList)
        {
            _p.setUI();
            if (null != _p.mediaInfo)
            {
                photoDelBtnList.Add(_p.delButton.gameObject);
            }
        }
    }

    /// <summary>
    /// 管理照片点击处理
    /// </summary>
    /// <param name="go"></param>
    void OnClickMgrPhoto(GameObject go)
    {
        // Each click flips the mode. Entering it shows every delete button; leaving it hides them
        // and refreshes the items.
        mIsMgrPhoto = !mIsMgrPhoto;
        //由点击非管理模式-->管理模式
        if (mIsMgrPhoto)
        {
            foreach (GameObject btn in photoDelBtnList)
            {
                btn.SetActive(true);
            }
            mLabMgr.text = Helper.GetLanguage(9116);//"取消";
        }
        else
        {
            foreach (GameObject btn in photoDelBtnList)
            {
                btn.SetActive(false);
            }
            mLabMgr.text = Helper.GetLanguage(9115);//"管理";
            UpdateAllPhoto();
        }
    }

    /// <summary>
    /// 点击相片的时候处理，查看图片
    /// </summary>
    /// <param name="go"></param>
    void OnClickPhoto(GameObject go)
    {
        string str = go.name.Substring(go.name.IndexOf("_") + 1);
        int index = int.Parse(str);
    }
    #endregion

    #region 刷新

    /// <summary>
    /// 外部刷新
    /// </summary>
    public override void OnRefresh()
    {
        UpdataUI();
    }

    private void SendMediaInfoReqOnce()
    {
        // Once the request has been sent, later refreshes only rebuild from mediainfoList.
        if (sendmsgOnce)
        {
            UpdateList();
        }
        else
        {
            sendmsgOnce = true;
            SendMediaInfoReq();
        }
    }

    /// <summary>
    /// Always requests photo-type media for the displayed role; the reply arrives in
    /// OnMediaInfoRes.
    /// </summary>
    private void SendMediaInfoReq()
    {
        var req = new CS_PacketGetMediaInfoReq();
        req.id1 = PacketID.MEDIA_PROTOCOL;
        req.id2 = PacketID2.MEDIA_MEDIAINFO_GET;
        req.usersn = mData.ID;
        req.type = MEDIA_TYPE.MEDIA_PHOTO;
        req.mode = MEDIA_INFO_MODE.MEDIA_NONE;
        Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketGetMediaInfoReq>(req);
    }

    void OnMediaInfoRes(MemoryStream _ms)
    {
        // The stream is rewound before deserializing.
        _ms.Position = 0;
        CS_PacketGetMediaInfoRes res = Serializer.Deserialize<CS_PacketGetMediaInfoRes>(_ms);
        if (Helper.CheckServerErrorCode(res.res))
        {
            mediainfoList = res.info;
            // The list is sorted ascending by date parsed as an unsigned number, so for example
            // "100" comes before "200".
            mediainfoList.Sort((_a, _b) =>
            {
                uint date1 = uint.Parse(_a.date);
                uint date2 = uint.Parse(_b.date);
                if (date1 < date2) return -1;
                else if (date1 == date2) return 0;
                else return 1;
            });
            UpdateList();
        }
    }

    void OnMediaEvaluateRes(MemoryStream _ms)
    {
        _ms.Position = 0;
        CS_PacketEvaluateMediaRes res = Serializer.Deserialize<CS_PacketEvaluateMediaRes>(_ms);
        // Only the first entry whose id matches is updated: a praise raises praise, and a comment
        // raises comments. The item views and any open PhotoViewWindow are then refreshed.
        if (Helper.CheckServerErrorCode(res.res) && null != mediainfoList)
        {
            foreach (MEDIA_INFO mdInfo in mediainfoList)
            {
                if (mdInfo.mediaid == res.mediaid)
                {
                    if (res.type == EVALUATE_TYPE.EVALUATE_PRAISE)
                    {
                        mdInfo.praise++;
                    }
                    else if (res.type == EVALUATE_TYPE.EVALUATE_COMMENT)
                    {
                        mdInfo.comments++;
                    }
                    UpdateAllPhoto();

                    PhotoViewWindow photoViewWindow = UIManager.GetWindow("PhotoViewWindow") as PhotoViewWindow;
                    if (null != photoViewWindow && photoViewWindow.IsOpen())
                    {
                        photoViewWindow.setData(mdInfo);
                    }
                    break;
                }
            }
        }
    }
    #endregion

    #region 发消息
    private void customPersonMsg(object[] _t)
    {
        if (0 == _t.Length)
        {
            return;
        }
        // _t[0] is the operation. ReqDel carries a MEDIA_INFO in _t[1]; ResAdd and ResDel carry a
        // success bool in _t[1].
        PhotoOpType msg = (PhotoOpType)_t[0];

        //请求
        if (msg == PhotoOpType.ReqAdd)
        {
            int count = null == mediainfoList ? 0 : mediainfoList.Count;
            // At the cap, the highest level in the VIP table is found. A player already at that
            // level gets tip 2493, and anyone else gets tip 2494 suggesting an upgrade.
            if (maxphotonum <= count)
            {
                int maxVip = 0;
                foreach (VipLevelInfo info in Singleton<DataManager>.Instance._vipInfoDatas.GetUnits().Values)
                {
                    if (info.level > maxVip)
                    {
                        maxVip = info.level;
                    }
                }
                //vip等级已经满级
                if (maxVip <= RoleManager.Instance.SelfData.VIPLevel)
                {
                    TopUI.Instance.ShowTip(Helper.GetLanguage(2493), 0.5f, null);
                }
                else
                {//提示升级vip
                    TopUI.Instance.ShowTip(Helper.GetLanguage(2494), 0.5f, null);
                }
            }
            else
            {
                UIManager.OpenWindow("UploadPhotoWindow");
            }
        }
        else if (msg == PhotoOpType.ReqDel)
        {
            MEDIA_INFO info = _t[1] as MEDIA_INFO;

            DelMediaFileInfo delMediaInfo = new DelMediaFileInfo(info.type, info.mediaid, info.md5);
            // Deletion is an HTTP request; info is passed through as the user object that
            // MineFileDelFinish receives.
            delMediaInfo.delMediaFileToWWW = DelMediaFileFromWWW.DelMediaFile(delMediaInfo.url, delMediaInfo.form, MineFileDelFinish, info);
        }

        //回复
        else if (msg == PhotoOpType.ResAdd)
        {
            bool sucess = (bool)_t[1];
            if (sucess)
            {
                // A successful add re-requests the whole list instead of editing it locally.
                SendMediaInfoReq();
            }
        }
        else if (msg == PhotoOpType.ResDel)
        {
            bool sucess = (bool)_t[1];
            if (sucess)
            {
                SendMediaInfoReq();
            }
        }
    }

    void OnSendCommentRes(MemoryStream res)
    {
        var req = Serializer.Deserialize<CS_PacketEvaluateMediaRes>(res);
        if (req.res == ret_error_code.SUCCESS)
        {
            // Increments the comment count of the first item with the matching media id and
            // redraws only that item.
            foreach (PhotoItem item in photoItemList)
            {
                if (null == item.mediaInfo)
                {
                    continue;
                }

                if (item.mediaInfo.mediaid == req.mediaid)
                {
                    item.mediaInfo.comments++;
                    item.setUI();
                    break;
                }
            }
        }
    }

    /// <summary>
    /// （玩家自己的情况下）删除自己的照片，处理回调
    /// </summary>
    void MineFileDelFinish(object _o, bool _b, string _s, Dictionary<string, string> _ext)
    {
        MEDIA_INFO info = _o as MEDIA_INFO;
        // On success the ResDel result is dispatched back to customPersonMsg, which re-requests
        // the list; on failure the tip text is formatted with the message in _s.
        if (_b)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(9117), 0.5f, null);
            if (null != mediainfoList)
            {
                Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Person, MsgAction.MA_PersonPhoto, PhotoOpType.ResDel, true, info);
            }
        }
        else
        {
            TopUI.Instance.ShowTip(string.Format(Helper.GetLanguage(9118), _s), 0.5f, null);
        }
    }
    #endregion
}
