/*
 * Shows the current and previous ladder rankings, passed in as two lists in pars[0] and pars[1],
 * with one tab per list. Selecting a tab waits one frame, rebinds the table from the matching list
 * and refreshes the player's own rank. The selected user, which is the first row by default or a
 * clicked row, is shown in RoleBoardWindow with SocialSystemMenu. Role data comes from the
 * _roleData cache, or from a server detail request whose reply fills the cache and opens the
 * windows. Packet and message handlers are registered in OnInit and removed in OnDestroy, and
 * OnShowInfo hides the window's panels while social info is shown.
 */
using System;
using System.Collections.Generic;
using System.IO;

using UnityEngine;
using Object = UnityEngine.Object;
using ProtoBuf;
using Common;
using BELROREN;

public class DanceGame1v1MineRank : UIWindow{


    UILabel _myrankLab;
    UILabel _myscoreLab;

    TableView.TableScrollView<TableView.ElementBase> _tableview;

    /// <summary>
    /// The two ranking lists are used as given. A row's index is its rank minus one.
    /// </summary>
    List<LadderInfo> _curladderinfos;
    List<LadderInfo> _lastladderinfos;
    /// <summary>
    /// 0 means the current ladder tab and 1 means the previous one. Every method that picks a list
    /// reads this field.
    /// </summary>
    int _selectType = 0;


    UIToggle _toggle1;
    UIToggle _toggle2;

    /// <summary>
    /// Serial of the user shown in the role board. -1 means nobody is selected, and only values
    /// above 0 open windows or send requests.
    /// </summary>
    int _selectusersn = -1;

    GameObject m_TopLeft;
    GameObject m_BottomRight;

    /// <summary>
    /// Cache of user details by ID, filled by onUserInfoRes, so selecting a user again needs no new
    /// request.
    /// </summary>
    Dictionary<int, RoleData> _roleData = new Dictionary<int, RoleData>();

    public DanceGame1v1MineRank():base()
	{
    }

