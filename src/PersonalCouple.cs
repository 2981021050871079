/*
 * Shows the couple section of a role's profile and keeps it in step with the server. SetData
 * chooses the role and clears any cached couple info. OnOpen registers the user-detail and
 * couple-info packet handlers, then calls RefreshUI, which sends at most one couple-info request
 * per SetData and lets SetUI pick which of three panels to show. When a couple-info response
 * carries the role's own couple id, it is cached, SetUI fills in names, icons, ring, intimacy and
 * ranking, and CoupleBoardWindow opens. OnClose unregisters both handlers, closes the couple board
 * and reopens the role board for the same role.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.IO;
using ProtoBuf;
using BELROREN;
using Common;

/// <summary>
/// Child window whose root holds three panels: CoupleData, NoCouple and OtherNoCouple; SetUI
/// switches between them.
/// </summary>
public class PersonalCouple : ChildWindow
{
    /// <summary>
    /// True when the shown role is the local player; set in SetData and read by RefreshUI, SetUI
    /// and OnCoupleInfoRes.
    /// </summary>
    private bool isMine;
    /// <summary>
    /// Resolves every widget by its path under the window root and wires click and input handlers
    /// once, so later methods only change content and visibility.
    /// </summary>
    public PersonalCouple(GameObject go) : base(go)
    {
        m_HasCouple = GetChild("CoupleData");
        m_LabelMyName = this.GetChildComponent<UILabel>("CoupleData/coupleInfo/head1/LabelNamegong");
        m_MyIcon = this.GetChildComponent<UITexture>("CoupleData/coupleInfo/head1/TextureIcongong");

        m_LabelMyLv = this.GetChildComponent<UILabel>("CoupleData/coupleInfo/head1/LabelLevelgong");
        m_labelOtherLv = this.GetChildComponent<UILabel>("CoupleData/coupleInfo/head2/LabelLevelshou");

        m_LabelOtherName = this.GetChildComponent<UILabel>("CoupleData/coupleInfo/head2/LabelNameshou");
        m_OtherIcon = this.GetChildComponent<UITexture>("CoupleData/coupleInfo/head2/TextureIconshou");

        m_CoupleRingIcon = this.GetChildComponent<UITexture>("CoupleData/coupleInfo/ring/RingIcon");
        UIEventListener.Get(m_CoupleRingIcon.gameObject).onClick = onRingClick;
        m_LabelCoupleLevel = this.GetChildComponent<UILabel>("CoupleData/coupleInfo/couplelevel/LabelCoupleLevel");
        m_CoupleIntinacy = this.GetChildComponent<UIProgressBar>("CoupleData/coupleInfo/couplelevel/ProgressBar");
        m_LabelCoupleIntinacy = this.GetChildComponent<UILabel>("CoupleData/coupleInfo/couplelevel/ProgressBar/LabelProgress");
        m_LabelCoupleTime = this.GetChildComponent<UILabel>("CoupleData/coupleInfo/LabelCoupleDay");
        m_couplebless =this.GetChildComponent<UILabel>("CoupleData/coupleInfo/bless/LabelCoupleBless");
        m_labelRanking = this.GetChildComponent<UILabel>("CoupleData/coupleInfo/ranking/Labelranking");
        m_stanger = GetChild("CoupleData/stranger");
        m_LabelCoupleManifesto = this.GetChildComponent<UILabel>("CoupleData/stranger/LabelCoupleManifesto");
        m_mine = GetChild("CoupleData/mine");
        m_InputCoupleManifesto = this.GetChildComponent<UIInput>("CoupleData/mine/InputCoupleManifesto");
        // Typing toggles the empty-manifesto tip; submitting sends the new manifesto to the
        // server.
        EventDelegate.Add(m_InputCoupleManifesto.onChange, OnManifestoChange);
        EventDelegate.Add(m_InputCoupleManifesto.onSubmit, OnManifestoSubmit);
        m_LabelCoupleManifestoTip = this.GetChildComponent<UILabel>("CoupleData/mine/LabelMineManifestoTip");
        m_blesslistbtn = this.GetChildComponent<UIButton>("CoupleData/mine/ButtonBless");
        UIEventListener.Get(m_blesslistbtn.gameObject).onClick = onBlessListClick;

        m_HasNoCouple = GetChild("NoCouple");
        UIEventListener.Get(GetChild("NoCouple/ButtonGaoBai")).onClick = OnSelfClickGaoBai;

        m_OtherHasNoCouple = GetChild("OtherNoCouple");
        UIEventListener.Get(GetChild("OtherNoCouple/ButtonGaoBai")).onClick = OnClickGaoBai;

        UIEventListener.Get(GetChild("OtherNoCouple/ButtonBuy")).onClick = OnClickBuy;


        // All three panels start hidden, so nothing shows until SetUI has role data to decide on.
        m_HasCouple.SetActive(false);
        m_HasNoCouple.SetActive(false);
        m_OtherHasNoCouple.SetActive(false);
	}

    public override void Destroy()
    {
    }

	public override void OnOpen()
	{
        // Handlers are registered only while the window is open and are removed in OnClose;
        // RefreshUI runs after registration so a reply to its request has a receiver.
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_USERINFO_DETAIL, onUserInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_INFO, OnCoupleInfoRes);

        RefreshUI();
	}

	public override void OnClose()
	{
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GAME_PROTOCOL, PacketID2.GAME_USERINFO_DETAIL, onUserInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_INFO, OnCoupleInfoRes);

        base.OnClose();
        // RefreshUI closes the role board for coupled roles; this closes the couple board and
        // reopens the role board with m_Data whenever data was set.
        if (UIManager.GetWindow("CoupleBoardWindow") != null)
        {
            UIManager.CloseWindow("CoupleBoardWindow", true);
        }

        if (m_Data != null)
        {
            UIManager.OpenWindow(UINames.RoleBoardWindow.ToString(), m_Data);
        }
	}

	/// <summary>
	/// Must run before OnOpen/RefreshUI for each new role. A null role returns early and leaves
	/// isMine and the request flag as they were.
	/// </summary>
	public void SetData(RoleData data)
	{
		m_Data = data;
        // Dropped so the previous role's couple is not drawn before the new reply arrives.
        m_CoupleInfo = null;

        if (m_Data == null)
        {
            return;
        }

        isMine = m_Data.ID == RoleManager.Instance.SelfData.ID;
        m_mine.gameObject.SetActive(isMine);
        m_stanger.gameObject.SetActive(!isMine);
        // Allows RefreshUI to send one new couple-info request for this role.
        sendCoupleInfoOnce = false;
    }

	/// <summary>
	/// Sends the request first, then draws with whatever m_CoupleInfo holds now; right after
	/// SetData that is null, so only the no-couple panels or nothing appears until OnCoupleInfoRes
	/// redraws.
	/// </summary>
	public void RefreshUI()
	{
        if (m_Data == null)
        {
            return;
        }

        if (isMine)
        {
            SendCoupleInfoReq();
        }
        else
        {
            // Another player's info is requested only if they have a couple; for the local player
            // SendCoupleInfoReq itself returns early when CoupleID is 0.
            if (m_Data.CoupleID != 0)
            {
                SendCoupleInfoReq();
            }
        }
        SetUI();

        // A coupled role replaces the role board; the couple board opens here only if info is
        // already cached, otherwise OnCoupleInfoRes opens it.
        if (m_Data.CoupleID != 0)
        {
            UIManager.CloseWindow(UINames.RoleBoardWindow.ToString(), true);
            if (m_CoupleInfo != null)
            {
                UIManager.OpenWindow(UINames.CoupleBoardWindow.ToString(), m_CoupleInfo);
            }
        }

    }

    public void SetUI()
    {
        // Without couple info the panel follows the couple id: own role with none shows NoCouple,
        // another role with none shows OtherNoCouple, and a role that has a couple stays blank
        // until its info arrives.
        if (m_CoupleInfo == null)
        {
            if (isMine && RoleManager.Instance.SelfData.CoupleID == 0)
            {
                m_HasCouple.SetActive(false);
                m_HasNoCouple.SetActive(true);
                m_OtherHasNoCouple.SetActive(false);
            }
            else if (!isMine && m_Data.CoupleID == 0)
            {
                m_HasCouple.SetActive(false);
                m_HasNoCouple.SetActive(false);
                m_OtherHasNoCouple.SetActive(true);
            }
            else
            {
                m_HasCouple.SetActive(false);
                m_HasNoCouple.SetActive(false);
                m_OtherHasNoCouple.SetActive(false);
            }
            return;
        }

        // m_CoupleInfo is not null
        if (m_Data.CoupleID == 0)               // 没有情侣
        {
            m_HasCouple.SetActive(false);
            // Compares against RoleManager.Instance.UID rather than isMine to choose between the
            // self and other no-couple panels.
            m_HasNoCouple.SetActive(m_Data.ID == RoleManager.Instance.UID);
            m_OtherHasNoCouple.SetActive(!(m_Data.ID == RoleManager.Instance.UID));
        }
        else                                    // 有情侣
        {
            m_HasCouple.SetActive(true);
            m_HasNoCouple.SetActive(false);
            m_OtherHasNoCouple.SetActive(false);

            // The "my" widgets always show the male side and the "other" widgets the female side,
            // whichever side the viewed role is.
            m_LabelMyName.text = m_CoupleInfo.malenick;
            m_LabelOtherName.text = m_CoupleInfo.femalenick;

            RoleData.GetHeadIcon(m_CoupleInfo.malesn, m_MyIcon, m_CoupleInfo.maleicon, m_CoupleInfo.maleurl, m_CoupleInfo.malemd5);
            RoleData.GetHeadIcon(m_CoupleInfo.femalesn, m_OtherIcon, m_CoupleInfo.femaleicon, m_CoupleInfo.femaleurl, m_CoupleInfo.femalemd5);

            // The partner is the side whose id differs from the viewed role; only that side's icon
            // gets the click that opens the partner's profile. If neither side matches,
            // m_PartnerId and both icon handlers keep their old values.
            if (m_CoupleInfo.malesn == m_Data.ID)
            {
                m_PartnerId = m_CoupleInfo.femalesn;
                UIEventListener.Get(m_OtherIcon.gameObject).onClick = OnClickLookCoupleInfo;
            }
            else if (m_CoupleInfo.femalesn == m_Data.ID)
            {
                m_PartnerId = m_CoupleInfo.malesn;
                UIEventListener.Get(m_MyIcon.gameObject).onClick = OnClickLookCoupleInfo;
            }

            // ringcode
            if (m_CoupleInfo.ringcode != 0)
            {
                // The ring item's Avatar names both the preview texture and its alpha texture; the
                // UITextureAlpha component is added on first use and reused after that.
                Item ring = ItemDataManager.Instance.GetItem(m_CoupleInfo.ringcode);
                m_CoupleRingIcon.mainTexture = ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + ring.Avatar) + ".png");
                var alpha = m_CoupleRingIcon.gameObject.GetComponent<UITextureAlpha>();
                if (alpha == null)
                {
                    alpha = m_CoupleRingIcon.gameObject.AddComponent<UITextureAlpha>();
                }
                alpha.SetAlphaTexture(ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + ring.Avatar + ".png")));
            }
            else
            {                
                // 默认戒指
                m_CoupleRingIcon.mainTexture = ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/pic_jiezhi1.png"));
                var alpha = m_CoupleRingIcon.gameObject.GetComponent<UITextureAlpha>();
                if (alpha == null)
                {
                    alpha = m_CoupleRingIcon.gameObject.AddComponent<UITextureAlpha>();
                }
                alpha.SetAlphaTexture(ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/pic_jiezhi1.png")));
            }

            m_CoupleRingIcon.MakePixelPerfect();
            // Applied after MakePixelPerfect, so the ring shows at 90 percent of its native size.
            m_CoupleRingIcon.transform.localScale = new Vector3(0.9f, 0.9f);
            // 祝福值
            m_couplebless.text = m_CoupleInfo.bless.ToString();
            if (isMine)
            {
                // 情侣宣言
                m_InputCoupleManifesto.defaultText = Helper.GetLanguage(2498);
                m_InputCoupleManifesto.value = m_CoupleInfo.notice;
            }
            else
            {
                m_LabelCoupleManifesto.text = m_CoupleInfo.notice;
            }
            // 在一起天数
            m_LabelCoupleTime.text = string.Format(Helper.GetLanguage(4057), (m_CoupleInfo.couplesec / 3600 / 24) + 1);
            // 情侣信息
            m_LabelCoupleLevel.text = "Lv." + m_CoupleInfo.closelevel;
            // 当前级别
            List<int> lenList = Singleton<DataManager>.Instance._coupleLevelExpDatas.GetUnits();
            int maxTotalExp = lenList[lenList.Count - 1];
            if (m_CoupleInfo.closelevel <= lenList.Count)
            {
                maxTotalExp = lenList[m_CoupleInfo.closelevel - 1];
            }
            int exp = m_CoupleInfo.closeexp;
            bool isMaxLevel = (m_CoupleInfo.closelevel == lenList.Count + 1);
            if (isMaxLevel)
            {
                exp = maxTotalExp;
            }
            m_CoupleIntinacy.value = (float)exp / (float)maxTotalExp;
            m_LabelCoupleIntinacy.text = string.Format("{0}/{1}", exp, maxTotalExp);
            // 男女方信息
            m_LabelMyLv.text = "Lv." + m_CoupleInfo.malelevel;
            m_labelOtherLv.text = "Lv." + m_CoupleInfo.femalelevel;

            // A rank of 0 shows the unranked text; any other rank is formatted into the ranking
            // text.
            if (m_CoupleInfo.rank == 0)
            {
                m_labelRanking.text = Helper.GetLanguage(4058);
            }
            else
            {
                m_labelRanking.text = string.Format(Helper.GetLanguage(4059), (m_CoupleInfo.rank));


            }
        }
    }
	
	private void OnManifestoChange()
	{
        // The tip shows only while the manifesto input is empty.
        if (string.IsNullOrEmpty(m_InputCoupleManifesto.value))
        {
            m_LabelCoupleManifestoTip.gameObject.SetActive(true);
        }
        else
        {
            m_LabelCoupleManifestoTip.gameObject.SetActive(false);
        }
	}

	/// <summary>
	/// Takes the name and ring code from LoversTreeMgr's couple info rather than m_CoupleInfo, so
	/// only the notice differs from what that manager holds.
	/// </summary>
	private void OnManifestoSubmit()
	{
        string manifesto = m_InputCoupleManifesto.value;

        CS_PacketCoupleModifyReq data = new CS_PacketCoupleModifyReq();
        data.id1 = PacketID.SOCIAL_PROTOCOL;
        data.id2 = PacketID2.SOCIAL_COUPLE_MODIFY;
        data.name = Singleton<LoversTreeMgr>.Instance.coupleInfo.name;
        data.notice = manifesto;
        data.ring = Singleton<LoversTreeMgr>.Instance.coupleInfo.ringcode;
        Singleton<Client>.Instance._tcpClient.Channel.Send(data);
	}

    /// <summary>
    /// Asks for the partner's details; the reply is handled by onUserInfoRes, which is registered
    /// only while this window is open.
    /// </summary>
    private void OnClickLookCoupleInfo(GameObject go)
    {
        CS_PacketUserinfoDetailReq req = new CS_PacketUserinfoDetailReq();
        req.id1 = PacketID.GAME_PROTOCOL;
        req.id2 = PacketID2.GAME_USERINFO_DETAIL;
        req.targetsn = m_PartnerId;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    /// <summary>
    /// Rewinds the stream before deserializing, then opens EmptyWindowForReOpen and after it
    /// PersonalWindow with the partner's RoleData.
    /// </summary>
    void onUserInfoRes(System.IO.MemoryStream ms)
    {
        ms.Position = 0;
        var packet = ProtoBuf.Serializer.Deserialize<CS_PacketUserinfoDetailRes>(ms);
        RoleData data = new RoleData();
        data.UpdateData(packet);
        UIManager.OpenWindow("EmptyWindowForReOpen");
        UIManager.OpenWindow(UINames.PersonalWindow.ToString(), data);
    }

    /// <summary>
    /// The local player without a couple is sent to the social system window.
    /// </summary>
    private void OnSelfClickGaoBai(GameObject go)
    {
        UIManager.OpenWindow(UINames.SocialSystemWindow.ToString());
    }

    /// <summary>
    /// Sends a confession aimed at the viewed role's ID.
    /// </summary>
    private void OnClickGaoBai(GameObject go)
    {
        // 示爱
        Singleton<LoversTreeMgr>.Instance.SendConfession(m_Data.ID);
    }


    private void OnClickBuy(GameObject go)
    {
        // Opens the shop with argument 1.
        UIManager.OpenWindow("ShopWindow", 1);
        
    }

    void onBlessListClick(GameObject go)
    {
        UIManager.OpenWindow("BlessListViewWindow");
    }

    void onRingClick(GameObject go)
    {
        // Only a ring code other than 0 has an item to show in a tip; the default ring opens
        // nothing.
        if (m_CoupleInfo.ringcode != 0)
        {
            UIManager.OpenWindow(UINames.ItemTip.ToString(), false, ItemDataManager.Instance.GetItem(m_CoupleInfo.ringcode), null);
        }
    }


    #region data
        /// <summary>
        /// Role currently shown; set only by SetData.
        /// </summary>
        private RoleData m_Data;
        /// <summary>
        /// Null until a couple-info reply for m_Data's couple id arrives, and cleared again by
        /// SetData.
        /// </summary>
        private CoupleInfo m_CoupleInfo;
        // UI1
        private UILabel m_LabelMyName;
        private UILabel m_LabelOtherName;
        private UITexture m_MyIcon;
        private UITexture m_OtherIcon;

        private UITexture m_CoupleRingIcon;     // 情侣戒指

        private UILabel m_LabelCoupleLevel;     // 色卡“Lv.X”
        private UILabel m_LabelCoupleIntinacy;  // 情侣亲密度
        private UILabel m_LabelCoupleTime;      // 在一起天数
        private UIProgressBar m_CoupleIntinacy; // 情侣亲密度条
        private UILabel m_LabelMyLv;            // 我的情侣等级
        private UILabel m_labelOtherLv;         // 對方的情侶等級
        private UILabel m_labelRanking;// 情侣排行

        // 情侣宣言
        private GameObject m_stanger;           //不是你看到的对象
        private UILabel m_LabelCoupleManifesto;
        private GameObject m_mine;              //你看到的界面
        private UIInput m_InputCoupleManifesto;
        private UILabel m_LabelCoupleManifestoTip;

        //祝福值按钮
        private UIButton m_blesslistbtn;
        // UI2
        private GameObject m_HasCouple;
        // UI3
        private GameObject m_HasNoCouple;
        private GameObject m_OtherHasNoCouple;

        /// <summary>
        /// Set in SetUI from whichever side is not the viewed role; read when a partner icon is
        /// clicked.
        /// </summary>
        private int m_PartnerId;            // 配偶uid
        private UILabel m_couplebless;        //祝福值

    #endregion

        /// <summary>
        /// Reset by SetData and set by the first SendCoupleInfoReq, so RefreshUI on each OnOpen
        /// does not resend until a new role is set.
        /// </summary>
        private bool sendCoupleInfoOnce = false;

    void SendCoupleInfoReq()
    {
        if (sendCoupleInfoOnce)
        {
            return;
        }
        // Set before the couple-id check, so a role with no couple also counts as requested.
        sendCoupleInfoOnce = true;
        if (m_Data.CoupleID == 0)
        {
            return;
        }
        var req = new CS_PacketCoupleInfoReq();
        req.id1 = PacketID.SOCIAL_PROTOCOL;
        req.id2 = PacketID2.SOCIAL_COUPLE_INFO;
        req.coupleid = (int)m_Data.CoupleID;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    void OnCoupleInfoRes(MemoryStream _ms)
    {
        // Couple-info packets that come in while the window is not open and active are ignored.
        if (!m_Root || !m_Root.activeSelf)
        {//若并非已经开启窗口则无视服务器广播
            return;
        }
        _ms.Position = 0;
        var res = Serializer.Deserialize<CS_PacketCoupleInfoRes>(_ms);
        if (res.coupleinfo == null)
        {
            return;
        }
        // Only info for the current role's couple is accepted, so replies about any other couple
        // id are dropped.
        if (res.coupleinfo.coupleid == (int)m_Data.CoupleID)
        {
            m_CoupleInfo = res.coupleinfo;
            SetUI();

            if (m_CoupleInfo != null)
            {
                UIManager.OpenWindow(UINames.CoupleBoardWindow.ToString(), m_CoupleInfo);
            }

            if (isMine && m_CoupleInfo != null)
            {
                // For the local player, the bless-list button shows only when LoversTreeMgr
                // reports the married status.
                m_blesslistbtn.gameObject.SetActive(Singleton<LoversTreeMgr>.Instance.coupleInfo.couplestatus == COUPLE_STATUS.COUPLE_STATUS_MARRIAGE);
            }
        }
    }


    #region Confession

    /// <summary>
    /// Shows tip 2499 for half a second when CheckServerErrorCode returns true for the confession
    /// reply.
    /// </summary>
    private void OnCoupleConfessionRes(MemoryStream _ms)
    {
        _ms.Position = 0;
        var res = Serializer.Deserialize<CS_PacketCoupleConfessionRes>(_ms);
        if (Helper.CheckServerErrorCode(res.res))
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2499), 0.5f, null);
        }
    }

    #endregion
}
