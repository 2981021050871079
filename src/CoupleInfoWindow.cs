/*
 * Shows the current couple's panel, reading everything from the LoversTreeMgr singleton's
 * coupleInfo and coufessInfo and turning clicks into window opens, dispatcher messages or TCP
 * packets. The constructor binds widgets under "br", wires click and input handlers and registers
 * for MA_CoupleChange, which Destroy removes again. OnOpen and OnRefresh both end in setUI, which
 * fills names, icons, levels, ring and closeness progress. onCoupleChange repaints all or part of
 * the panel depending on the code in its first argument. The CoupleAvatar selection is kept in
 * step with the window's move state through setUI, onCoupleChange and the move hooks.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using BELROREN;

/// <summary>
/// 两人小窗
/// </summary>
class CoupleInfoWindow : MoveInterface
{
	private UILabel _closeProgressLabel;
	private UITexture _ringIconTexture;

	private UIButton _sendreqButton;
	private UILabel _sendreqTxtLabel;

    private UILabel _loveLetterNumLabel;

	private UIProgressBar _closeProgressBar;

	/// <summary>
	/// The shou widgets are filled from the female fields of coupleInfo, and the gong widgets below
	/// from the male fields.
	/// </summary>
	private UISprite _shougenderSprite;
	private UILabel _shounameLabel;
	private UITexture _shouIconTexture;
	private UILabel _shoulvLabel;
	
	private UISprite _gonggenderSprite;
	private UILabel _gongnameLabel;
	private UITexture _gongIconTexture;
	private UILabel _gonglvLabel;

    private UIInput _statementInput;

	private UILabel _closelvLabel;
	private UILabel _lovingtimeLabel;
	private UILabel _bless;

	public CoupleInfoWindow(GameObject go, ChatInfo.ChatWindowUpdate update):base(go, update)
	{
        // Every lookup is relative to this window's "br" child; the constructor only binds widgets
        // and handlers, and nothing is shown until OnOpen or OnRefresh calls setUI.
        _closeProgressLabel =this.GetChildComponent<UILabel>("br/LabelBarProgress");
        _ringIconTexture = this.GetChildComponent<UITexture>("br/TextureRingIcon");
        UIEventListener.Get(_ringIconTexture.gameObject).onClick = onRingClick;

        _sendreqButton = this.GetChildComponent<UIButton>("br/ButtonReq");
        UIEventListener.Get(_sendreqButton.gameObject).onClick = onSendReqClick;
        _sendreqTxtLabel = this.GetChildComponent<UILabel>("br/ButtonReq/Label_fen");

        _loveLetterNumLabel = this.GetChildComponent<UILabel>("br/ButtonLoveLetter/LabelNum");

        _closeProgressBar =this.GetChildComponent<UIProgressBar>("br/ProgressBar");

        _shougenderSprite = this.GetChildComponent<UISprite>("br/SpriteGendershou");
        _shounameLabel = this.GetChildComponent<UILabel>("br/LabelNickshou");
        _shouIconTexture = this.GetChildComponent<UITexture>("br/SpriteGendershou/TextureIcon");
        _shoulvLabel = this.GetChildComponent<UILabel>("br/SpriteGendershou/LabelLevel");

        _gonggenderSprite = this.GetChildComponent<UISprite>("br/SpriteGendergong");
        _gongnameLabel = this.GetChildComponent<UILabel>("br/LabelNickgong");
        _gongIconTexture = this.GetChildComponent<UITexture>("br/SpriteGendergong/TextureIcon");
        _gonglvLabel = this.GetChildComponent<UILabel>("br/SpriteGendergong/LabelLevel");

        _statementInput = this.GetChildComponent<UIInput>("br/InputManifesto");
        _statementInput.onChange.Add(new EventDelegate(onStatementChange));
        _statementInput.onSubmit.Add(new EventDelegate(onStatementSubmit));

        _closelvLabel = this.GetChildComponent<UILabel>("br/LabelCoupleLevel");
        _lovingtimeLabel = this.GetChildComponent<UILabel>("br/LabelCoupleTime");
        _bless = this.GetChildComponent<UILabel>("br/LabelCoupleBless");

        UIEventListener.Get(GetChild("br/ButtonTip")).onClick = onTipClick;
        UIEventListener.Get(GetChild("br/ButtonLoveLetter")).onClick = onMyLetterClick;
        UIEventListener.Get(GetChild("br/ButtonSeparate")).onClick = onSingleDogClick;
        UIEventListener.Get(GetChild("br/ButtonToMyLoveTree")).onClick = GoRankWindowClick;
        UIEventListener.Get(GetChild("br/ButtonToMyLoveTree2")).onClick = GoRankWindowClick;

        // Registered here and unregistered in Destroy, so a window keeps receiving couple-change
        // messages until it is destroyed.
        regionMsg();
    }

	public override void Destroy()
	{
		base.Destroy();
		unRegionMsg();
	}

	public override void OnOpen()
	{
		base.OnOpen();

        // Each opening repaints from the manager's current data instead of keeping what was shown
        // last time.
        OnRefresh();
	}

	public override void OnClose()
	{
		base.OnClose();
	}

    public override void OnRefresh()
	{
		base.OnRefresh();

        setUI();
	}

    void setSendReqButtonTxt()
    {
        // Starts from the default caption and overrides it only in the two cases below; with no
        // coupleInfo the default stays.
        _sendreqTxtLabel.text = Helper.GetLanguage(2403);
        if (Singleton<LoversTreeMgr>.Instance.coupleInfo != null)
        {
            // Lover status whose appmarriagesn equals couplesn takes text 2404; wedding status
            // takes 2405 whatever appmarriagesn holds.
            if (Singleton<LoversTreeMgr>.Instance.coupleInfo.couplestatus == COUPLE_STATUS.COUPLE_STATUS_LOVER
                && Singleton<LoversTreeMgr>.Instance.coupleInfo.appmarriagesn == Singleton<LoversTreeMgr>.Instance.couplesn)
            {
                _sendreqTxtLabel.text = Helper.GetLanguage(2404);
            }
            else if (Singleton<LoversTreeMgr>.Instance.coupleInfo.couplestatus == COUPLE_STATUS.COUPLE_STATUS_WEDDING)
            {
                _sendreqTxtLabel.text = Helper.GetLanguage(2405);
            }
        }
    }

    void setLetterNum()
    {
        // The badge shows the entry count of coufessInfo and is hidden at zero, e.g. 3 entries
        // show "3", none hides the label.
        _loveLetterNumLabel.text = Singleton<LoversTreeMgr>.Instance.coufessInfo.Count.ToString();
        _loveLetterNumLabel.gameObject.SetActive(Singleton<LoversTreeMgr>.Instance.coufessInfo.Count != 0);
    }

    void setUI()
    {
        // Without coupleInfo nothing is touched, so the widgets keep whatever they last showed.
        if (Singleton<LoversTreeMgr>.Instance.coupleInfo == null)
        {
            return;
        }

        setSendReqButtonTxt();
        setLetterNum();
        // The avatar is reselected only while the window is not moving and only when the current
        // selection differs.
        if (!_moveHelper.ismove && CoupleAvatar.getSelectCoupleId() != Singleton<LoversTreeMgr>.Instance.coupleInfo.coupleid)
        {
            CoupleAvatar.selectCoupleId(Singleton<LoversTreeMgr>.Instance.coupleInfo.coupleid);
        }

        _statementInput.defaultText = Helper.GetLanguage(2406);
        // The placeholder is set before the value, so an empty notice shows the language-table
        // text instead.
        _statementInput.value = Singleton<LoversTreeMgr>.Instance.coupleInfo.notice;

        _gonggenderSprite.spriteName = Singleton<LoversTreeMgr>.Instance.coupleInfo.malegender == GENDER.GENDER_MALE ? "pic_bg_touxiangbg2" : "pic_bg_touxiangbg";
        RoleData.GetHeadIcon(Singleton<LoversTreeMgr>.Instance.coupleInfo.malesn
            , _gongIconTexture
            , Singleton<LoversTreeMgr>.Instance.coupleInfo.maleicon
            , Singleton<LoversTreeMgr>.Instance.coupleInfo.maleurl
            , Singleton<LoversTreeMgr>.Instance.coupleInfo.malemd5);
        _gonglvLabel.text = String.Format("Lv.{0}", Singleton<LoversTreeMgr>.Instance.coupleInfo.malelevel);

        _shougenderSprite.spriteName = Singleton<LoversTreeMgr>.Instance.coupleInfo.femalegender == GENDER.GENDER_MALE ? "pic_bg_touxiangbg2" : "pic_bg_touxiangbg";
        RoleData.GetHeadIcon(Singleton<LoversTreeMgr>.Instance.coupleInfo.femalesn
            , _shouIconTexture
            , Singleton<LoversTreeMgr>.Instance.coupleInfo.femaleicon
            , Singleton<LoversTreeMgr>.Instance.coupleInfo.femaleurl
            , Singleton<LoversTreeMgr>.Instance.coupleInfo.femalemd5);
        _shoulvLabel.text = String.Format("Lv.{0}", Singleton<LoversTreeMgr>.Instance.coupleInfo.femalelevel);

        _gongnameLabel.text = Singleton<LoversTreeMgr>.Instance.coupleInfo.malenick;
        _shounameLabel.text = Singleton<LoversTreeMgr>.Instance.coupleInfo.femalenick;

        // Days together are whole elapsed days plus one: couplesec 0 gives 1, and 90000 gives
        // 90000 / 86400 + 1 = 2.
        _lovingtimeLabel.text = String.Format(Helper.GetLanguage(2407), Singleton<LoversTreeMgr>.Instance.coupleInfo.couplesec / 86400 + 1);
        _closelvLabel.text = String.Format("Lv.{0}", Singleton<LoversTreeMgr>.Instance.coupleInfo.closelevel);

        _bless.text = String.Format(Helper.GetLanguage(2483), Singleton<LoversTreeMgr>.Instance.coupleInfo.bless);

        // Only married couples show the ring icon in place of the request button; every other
        // status shows the button and hides the ring.
        if (Singleton<LoversTreeMgr>.Instance.coupleInfo.couplestatus == BELROREN.COUPLE_STATUS.COUPLE_STATUS_MARRIAGE)
        {
            _ringIconTexture.gameObject.SetActive(true);
            _sendreqButton.gameObject.SetActive(false);
            Item ringitem = ItemDataManager.Instance.GetItem(Singleton<LoversTreeMgr>.Instance.coupleInfo.ringcode);
            // The picture comes from the ShopPreview folder named by the item's Avatar;
            // MakePixelPerfect sizes the widget to the texture before the 0.8 scale is applied to
            // its transform.
            _ringIconTexture.mainTexture = ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + ringitem.Avatar) + ".png");
            _ringIconTexture.MakePixelPerfect();

            // An existing alpha helper is reused, so repeated refreshes add at most one
            // UITextureAlpha to the ring object.
            UITextureAlpha pT = _ringIconTexture.gameObject.GetComponent<UITextureAlpha>();
            if (pT == null)
            {
                pT = _ringIconTexture.gameObject.AddComponent<UITextureAlpha>();
            }

            pT.SetAlphaTexture(ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + (ringitem.Avatar + ".png"))));
            _ringIconTexture.transform.localScale = new Vector3(0.8f, 0.8f, 1f);
        }
        else
        {
            _ringIconTexture.gameObject.SetActive(false);
            _sendreqButton.gameObject.SetActive(true);
        }

        // Each table entry is the experience that fills one closeness level, indexed by closelevel
        // - 1; the last entry is the fallback denominator.
        List<int> cverList = Singleton<DataManager>.Instance._coupleLevelExpDatas.GetUnits();
        int currentMaxExp = cverList[cverList.Count - 1];
        // With a five-entry table, closelevel 3 uses entry index 2, while closelevel 6 keeps the
        // last entry.
        if (Singleton<LoversTreeMgr>.Instance.coupleInfo.closelevel <= cverList.Count)
        {
            currentMaxExp = cverList[Singleton<LoversTreeMgr>.Instance.coupleInfo.closelevel - 1];
        }

        int progress = Singleton<LoversTreeMgr>.Instance.coupleInfo.closeexp;
        // Level Count + 1 counts as the cap: progress is forced to the denominator, so the bar
        // reads 1 and the label shows two equal numbers.
        bool hasMax = Singleton<LoversTreeMgr>.Instance.coupleInfo.closelevel == cverList.Count + 1;
        if (hasMax)
        {
            progress = currentMaxExp;
        }
        _closeProgressBar.value = (float)(progress) / (float)currentMaxExp;
        _closeProgressLabel.text = String.Format("{0}/{1}", progress, currentMaxExp);
    }

    void regionMsg()
    {
        // Pairs with unRegionMsg; both pass the same handler so Unregister can match it.
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_LoversTree, MsgAction.MA_CoupleChange, onCoupleChange);
    }

    void unRegionMsg()
    {
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_LoversTree, MsgAction.MA_CoupleChange, onCoupleChange);
    }

    void onCoupleChange(object[] b)
    {
        // The first argument selects the repaint: none or 0 refreshes the whole window, but only
        // while the player's own CoupleID is non-zero; 1 updates just the letter badge; 4 repaints
        // and reselects the avatar; other codes are ignored.
        if (b.Length == 0 || (int)b[0] == 0)
        {
            if (RoleManager.Instance.SelfData.CoupleID != 0)
            {
                OnRefresh();
            }
        }
        else if ((int)b[0] == 1)
        {
            setLetterNum();
        }
        else if ((int)b[0] == 4)
        {
            setUI();
            // Unlike setUI, this reselects even when the selection already matches, but still not
            // while the window is moving.
            if (!_moveHelper.ismove && Singleton<LoversTreeMgr>.Instance.coupleInfo != null)
            {
                CoupleAvatar.selectCoupleId(Singleton<LoversTreeMgr>.Instance.coupleInfo.coupleid);
            }
        }
    }

    void onRingClick(GameObject a)
    {
        // Opens the ring window with argument 1, whereas the no-ring path in onSendReqClick opens
        // it without one.
        UIManager.OpenWindow("CoupleChangeRingWindow", 1);
    }

    void onSendReqClick(GameObject a)
    {
       // Gated by the MARRIAGE_LVL config: below that closeness level, or with no coupleInfo, only
       // the limit window opens.
       if(Singleton<LoversTreeMgr>.Instance.coupleInfo != null && Singleton<LoversTreeMgr>.Instance.coupleInfo.closelevel >= Helper.GetGlobalConfig("MARRIAGE_LVL"))
        {
            // A ring is needed first; with ringcode 0 the player gets a tip and the ring window,
            // and nothing is sent.
            if(Singleton<LoversTreeMgr>.Instance.coupleInfo.ringcode == 0)
            {
                TopUI.Instance.ShowTip(Helper.GetLanguage(2408));
                UIManager.OpenWindow("CoupleChangeRingWindow");
                return;
            }
            // The packet goes out only when no wedding is under way and no applicant is recorded;
            // writing the player's own ID into appmarriagesn straight after sending keeps a second
            // click from sending again while that value stays non-zero.
            if (Singleton<LoversTreeMgr>.Instance.coupleInfo.couplestatus != BELROREN.COUPLE_STATUS.COUPLE_STATUS_WEDDING &&
                Singleton<LoversTreeMgr>.Instance.coupleInfo.appmarriagesn == 0)
            {
                CS_PacketCoupleMarriageReq req = new CS_PacketCoupleMarriageReq();
                req.id1 = PacketID.SOCIAL_PROTOCOL;
                req.id2 = PacketID2.SOCIAL_COUPLE_MARRIAGE;
                req.itemcode = Singleton<LoversTreeMgr>.Instance.coupleInfo.ringcode;
                Singleton<Client>.Instance._tcpClient.Channel.Send(req);
                Singleton<LoversTreeMgr>.Instance.coupleInfo.appmarriagesn = RoleManager.Instance.SelfData.ID;
                Singleton<LoversTreeMgr>.Instance.coupleInfo.ringcode = Singleton<LoversTreeMgr>.Instance.coupleInfo.ringcode;
            }
            // The show message with 2 is dispatched whether or not a packet went out, as long as
            // the level and ring checks passed.
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_LoversTree, MsgAction.MA_Show, 2);
        }else{
            UIManager.OpenWindow("LoversTreeCloseLimitWindow");
        }       
    }

	void onTipClick(GameObject a)
	{
		UIManager.OpenWindow("LoversTreeCloseLimitWindow", 1);
	}

    void onStatementSubmit()
    {
        // Only the notice comes from the input; name and ring are copied from coupleInfo so the
        // request carries the current values alongside the new notice.
        string str = _statementInput.value;
        CS_PacketCoupleModifyReq coupleModify = new CS_PacketCoupleModifyReq();
        coupleModify.id1 = BELROREN.PacketID.SOCIAL_PROTOCOL;
        coupleModify.id2 = BELROREN.PacketID2.SOCIAL_COUPLE_MODIFY;
        coupleModify.name = Singleton<LoversTreeMgr>.Instance.coupleInfo.name;
        coupleModify.notice = str;
        coupleModify.ring = Singleton<LoversTreeMgr>.Instance.coupleInfo.ringcode;
        Singleton<Client>.Instance._tcpClient.Channel.Send(coupleModify);
    }

    void onStatementChange()
    {

    }

    void onMyLetterClick(GameObject a)
    {
        UIManager.OpenWindow("MyRecvLoveLetter", Singleton<LoversTreeMgr>.Instance.coufessInfo);
    }

    void onSingleDogClick(GameObject a)
    {
        // Players without a couple ID get message 229; married couples go to SeparateWindow, and
        // any other status asks for confirmation with the PARTING_COST config in the text.
        if (RoleManager.Instance.SelfData.CoupleID != 0)
        {
            if (Singleton<LoversTreeMgr>.Instance.coupleInfo.couplestatus == COUPLE_STATUS.COUPLE_STATUS_MARRIAGE)
            {
                UIManager.OpenWindow("SeparateWindow");
            }
            else
            {
                UIManager.OpenWindow("MessageBoxWindow", string.Format(Helper.GetLanguage(2484), Helper.GetGlobalConfig("PARTING_COST")), new OnBoolChange((ok) =>
                {
                    if (ok)
                    {
                        // The break packet is built and sent only after the player confirms;
                        // declining does nothing.
                        CS_PacketCoupleBreakReq breakf = new CS_PacketCoupleBreakReq();
                        breakf.id1 = BELROREN.PacketID.SOCIAL_PROTOCOL;
                        breakf.id2 = BELROREN.PacketID2.SOCIAL_COUPLE_BREAK;
                        breakf.title = string.Empty;
                        breakf.content = string.Empty;

                        string selfName = RoleManager.Instance.SelfData.Name;
                        // Content uses the first note entry of type LoversBroke, formatted with
                        // the player's own name; if none matches, content stays empty.
                        foreach (var iter in Singleton<DataManager>.Instance._packetNoteDatas.GetUnits().Values)
                        {
                            if (iter.type == "LoversBroke")
                            {
                                breakf.content += string.Format(iter.text, selfName);
                                break;
                            }
                        }

                        Singleton<Client>.Instance._tcpClient.Channel.Send(breakf);
                    }
                }));
            }
        }
        else
        {
            UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(229));
        }
    }

    void GoRankWindowClick(GameObject a)
    {
        
        // Both love-tree buttons share this handler and dispatch MA_Show with 0, whereas the
        // request button dispatches 2.
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_LoversTree, MsgAction.MA_Show, 0);
    }

    protected override void beginMoveWork()
    {
        base.beginMoveWork();
        // _isenter comes from the base class; a move that begins without it clears the avatar
        // selection by passing 0.
        if (!_isenter)
        {
            CoupleAvatar.selectCoupleId(0);
        }
    }

    protected override void endMoveWork()
    {
        base.endMoveWork();
        if (_isenter)
        {
            // A move that ends with _isenter set selects this couple again, restoring what
            // beginMoveWork cleared.
            CoupleAvatar.selectCoupleId(Singleton<LoversTreeMgr>.Instance.coupleInfo.coupleid);
        }
    }
}
