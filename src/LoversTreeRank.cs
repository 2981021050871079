/*
 * Shows the couple ranking in a scrolling table sorted by closeness, and shows the selected
 * couple's avatar and name board through LoversTreeMgr. Opening calls SendCoupleRankListReq, and a
 * couple-type QUEST_RANK_INFO reply redraws the table from LoversTreeMgr.coupleRanking. Selecting
 * a row fetches that couple's details through a SOCIAL_COUPLE_INFO request; the reply fills the
 * _dic cache and the avatar. Static fields keep the scroll position and selected row across
 * reopens until the close button clears them. Opening and closing are announced on MA_CoupleChange
 * with the RankOpen and RankClose tags.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

public class LoversTreeRank : UIWindow, ChatInfo.ChatWindowUpdate
{
    private BELROREN.PacketRankInfo _packetRankInfo;
    private ChatInfo.UpdateHelp updateHelp;
    private TableView.TableScrollView<Element> tableScrollView;
    /// <summary>
    /// holdpos, curPos and curselect are static, so a reopened window returns to the last row and
    /// scroll position. onElementClick sets them.
    /// </summary>
    private static bool holdpos;
    private static TableView.TableScrollView<Element>.Progress curPos;
    private static int curselect;
    private UIButton _lookButton;
    /// <summary>
    /// Couple details by couple id. Never cleared on close, so later opens of this instance reuse
    /// them.
    /// </summary>
    private Dictionary<int, BELROREN.CoupleInfo> _dic = new Dictionary<int, BELROREN.CoupleInfo>();
    private int _curcoupleid;
    /// <summary>
    /// Id last requested or shown, or -1 for none, so selecting the same couple again sends no
    /// second request.
    /// </summary>
    private int _preid = -1;

    public delegate void elementClick(int slot);

    void ChatInfo.ChatWindowUpdate.AttachUpdate(MethodCallback2 _f)
    {
        // Besides attaching the callback, StartUpdate is called so OnUpdate keeps ticking
        // updateHelp.
        updateHelp.AttachUpdate(_f);
        StartUpdate();
    }

    void ChatInfo.ChatWindowUpdate.DettachUpdate(MethodCallback2 _f)
    {
        updateHelp.DettachUpdate(_f);
    }

    protected override void OnInit()
    {
        // Registered from init to destroy, not per open, so onRankingRes checks Opened before
        // drawing.
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.QUEST_PROTOCOL, BELROREN.PacketID2.QUEST_RANK_INFO, onRankingRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.SOCIAL_PROTOCOL, BELROREN.PacketID2.SOCIAL_COUPLE_INFO, OnCoupleInfoRes);
    }

    protected override void OnDestroy()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.QUEST_PROTOCOL, BELROREN.PacketID2.QUEST_RANK_INFO, onRankingRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.SOCIAL_PROTOCOL, BELROREN.PacketID2.SOCIAL_COUPLE_INFO, OnCoupleInfoRes);
    }

    protected override void OnOpen(params object[] pars)
    {
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_LoversTree, MsgAction.MA_CoupleChange, new object[] { LoversTreeMgr.UITag.RankOpen });
        // With a couple of its own, the player's coupleInfo goes into the cache, so selecting
        // their row shows the avatar without a request.
        if (RoleManager.Instance.SelfData.CoupleID > 0u)
        {
            // Replaces any entry already cached for this id from an earlier open or a reply.
            _dic[Singleton<LoversTreeMgr>.Instance.coupleInfo.coupleid] = Singleton<LoversTreeMgr>.Instance.coupleInfo;
        }
        // A fresh helper per open, matched by Destroy in OnClose.
        updateHelp = new ChatInfo.UpdateHelp();
        // SetUI below draws from the ranking LoversTreeMgr already holds; a couple-type rank reply
        // redraws it.
        Singleton<LoversTreeMgr>.Instance.SendCoupleRankListReq(false);
        _lookButton = this.GetChildComponent<UIButton>("Container/Left/ButtonGoLook");
        EventDelegate.Add(_lookButton.onClick, onLookClick);
        EventDelegate.Add(this.GetChildComponent<UIButton>("Container/TopLeft/TitleArea/ButtonClose").onClick, onCloseClick);
        EventDelegate.Add(this.GetChildComponent<UIButton>("Container/BottomRight/ButtonClose").onClick, onCloseClick);
        tableScrollView = new TableView.TableScrollView<Element>(
            this.GetChildComponent<UIScrollView>("Container/BottomRight/Scroll View"),
            this.GetChildComponent<UIWidget>("Container/BottomRight/Scroll View/Container"),
            this.GetChildComponent<UIWidget>("Container/BottomRight/Scroll View/Container/Element"),
            this);
        tableScrollView.setProgressBar(this.GetChildComponent<UIProgressBar>("Container/BottomRight/Scroll Bar"));
        SetUI();
    }

    protected override void OnClose()
    {
        updateHelp.Destroy();
        // Reset so the next open shows the avatar again even when the same couple is selected
        // first.
        _preid = -1;
        Singleton<LoversTreeMgr>.Instance.CloseCoupleNameBoard();
        Singleton<LoversTreeMgr>.Instance.setSelfAvatar();
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_LoversTree, MsgAction.MA_CoupleChange, new object[] { LoversTreeMgr.UITag.RankClose });
    }

    private void SetUI()
    {
        List<BELROREN.PacketRankInfo> ranking = Singleton<LoversTreeMgr>.Instance.coupleRanking;
        // The saved selection is read before onElementClick(0) below overwrites the statics, so
        // the restore uses the previous one.
        bool restore = holdpos;
        TableView.TableScrollView<Element>.Progress savedPos = curPos;
        int savedSelect = curselect;
        if (ranking != null && ranking.Count > 0)
        {
            // Closeness score is closelevel*10000 + closelexp. Level 3 with 250 exp gives 30250
            // and ranks above level 2 with 9999 exp, which gives 29999.
            Func<BELROREN.PacketRankInfo, int> getexp = info => info.closelevel * 10000 + info.closelexp;
            // Sorts descending in place, so coupleRanking itself is reordered and row slots index
            // into this order.
            ranking.Sort((left, right) =>
            {
                int leftExp = getexp(left);
                int rightExp = getexp(right);
                if (leftExp > rightExp)
                {
                    return -1;
                }
                return leftExp < rightExp ? 1 : 0;
            });
            _lookButton.gameObject.SetActive(true);
            tableScrollView.setData(ranking.Count, new object[] { new elementClick(onElementClick) });
            // Selects the top row by default, loading its avatar and name board.
            onElementClick(0);
        }
        else
        {
            _lookButton.gameObject.SetActive(false);
            tableScrollView.setData(0, new object[] { new elementClick(onElementClick) });
            // Empty ranking: nothing is selected, both ids are reset, and the avatar and board are
            // closed.
            _curcoupleid = -1;
            _preid = -1;
            Singleton<LoversTreeMgr>.Instance.closeAvatar();
            Singleton<LoversTreeMgr>.Instance.CloseCoupleNameBoard();
        }
        // Restore also runs for an empty or shorter ranking. onElementClick ignores an
        // out-of-range slot, so the default selection then stays.
        if (restore)
        {
            tableScrollView.SetProgress(savedPos);
            onElementClick(savedSelect);
        }
    }

    private void onElementClick(int slot)
    {
        if (slot < Singleton<LoversTreeMgr>.Instance.coupleRanking.Count)
        {
            _packetRankInfo = Singleton<LoversTreeMgr>.Instance.coupleRanking[slot];
            _curcoupleid = Singleton<LoversTreeMgr>.Instance.coupleRanking[slot].coupleid;
            // Shows cached details at once or sends a request; the avatar then appears from
            // OnCoupleInfoRes.
            GetCoupleInfobyId(_curcoupleid);
            Singleton<LoversTreeMgr>.Instance.OpenCoupleNameBoard(_curcoupleid, _packetRankInfo.couplename);
            // selslot marks the selection for rows drawn later; rows already shown are repainted
            // in the loop below.
            Element.selslot = slot;
            foreach (Element element in tableScrollView.GetAllElement())
            {
                element.setSelect(element.slot == slot);
            }
            // Saves the row and scroll position for the next open.
            holdpos = true;
            curselect = slot;
            curPos = tableScrollView.GetProgress();
        }
    }

    private void onCloseClick()
    {
        // Only this path clears holdpos. Closing through onLookClick keeps it, so coming back
        // restores the row.
        holdpos = false;
        BELROREN.UIManager.CloseWindow(_configData.winName, true);
    }

    private void onLookClick()
    {
        // Finds the selected couple's entry by id. Nothing happens if no entry matches, e.g. id -1
        // after an empty ranking.
        foreach (BELROREN.PacketRankInfo info in Singleton<LoversTreeMgr>.Instance.coupleRanking)
        {
            if (_curcoupleid == info.coupleid)
            {
                BELROREN.UIManager.CloseWindow(_configData.winName, true);
                PersonalDetail.curSelectType = 4;
                SocialSystemMgr.Ins.GoLookPlayer(info.usersn);
                break;
            }
        }
    }

    protected override bool OnUpdate(float time)
    {
        return updateHelp.OnUpdate(time);
    }

    private void onRankingRes(MemoryStream ms)
    {
        // Rewinds before deserializing. The same handler id also carries other rank types, which
        // are ignored here.
        ms.Position = 0L;
        BELROREN.CS_PacketRankInfoRes res = ProtoBuf.Serializer.Deserialize<BELROREN.CS_PacketRankInfoRes>(ms);
        if (res.type == BELROREN.RANK_TYPE.RANK_TYPE_COUPLE && Opened)
        {
            SetUI();
        }
    }

    private void GetCoupleInfobyId(int id)
    {
        // Same couple as last time: neither a request nor an avatar refresh.
        if (_preid == id)
        {
            return;
        }
        _preid = id;
        if (!_dic.ContainsKey(id))
        {
            SendCoupleInfoReq(id);
        }
        else
        {
            Singleton<LoversTreeMgr>.Instance.setAvatar(_dic[id]);
        }
    }

    private void SendCoupleInfoReq(int id)
    {
        BELROREN.CS_PacketCoupleInfoReq req = new BELROREN.CS_PacketCoupleInfoReq();
        req.id1 = BELROREN.PacketID.SOCIAL_PROTOCOL;
        req.id2 = BELROREN.PacketID2.SOCIAL_COUPLE_INFO;
        req.coupleid = id;
        Singleton<Client>.Instance._tcpClient.Channel.Send<BELROREN.CS_PacketCoupleInfoReq>(req);
    }

    private void OnCoupleInfoRes(MemoryStream ms)
    {
        ms.Position = 0L;
        BELROREN.CS_PacketCoupleInfoRes res = ProtoBuf.Serializer.Deserialize<BELROREN.CS_PacketCoupleInfoRes>(ms);
        // Replies without couple details are dropped.
        if (res.coupleinfo == null)
        {
            return;
        }
        if (!_dic.ContainsKey(res.coupleinfo.coupleid))
        {
            _dic.Add(res.coupleinfo.coupleid, res.coupleinfo);
        }
        else
        {
            _dic[res.coupleinfo.coupleid] = res.coupleinfo;
        }
        // Cached either way, but shown only if this couple is still selected, so a late reply for
        // an earlier row leaves the current avatar alone.
        if (_curcoupleid == res.coupleinfo.coupleid)
        {
            Singleton<LoversTreeMgr>.Instance.setAvatar(res.coupleinfo);
        }
    }

    /// <summary>
    /// One table row bound to a ranking slot. update reads coupleRanking[slot], so rows rely on the
    /// sorted order SetUI left.
    /// </summary>
    private class Element : TableView.ElementBase
    {
        /// <summary>
        /// Static, so every row compares against the same selected slot.
        /// </summary>
        public static int selslot;
        private elementClick _elementClick;
        private BELROREN.PacketRankInfo _packetRankInfo;
        private UITexture _gongIconTexture;
        private UITexture _shouIconTexture;
        private UILabel _gongLevelLabel;
        private UILabel _shouLevelLabel;
        private UILabel _coupleNameLabel;
        private UILabel _coupleTimeLabel;
        private UILabel _coupleLevelLabel;
        private UISprite _gongGenderSprite;
        private UISprite _shouGenderSprite;
        private GameObject _marry;
        private GameObject _love;
        private UISprite _bg;

        public override void setObject(GameObject o)
        {
            base.setObject(o);
            _gongIconTexture = Helper.GetGo(root, "SpriteGendergong/TextureIcon").GetComponent<UITexture>();
            _shouIconTexture = Helper.GetGo(root, "SpriteGendershou/TextureIcon").GetComponent<UITexture>();
            _gongLevelLabel = Helper.GetGo(root, "SpriteGendergong/LabelLevel").GetComponent<UILabel>();
            _shouLevelLabel = Helper.GetGo(root, "SpriteGendershou/LabelLevel").GetComponent<UILabel>();
            _coupleNameLabel = Helper.GetGo(root, "LabelName").GetComponent<UILabel>();
            _coupleTimeLabel = Helper.GetGo(root, "LabelTime").GetComponent<UILabel>();
            _coupleLevelLabel = Helper.GetGo(root, "LabelLevel").GetComponent<UILabel>();
            _gongGenderSprite = Helper.GetGo(root, "SpriteGendergong").GetComponent<UISprite>();
            _shouGenderSprite = Helper.GetGo(root, "SpriteGendershou").GetComponent<UISprite>();
            _bg = Helper.GetGo(root, "SpriteBg").GetComponent<UISprite>();
            EventDelegate.Add(root.GetComponent<UIButton>().onClick, OnBgClick);
            _marry = Helper.GetGo(root, "marry");
            _love = Helper.GetGo(root, "love");
            // Both head textures start cleared.
            reset();
        }

        public override void reset()
        {
            _gongIconTexture.mainTexture = null;
            _shouIconTexture.mainTexture = null;
        }

        public override void update()
        {
            // extParam[0] is the elementClick delegate SetUI passes to setData.
            _elementClick = extParam[0] as elementClick;
            _packetRankInfo = Singleton<LoversTreeMgr>.Instance.coupleRanking[slot];
            RoleData.GetHeadIcon(_packetRankInfo.usersn, _gongIconTexture, _packetRankInfo.icon, _packetRankInfo.url, _packetRankInfo.urlmd5);
            RoleData.GetHeadIcon(_packetRankInfo.couplesn, _shouIconTexture, _packetRankInfo.coupleicon, _packetRankInfo.coupleurl, _packetRankInfo.coupleurlmd5);
            _gongLevelLabel.text = string.Format("Lv.{0}", _packetRankInfo.level);
            _shouLevelLabel.text = string.Format("Lv.{0}", _packetRankInfo.couplelevel);
            _coupleNameLabel.text = _packetRankInfo.couplename;
            _coupleTimeLabel.text = _packetRankInfo.coupleday.ToString();
            _coupleLevelLabel.text = string.Format("Lv.{0}", _packetRankInfo.closelevel);
            // Marriage shows the marry marker; any other status shows the love marker.
            bool married = _packetRankInfo.couple_status == BELROREN.COUPLE_STATUS.COUPLE_STATUS_MARRIAGE;
            _marry.SetActive(married);
            _love.SetActive(!married);
            setSelect(slot == selslot);
            // Male players get the second background sprite; any other gender gets the first.
            _gongGenderSprite.spriteName = _packetRankInfo.gender != BELROREN.GENDER.GENDER_MALE ? "pic_bg_touxiangbg" : "pic_bg_touxiangbg2";
            _shouGenderSprite.spriteName = _packetRankInfo.couplegender != BELROREN.GENDER.GENDER_MALE ? "pic_bg_touxiangbg" : "pic_bg_touxiangbg2";
        }

        private void OnBgClick()
        {
            // Marks this row selected before notifying the window, which then repaints every
            // visible row.
            selslot = slot;
            _elementClick(slot);
        }

        public void setSelect(bool sel)
        {
            if (!sel)
            {
                _bg.spriteName = "pic_shoptiao_bg1";
            }
            else
            {
                _bg.spriteName = "pic_shoptiao_bg2";
            }
        }
    }
}