    protected override void OnInit()
    {
        base.OnInit();
        // Each of these registrations is paired with an Unregister in OnDestroy with the same
        // arguments.
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_USERINFO_DETAIL, onUserInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_SEND_PRESENT, onItemSendRes);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_SOCIAL, MsgAction.MA_ShowInfo, OnShowInfo);
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GAME_PROTOCOL, PacketID2.GAME_USERINFO_DETAIL, onUserInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_SEND_PRESENT, onItemSendRes);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_SOCIAL, MsgAction.MA_ShowInfo, OnShowInfo);
    }
    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);

        // The `as` casts give null when an argument is not a List<LadderInfo>.
        _curladderinfos = pars[0] as List<LadderInfo>;
        _lastladderinfos = pars[1] as List<LadderInfo>;

        _myrankLab = GetChildComponent<UILabel>("mask/br/Title/rank");
        _myscoreLab = GetChildComponent<UILabel>("mask/br/Title/score");

        _tableview = new TableView.TableScrollView<TableView.ElementBase>(GetChildComponent<UIScrollView>("mask/br/Board/Scroll View"), GetChildComponent<UIWidget>("mask/br/Board/Scroll View/Container"), GetChildComponent<UIWidget>("mask/br/Board/Scroll View/Container/Element"), ChatUpdateHelper.GetInstance(_root));

        UIEventListener.Get(GetChild("mask/TopLeft/ButtonBack")).onClick = onBackClick;

        _toggle1 = GetChildComponent<UIToggle>("mask/br/page/Toggle1");
        _toggle2 = GetChildComponent<UIToggle>("mask/br/page/Toggle2");


        // Both toggles report changes through onChange, including when they turn off. Each handler
        // ignores the off case.
        EventDelegate.Add(_toggle1.onChange, new EventDelegate(onCurClick));
        EventDelegate.Add(_toggle2.onChange, new EventDelegate(onLastClick));

        m_TopLeft = GetChild("mask/TopLeft");
        m_BottomRight = GetChild("mask/br");

    }

    protected override void OnClose()
    {
        if (UIManager.GetWindow(UINames.SocialSystemMenu.ToString()) != null)
        {
            UIManager.CloseWindow(UINames.SocialSystemMenu.ToString(), true);
        }

        if (UIManager.GetWindow(UINames.RoleBoardWindow.ToString()) != null)
        {
            UIManager.CloseWindow(UINames.RoleBoardWindow.ToString(), true);
        }
        Singleton<LocalTextureCache>.Instance.CleanAllImage();
        // Clearing the selection means setDefaultUser sees a change on the next open and reopens
        // the role board.
        _selectusersn = -1;
        base.OnClose();
    }

    /// <summary>
    /// Runs one frame after its tab is turned on. It sets the tab type first, because
    /// setDefaultUser, setData and setMineInfo all read _selectType.
    /// </summary>
    void selectcurladder(params object[] a)
    {
        _selectType = 0;
        setDefaultUser();
        _tableview.setData(_curladderinfos.Count, new System.Action<TableView.ElementBase>(setData));
        setMineInfo();
    }
    void onCurClick()
    {
        if(_toggle1.value==false)
        {
            return;
        }
        // Defers the rebuild by one frame with the timer manager rather than rebuilding inside the
        // toggle's change event.
        Singleton<TimerManager>.Instance.AddFarmeTimer(1, selectcurladder);
    }


    void selectlastladder(params object[] a)
    {
        _selectType = 1;
        setDefaultUser();
        _tableview.setData(_lastladderinfos.Count,new System.Action<TableView.ElementBase>(setData));
        setMineInfo();
    }
    void onLastClick()
    {
        if (_toggle2.value == false)
        {
            return;
        }
        Singleton<TimerManager>.Instance.AddFarmeTimer(1, selectlastladder);
    }

    void setMineInfo()
    {
        // The score label always shows mypoint from LadderMgr's last ladder info, whichever tab is
        // selected.
        _myscoreLab.text = Singleton<LadderMgr>.Instance._lastladderinfo.mypoint.ToString();
        int rank = -1;
        if(_selectType==0)
        {
            // FindIndex gives a zero-based position or -1. For example, finding the player at
            // index 4 shows rank 5, and -1 shows the not-ranked text.
            rank = _curladderinfos.FindIndex(a=>a.usersn==RoleManager.Instance.SelfData.ID);
        }
        else
        {
            rank = _lastladderinfos.FindIndex(a => a.usersn == RoleManager.Instance.SelfData.ID);
        }

        if(rank<0)
        {
            _myrankLab.text = Helper.GetLanguage(4186);
        }
        else
        {
            _myrankLab.text = (rank+1).ToString();
        }
    }


    /// <summary>
    /// Selects the first row of the active list, or -1 if that list is empty. If the selection is
    /// unchanged it returns early, so switching between tabs that share the same top user does not
    /// reopen the role board.
    /// </summary>
    void setDefaultUser()
    {
        int defaultsn = -1;
        if (_selectType == 0&&_curladderinfos.Count>0)
        {
            defaultsn = _curladderinfos[0].usersn;
        }
        else if(_selectType == 1 && _lastladderinfos.Count > 0)
        {
            defaultsn = _lastladderinfos[0].usersn;
        }
        else
        {
            defaultsn = -1;
        }

        if(_selectusersn==defaultsn)
        {
            return; 
        }
        _selectusersn = defaultsn;
        setAvatar();
    }

    /// <summary>
    /// Always closes both windows first, then reopens them only for a valid serial. Selecting -1
    /// therefore leaves nothing open.
    /// </summary>
    void setAvatar()
    {
        if (UIManager.GetWindow(UINames.RoleBoardWindow.ToString()) != null)
        {
            UIManager.CloseWindow(UINames.RoleBoardWindow.ToString(), true);
        }

        if (UIManager.GetWindow(UINames.SocialSystemMenu.ToString()) != null)
        {
            UIManager.CloseWindow(UINames.SocialSystemMenu.ToString(), true);
        }

        if (_selectusersn > 0)
        {
            // With cached data, the windows open right away and the user menu is dispatched with
            // the user's ID, name and couple ID. Without it, only a request is sent, and
            // onUserInfoRes opens the windows when the reply arrives.
            if(_roleData.ContainsKey(_selectusersn))
            {
                UIManager.OpenWindow(UINames.RoleBoardWindow.ToString(), _roleData[_selectusersn]);
                RoleBoardWindow pw = (RoleBoardWindow)(UIManager.GetWindow(UINames.RoleBoardWindow.ToString()) as RoleBoardWindow);
                pw.SetLadderIdleAnim();

                UIManager.OpenWindow(UINames.SocialSystemMenu.ToString());
                Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_SOCIAL, MsgAction.MA_UserMenu, SocialSystemMenu.ladderrankType, _roleData[_selectusersn].ID, _roleData[_selectusersn].Name, (int)_roleData[_selectusersn].CoupleID);
            }
            else
            {
                SendUserInfoReq(_selectusersn);
            }
        }
    }
    /// <summary>
    /// Sends a user detail request for the given serial. The reply is handled by onUserInfoRes.
    /// </summary>
    public void SendUserInfoReq(int id)
    {
        CS_PacketUserinfoDetailReq req = new CS_PacketUserinfoDetailReq();
        req.id1 = PacketID.GAME_PROTOCOL;
        req.id2 = PacketID2.GAME_USERINFO_DETAIL;
        req.targetsn = id;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    void onBackClick(GameObject a)
    {
        UIManager.ReturnOpenWindow();
    }

    /// <summary>
    /// Binds one ranking row from the active list. The slot index is the rank minus one.
    /// </summary>
    void setData(TableView.ElementBase cell)
    {
        UITexture icon = Helper.GetElement<UITexture>(cell.root, "SpriteGender/TextureIcon");
        UILabel level = Helper.GetElement<UILabel>(cell.root, "SpriteGender/LabelLevel");
        UILabel rank = Helper.GetElement<UILabel>(cell.root, "LabelRank");
        UILabel name = Helper.GetElement<UILabel>(cell.root, "LabelName");
        GameObject ranksprite0 = Helper.GetGo(cell.root, "SpriteRankbg1");
        GameObject ranksprite1 = Helper.GetGo(cell.root, "SpriteRankbg2");
        GameObject ranksprite2 = Helper.GetGo(cell.root, "SpriteRankbg3");
        GameObject mine = Helper.GetGo(cell.root, "bgmine");
        TableUISet star = new TableUISet(Helper.GetGo(cell.root, "GridStar"), null);
        UISprite viplevel = Helper.GetElement<UISprite>(cell.root, "Spritevip");
        UILabel point = Helper.GetElement<UILabel>(cell.root, "num");
        GameBadgeCell badgecell = Helper.GetElement<GameBadgeCell>(cell.root, "huizhang");
        UISprite select = Helper.GetElement<UISprite>(cell.root, "selectbg");

        UILabel tip = Helper.GetElement<UILabel>(cell.root, "tip");


        LadderInfo info = null;
        if (_selectType== 0)
        {
            info = _curladderinfos[cell.slot];
        }
        else
        {
            info = _lastladderinfos[cell.slot];
        }

        rank.text = (cell.slot + 1).ToString();
        // The top three rows (slots 0 to 2) use a 0.8 rank-label scale and their own rank
        // background sprite. Rows from 3 on use scale 1 and no special background.
        rank.transform.localScale = cell.slot >= 3 ? Vector3.one : new Vector3(0.8f, 0.8f, 1);
        ranksprite0.SetActive(cell.slot == 0);
        ranksprite1.SetActive(cell.slot == 1);
        ranksprite2.SetActive(cell.slot == 2);
        name.text = info.nick;
        level.text = string.Format("Lv{0}", info.level);

        RoleData.GetHeadIcon(info.usersn, icon, info.icon, info.head_url, info.head_md5);
        // Badge, stars and tip text all come from the ladder level looked up from the row's
        // points.
        BELROREN.LadderLevellist level_info = Singleton<LadderMgr>.Instance.GetLadderLevelInfoByExp(info.point);
        badgecell.SetData(level_info.level, -1);
        star.setData(level_info.star<=0?0:level_info.star);
        viplevel.spriteName = string.Format("VIP{0}", info.viplevel);
        point.text = info.point.ToString();
        
        mine.SetActive(info.usersn == RoleManager.Instance.SelfData.ID);
        tip.text = level_info.name;

        // Clicking another user selects them and rebinds the whole list so every row's highlight
        // updates. The scroll position is read before the rebind and restored after it, so the
        // list does not jump.
        UIEventListener.Get(cell.root).onClick = (GameObject _) =>
        {
            if(info.usersn!=_selectusersn)
            {
                _selectusersn = info.usersn;
                setAvatar();
                TableView.TableScrollView<TableView.ElementBase>.Progress progress = _tableview.GetProgress();
                if (_selectType == 0)
                {
                    _tableview.setData(_curladderinfos.Count, new System.Action<TableView.ElementBase>(setData));
                }
                else
                {
                    _tableview.setData(_lastladderinfos.Count, new System.Action<TableView.ElementBase>(setData));
                }
                _tableview.SetProgress(progress);
            }

        };

        // Highlight is set on every bind, so recycled rows show only the current selection.
        select.gameObject.SetActive(_selectusersn==info.usersn);
    }

    // 服务器回包玩家信息
    void onUserInfoRes(MemoryStream ms)
    {
        CS_PacketUserinfoDetailRes tmpRes = ProtoBuf.Serializer.Deserialize<CS_PacketUserinfoDetailRes>(ms);
        RoleData roledata = new RoleData();
        roledata.UpdateData(tmpRes);
        _roleData[roledata.ID] = roledata;


        // The windows open only if the reply is for the user still selected and no role board is
        // open yet. A late reply for a user who is no longer selected is cached but shows nothing.
        if (roledata.ID == _selectusersn&& UIManager.GetWindow(UINames.RoleBoardWindow.ToString()) == null)
        {
            UIManager.OpenWindow(UINames.RoleBoardWindow.ToString(), roledata);
            RoleBoardWindow pw = (RoleBoardWindow)(UIManager.GetWindow(UINames.RoleBoardWindow.ToString()) as RoleBoardWindow);
            pw.SetLadderIdleAnim();

            UIManager.OpenWindow(UINames.SocialSystemMenu.ToString());

            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_SOCIAL, MsgAction.MA_UserMenu, SocialSystemMenu.ladderrankType, _roleData[_selectusersn].ID, _roleData[_selectusersn].Name, (int)_roleData[_selectusersn].CoupleID);
        }


    }
    // 服务器回包
    void onItemSendRes(MemoryStream ms)
    {
        // Rewinds the stream to its start before deserializing the present reply.
        ms.Position = 0;
        CS_PacketItemSendPresentRes tmpRes = ProtoBuf.Serializer.Deserialize<CS_PacketItemSendPresentRes>(ms);
        // Only a SUCCESS reply plays the present effect, using the EffectWindow looked up at that
        // moment.
        if (tmpRes.res == ret_error_code.SUCCESS)
        {
            EffectWindow pw = (EffectWindow)(UIManager.GetWindow(UINames.EffectWindow.ToString()) as EffectWindow);
            ItemDataManager.Instance.showNormalPresentEff(tmpRes.itemcode, tmpRes.itemcnt, pw);
        }
    }

    void OnShowInfo(params object[] pars)
    {
        // pars[0] must be a bool. When it is true, the top-left and bottom-right panels are
        // hidden, and when it is false they are shown.
        bool show = (bool)pars[0];
        m_TopLeft.SetActive(!show);
        m_BottomRight.SetActive(!show);
    }
}
