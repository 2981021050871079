/*
 * Drives the action-button menu shown for a selected player and the optional personal board panel
 * that displays that player's details. Callers pass a bit mask of allowed buttons plus the
 * target's id, name and couple id through onUser, either via the MA_UserMenu message or from
 * ShowInfo. onUser narrows the mask by who the target is, and handleMenuList narrows it again by
 * friend and blacklist state before toggling each button. Server replies to friend, blacklist,
 * gift and equip requests come back through handlers registered in OnInit; several of them call
 * onRefresh, which replays the last onUser arguments. ShowInfo saves the menu arguments in
 * m_oldparam so OnReturnClick can restore that menu.
 */
using System.Collections.Generic;
using UnityEngine;

public class SocialSystemMenu : UIWindow
{
    /// <summary>
    /// Each slot's integer value is a bit position in the int masks below, so a slot is enabled
    /// when bit (1 &lt;&lt; slot) is set.
    /// </summary>
    public enum BtnSlot
    {
        golook,
        addfriend,
        privatechat,
        followit,
        blackit,
        unblackit,
        delfriend,
        sendgifts,
        kissit,
        bless,
        max = 31, // don't make more than that
    };

    private RoleData m_Data = null;
    private PersonalDetail m_Detail = null;
    private GameObject m_PersonalInfo;
    private GameObject m_Return;

    private GameObject m_SelectBoard;
    private UIButton m_BtnSelectBoard;
    private EffectTarget KissItEffect;

    Dictionary<BtnSlot, GameObject> m_btn = new Dictionary<BtnSlot, GameObject>();
    /// <summary>
    /// Every bit set except bit 9 (bless), including bits 10 to 31, which match no button.
    /// </summary>
    private static int all = ~(1 << ((int)BtnSlot.bless));
    /// <summary>
    /// Only bit 0, so a mask limited to this can show at most the golook button.
    /// </summary>
    public static int selfType = 1 << ((int)BtnSlot.golook);
    /// <summary>
    /// All but golook and bless: bits 1 to 8 and 10 to 31.
    /// </summary>
    public static int personType = all & (~(1 << ((int)BtnSlot.golook)));
    public static int socialType = all;
    /// <summary>
    /// Bits 0, 7 and 8: golook, sendgifts and kissit.
    /// </summary>
    public static int samecity = (1<<8)|(1<<7)|(1<<0);
    public static int rankType = all;
    /// <summary>
    /// Bit 31 is the max slot, which has no entry in m_btn, so only golook (bit 0) can actually
    /// appear.
    /// </summary>
    public static int rankCoupleType = (1 << 31) | (1 << 0);
    /// <summary>
    /// Bits 0, 1, 6 and 7: golook, addfriend, delfriend and sendgifts.
    /// </summary>
    public static int ladderrankType = (1 << 7) | (1 << 6) | (1 << 0) | (1 << 1);
    /// <summary>
    /// Mask used by setObVisible and handleMenuList; rewritten by every onUser call.
    /// </summary>
    int m_curmenulist = all;
    int m_curusersn = 0;
    string m_curusername = string.Empty;
    int m_coupleid = 0;

    /// <summary>
    /// Starts with the local player as the target and empty saved argument arrays, so onRefresh and
    /// OnReturnClick have an array to replay before any menu has been requested.
    /// </summary>
    public SocialSystemMenu()
    {
        m_curusersn = RoleManager.Instance.SelfData.ID;
        m_curusername = RoleManager.Instance.SelfData.Name;
        m_coupleid = (int)RoleManager.Instance.SelfData.CoupleID;
        m_uiparam = new object[0];
        m_oldparam = new object[0];
    }

    /// <summary>
    /// Registers the message and packet handlers; each Register here has a matching Unregister in
    /// OnDestroy, so any new handler needs both.
    /// </summary>
    protected override void OnInit()
    {
        base.OnInit();
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_SOCIAL, MsgAction.MA_UserMenu, onUser);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_SOCIAL, MsgAction.MA_Refresh, onRefresh);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.ITEM_PROTOCOL, (BELROREN.PacketID2)BELROREN.ITEM_PROTOCOL.ITEM_SEND_PRESENT, onItemSendRes);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_ShowKissEffect, MsgAction.MA_ShowKissEffect, OnShowKissEffect);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.SOCIAL_PROTOCOL, (BELROREN.PacketID2)BELROREN.SocialPacketID.SOCIAL_FRIEND_ADD, onAddFriendRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.SOCIAL_PROTOCOL, (BELROREN.PacketID2)BELROREN.SocialPacketID.SOCIAL_BLACKLIST_ADD, onAddBlackListRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.SOCIAL_PROTOCOL, (BELROREN.PacketID2)BELROREN.SocialPacketID.SOCIAL_BLACKLIST_DEL, onDelBlackListRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.SOCIAL_PROTOCOL, (BELROREN.PacketID2)BELROREN.SocialPacketID.SOCIAL_FRIEND_DEL, onDelFriendRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.ITEM_PROTOCOL, (BELROREN.PacketID2)BELROREN.ITEM_PROTOCOL.ITEM_EQUIP, onEquipRes);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_SOCIAL, MsgAction.MA_SwitchPersonalBoard, OnSwitchPersonalBoard);
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_SOCIAL, MsgAction.MA_UserMenu, onUser);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_SOCIAL, MsgAction.MA_Refresh, onRefresh);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.ITEM_PROTOCOL, (BELROREN.PacketID2)BELROREN.ITEM_PROTOCOL.ITEM_SEND_PRESENT, onItemSendRes);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_ShowKissEffect, MsgAction.MA_ShowKissEffect, OnShowKissEffect);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.SOCIAL_PROTOCOL, (BELROREN.PacketID2)BELROREN.SocialPacketID.SOCIAL_FRIEND_ADD, onAddFriendRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.SOCIAL_PROTOCOL, (BELROREN.PacketID2)BELROREN.SocialPacketID.SOCIAL_BLACKLIST_ADD, onAddBlackListRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.SOCIAL_PROTOCOL, (BELROREN.PacketID2)BELROREN.SocialPacketID.SOCIAL_BLACKLIST_DEL, onDelBlackListRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.SOCIAL_PROTOCOL, (BELROREN.PacketID2)BELROREN.SocialPacketID.SOCIAL_FRIEND_DEL, onDelFriendRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.ITEM_PROTOCOL, (BELROREN.PacketID2)BELROREN.ITEM_PROTOCOL.ITEM_EQUIP, onEquipRes);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_SOCIAL, MsgAction.MA_SwitchPersonalBoard, OnSwitchPersonalBoard);
    }

    /// <summary>
    /// For sendgifts, kissit and bless, m_btn holds the container object, so visibility toggles the
    /// whole container while the click listener sits on its child "Button".
    /// </summary>
    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);
        m_btn[BtnSlot.golook] = GetChild("Mask/BottomLeft/ButtonGoLook");
        UIEventListener.Get(m_btn[BtnSlot.golook]).onClick = this.OnGoLookButtonClick;
        m_btn[BtnSlot.addfriend] = GetChild("Mask/BottomLeft/ButtonAddFriend");
        UIEventListener.Get(m_btn[BtnSlot.addfriend]).onClick = this.OnAddFriendButtonClick;
        m_btn[BtnSlot.privatechat] = GetChild("Mask/BottomLeft/ButtonPrivateChat");
        UIEventListener.Get(m_btn[BtnSlot.privatechat]).onClick = this.OnPrivateChatButtonClick;
        m_btn[BtnSlot.followit] = GetChild("Mask/BottomLeft/ButtonFollowIt");
        UIEventListener.Get(m_btn[BtnSlot.followit]).onClick = this.OnFollowItButtonClick;
        m_btn[BtnSlot.blackit] = GetChild("Mask/BottomLeft/ButtonBlackIt");
        UIEventListener.Get(m_btn[BtnSlot.blackit]).onClick = this.OnBlackItButtonClick;
        m_btn[BtnSlot.unblackit] = GetChild("Mask/BottomLeft/ButtonUnBlackIt");
        UIEventListener.Get(m_btn[BtnSlot.unblackit]).onClick = this.OnUnBlackItButtonClick;
        m_btn[BtnSlot.delfriend] = GetChild("Mask/BottomLeft/ButtonDelFriend");
        UIEventListener.Get(m_btn[BtnSlot.delfriend]).onClick = this.OnDelFriendButtonClick;

        m_btn[BtnSlot.sendgifts] = GetChild("Mask/BottomLeft/Container/Anchor/SendGifts");
        UIEventListener.Get(Helper.GetGo(m_btn[BtnSlot.sendgifts], "Button")).onClick = this.OnSendGiftsButtonClick;
        m_btn[BtnSlot.kissit] = GetChild("Mask/BottomLeft/Container/Anchor/KissIt");
        UIEventListener.Get(Helper.GetGo(m_btn[BtnSlot.kissit], "Button")).onClick = this.OnKissItButtonClick;
        m_btn[BtnSlot.bless] = GetChild("Mask/BottomLeft/Container/Anchor/Bless");
        UIEventListener.Get(Helper.GetGo(m_btn[BtnSlot.bless], "Button")).onClick = this.OnBlessButtonClick;
        KissItEffect = Helper.GetElement<EffectTarget>(_root, "Mask/BottomLeft/Container/Anchor/KissIt/Button");
        m_SelectBoard = GetChild("Mask/BottomLeft/Container/Anchor/selectBoard");
        m_BtnSelectBoard = this.GetChildComponent<UIButton>("Mask/BottomLeft/Container/Anchor/selectBoard/Button");
        EventDelegate.Add(m_BtnSelectBoard.onClick, OnBtnSelectBoard);
        // The board selector, detail panel and back button stay hidden until ShowInfo decides to
        // show them.
        m_SelectBoard.gameObject.SetActive(false);

        m_PersonalInfo = GetChild("Mask/BottomRight");
        m_Return = GetChild("Mask/TopLeft");
        UIEventListener.Get(GetChild("Mask/TopLeft/ButtonBack")).onClick = this.OnReturnClick;
        m_PersonalInfo.SetActive(false);
        m_Return.SetActive(false);
    }
    
    /// <summary>
    /// Resets the curSelectType set by OnGoLookButtonClick and discards the detail panel, so the
    /// next ShowInfo builds a fresh one.
    /// </summary>
    protected override void OnClose()
    {
        PersonalDetail.curSelectType = 0;
        if (m_Detail != null) {
            m_Detail.Close();
            m_Detail.Destroy();
            m_Detail = null;
        }
        BELROREN.UIManager.CloseWindow("RoleBoardWindow", true);
        base.OnClose();
    }

    private int lastpersonalboard = 0;
    /// <summary>
    /// Instantiates a new board prefab only when the board id differs from the last one shown or no
    /// panel exists. Unknown board ids fall back to "personal_normal". The old panel is closed and
    /// destroyed only after the new instance has been created.
    /// </summary>
    public void ShowInfo(int personalboard, RoleData data, bool showReturn = true)
    {
        m_Data = data;
        m_Return.SetActive(showReturn);
        m_PersonalInfo.SetActive(true);
        if (personalboard != lastpersonalboard || m_Detail == null)
        {
            string prefabname = "personal_normal";
            if (Singleton<DataManager>.Instance._PersonalBoardDatas.ContainsKey(personalboard))
            {
                prefabname = Singleton<DataManager>.Instance._PersonalBoardDatas.GetUnit(personalboard).prefabName;
            }

            GameObject go = Common.ResourceManager.Load<GameObject>(PathManager.Instance.GetUIPrefabPath(prefabname) + ".prefab");
            GameObject newgo = PrefabManager.Instantiate(go, m_PersonalInfo.transform);
            if (m_Detail != null)
            {
                m_Detail.Close();
                m_Detail.Destroy();
            }
            m_Detail = new PersonalDetail(newgo);
		}
        lastpersonalboard = personalboard;
        m_Detail.ShowInfo(m_Data);
        // Saves the menu arguments in use before onUser overwrites m_uiparam, so OnReturnClick can
        // bring that menu back.
        m_oldparam = m_uiparam;
        // The viewed role gets personType; if it is the local player, onUser masks this down to
        // golook only.
        onUser(personType, m_Data.ID, m_Data.Name,(int)m_Data.CoupleID);
        if (m_Data.ID == RoleManager.Instance.UID)
        {
            m_SelectBoard.SetActive(true);
        }
        else
        {
            m_SelectBoard.SetActive(false);
        }
    }

    public void HideInfo()
    {
        m_PersonalInfo.SetActive(false);
        if (m_Detail != null)
        {
            m_Detail.HideInfo();
        }
        m_SelectBoard.SetActive(false);
    }

    /// <summary>
    /// Hides the panel and replays the arguments saved by ShowInfo, restoring the menu that was
    /// showing before the detail view opened.
    /// </summary>
    public void OnReturnClick(GameObject go)
    {
        HideInfo();
        m_Return.SetActive(false);
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_SOCIAL, MsgAction.MA_ShowInfo, false);
        onUser(m_oldparam);
    }

    public void OnBtnSelectBoard()
    {
        BELROREN.UIManager.OpenWindow("PersonalBoardSelect");
    }

    /// <summary>
    /// Rebuilds the panel for the chosen board and keeps the back button's current visibility.
    /// ShowInfo would overwrite m_oldparam with the detail view's own arguments, so the earlier
    /// value is saved and put back to keep Return working.
    /// </summary>
    void OnSwitchPersonalBoard(params object[] b)
    {
        int personalBoardID = (int)b[0];
        object[] oldparam = m_oldparam;
        ShowInfo(personalBoardID, m_Data, m_Return.activeSelf);
        m_oldparam = oldparam;
    }

    /// <summary>
    /// Forces _show to false when the object belongs to a slot whose bit is clear in m_curmenulist,
    /// and calls SetActive only when the active state actually changes.
    /// </summary>
    private void setObVisible(GameObject _ob, bool _show)
    {
        foreach (var key in m_btn.Keys)
        {
            if (m_btn[key] == _ob && (m_curmenulist & (1 << (int)key)) == 0)
            {
                _show = false;
            }
        }

        if (_ob.activeSelf != _show)
        {
            _ob.SetActive(_show);
        }
    }

    /// <summary>
    /// Deactivates each registered button regardless of the current mask.
    /// </summary>
    private void HideAllBtn()
    {
        foreach (var key in m_btn.Keys)
        {
            m_btn[key].SetActive(false);
        }
    }

    object[] m_uiparam = new object[0];
    object[] m_oldparam = new object[0];
    bool trigged = false;
    /// <summary>
    /// For slots in the mask: a blacklisted target shows only unblackit. Otherwise unblackit is
    /// hidden, addfriend is hidden for friends and delfriend for non-friends, and the rest are
    /// shown. Slots outside the mask are hidden. For example, a non-friend under personType with
    /// couple id 0 shows addfriend, privatechat, followit, blackit, sendgifts and kissit.
    /// </summary>
    private void handleMenuList()
    {
        bool isblack = SocialSystemMgr.Ins.IsBlack(m_curusersn);
        bool isfriend = SocialSystemMgr.Ins.IsFriend(m_curusersn);

        foreach (BtnSlot item in m_btn.Keys)
        {
            if ((m_curmenulist & (1 << (int)item)) > 0)
            {
                if (isblack)
                {
                    if (item == BtnSlot.unblackit)
                    {
                        setObVisible(m_btn[item], true);
                    }
                    else
                    {
                        setObVisible(m_btn[item], false);
                    }
                }
                else
                {
                    if (item == BtnSlot.unblackit)
                    {
                        setObVisible(m_btn[item], false);
                    }
                    else if (isfriend && item == BtnSlot.addfriend)
                    {
                        setObVisible(m_btn[item], false);
                    }
                    else if (!isfriend && item == BtnSlot.delfriend)
                    {
                        setObVisible(m_btn[item], false);
                    }
                    else
                    {
                        setObVisible(m_btn[item], true);
                    }
                }
            }
            else
            {
                setObVisible(m_btn[item], false);
            }
        }
    }
    /// <summary>
    /// pars[0] must be a boxed bool; it switches the effect on the kiss button.
    /// </summary>
    private void OnShowKissEffect(params object[] pars)
    {
        if ((bool)pars[0])
        {
            KissItEffect.ShowEffect();
        }
        else
        {
            KissItEffect.HideEffect();
        }
    }
    /// <summary>
    /// Arguments are positional: [0] mask as int, [1] target id as int, [2] name as string, [3]
    /// couple id as int. Missing trailing entries default to empty name and couple id 0. With no
    /// target id, the target is the local player; with an empty array, the mask is also 0. The
    /// array is kept in m_uiparam so onRefresh can replay it.
    /// </summary>
    private void onUser(params object[] b)
    {
        m_uiparam = b;
        if (b.Length > 0)
        {
            m_curmenulist = (int)b[0];
            if (b.Length > 1)
            {
                m_curusersn = (int)b[1];
                if (b.Length > 2)
                {
                    m_curusername = (string)b[2];
                }
                else
                {
                    m_curusername = string.Empty;
                }
                if (b.Length > 3)
                {
                    m_coupleid = (int)b[3];
                }
                else
                {
                    m_coupleid = 0;
                }
            }
            else
            {
                m_curusersn = RoleManager.Instance.SelfData.ID;
                m_curusername = RoleManager.Instance.SelfData.Name;
                m_coupleid = 0;

            }
        }
        else
        {
            m_curmenulist = 0;
            m_curusersn = RoleManager.Instance.SelfData.ID;
            m_curusername = RoleManager.Instance.SelfData.Name;
            m_coupleid = 0;
        }
        // For yourself only golook can survive. For others, an uncoupled target gains kissit. A
        // coupled target loses kissit and gains bless unless the couple id is your own; for
        // example, couple id 12 while yours is 5 gives bless and no kissit.
        if (m_curusersn == RoleManager.Instance.SelfData.ID)
        {
            m_curmenulist &= selfType;
        }
        else
        {
            if (m_coupleid == 0)
            {
                m_curmenulist |= (1 << (int)BtnSlot.kissit);
            }
            else
            {
                m_curmenulist &= ~(1 << (int)BtnSlot.kissit);
                if (m_coupleid   == RoleManager.Instance.SelfData.CoupleID)
                {
                    m_curmenulist &= ~(1<<(int)BtnSlot.bless);
                }
                else
                {
                    m_curmenulist |= (1 << (int)BtnSlot.bless);
                }
                
            }
        }
        handleMenuList();
    }

    /// <summary>
    /// Replays the last arguments so handleMenuList re-reads friend and blacklist state after a
    /// server change.
    /// </summary>
    private void onRefresh(params object[] b)
    {
        onUser(m_uiparam);
    }

    /// <summary>
    /// Selection type 4 is set only for coupled targets and is cleared back to 0 in OnClose.
    /// </summary>
    private void OnGoLookButtonClick(GameObject _ob)
    {
        if(m_coupleid != 0)
        {
            PersonalDetail.curSelectType = 4;
        }
        SocialSystemMgr.Ins.GoLookPlayer(m_curusersn);
    }

    private void OnAddFriendButtonClick(GameObject _ob)
    {
        SocialSystemMgr.Ins.SendAddFriendtReq(m_curusersn);
    }

    private void OnPrivateChatButtonClick(GameObject _ob)
    {
        SocialSystemMgr.Ins.PrivateChatPlayer(m_curusersn);
    }

    private void OnFollowItButtonClick(GameObject _ob)
    {
        Singleton<GameNetHandler>.Instance.GoToPlayerRoom(m_curusersn);
    }

    private void OnBlackItButtonClick(GameObject _ob)
    {
        SocialSystemMgr.Ins.SendAddBlackListtReq(m_curusersn);
    }

    private void OnUnBlackItButtonClick(GameObject _ob)
    {
        SocialSystemMgr.Ins.SendDelBlackListtReq(m_curusersn);

    }

    /// <summary>
    /// Only opens a confirmation box; the delete request is sent from OnDelFriendConfirm when the
    /// player confirms.
    /// </summary>
    private void OnDelFriendButtonClick(GameObject _ob)
    {
        BELROREN.UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(2509), new OnBoolChange(OnDelFriendConfirm));
    }

    private void OnSendGiftsButtonClick(GameObject _ob)
    {
        BELROREN.UIManager.OpenWindow("PresentWindow", m_curusersn, m_curusername);
    }

    private void OnKissItButtonClick(GameObject _ob)
    {
		Singleton<LoversTreeMgr>.Instance.SendConfession(m_curusersn);
    }

    /// <summary>
    /// Needs a nonzero couple id, since the blessing is addressed to the couple rather than the
    /// player.
    /// </summary>
    private void OnBlessButtonClick(GameObject _ob)
    {
        if(m_coupleid != 0)
        {
            Singleton<LoversTreeMgr>.Instance.SendCoupleBless(m_coupleid);
        }
    }

    /// <summary>
    /// Rewinding the shared stream makes deserialization start at the first byte whatever position
    /// earlier readers left it at.
    /// </summary>
    private void onItemSendRes(System.IO.MemoryStream ms)
    {
        ms.Position = 0;
        BELROREN.CS_PacketItemSendPresentRes res = ProtoBuf.Serializer.Deserialize<BELROREN.CS_PacketItemSendPresentRes>(ms);
        if (res.res == BELROREN.ret_error_code.ERROR_SUCCEED)
        {

        }
    }

    private void onAddFriendRes(System.IO.MemoryStream ms)
    {
        ms.Position = 0;
        BELROREN.CS_PacketFriendAddRes res = ProtoBuf.Serializer.Deserialize<BELROREN.CS_PacketFriendAddRes>(ms);
        // A reply saying the target is already a friend is handled like success: the menu is
        // refreshed and the same tip is shown. Any other code goes to the common server error
        // handling.
        if (res.res == BELROREN.ret_error_code.SUCCESS || res.res == BELROREN.ret_error_code.ERROR_SOCIAL_FRIEND_ALREADY)
        {
            onRefresh();
            TopUI.Instance.ShowTip(Helper.GetLanguage(4020), 0.5f);
        }
		else
		{
			Helper.CheckServerErrorCode(res.res);
		}
    }

    private void onDelFriendRes(System.IO.MemoryStream ms)
    {
        ms.Position = 0;
        BELROREN.CS_PacketFriendDelRes res = ProtoBuf.Serializer.Deserialize<BELROREN.CS_PacketFriendDelRes>(ms);
        // Refresh and tip only on the success that SocialSystemMgr reads from the same reply.
        if (res.res == BELROREN.ret_error_code.SUCCESS)
        {
            onRefresh();
            TopUI.Instance.ShowTip(Helper.GetLanguage(4025), 0.5f);
        }
    }

    /// <summary>
    /// The reply body is not read; the refresh re-queries blacklist state from SocialSystemMgr, and
    /// the tip is shown whatever the server answered.
    /// </summary>
    private void onAddBlackListRes(System.IO.MemoryStream ms)
    {
        ms.Position = 0;
        onRefresh();
        TopUI.Instance.ShowTip(Helper.GetLanguage(4023), 0.5f);
    }

    /// <summary>
    /// Same pattern as onAddBlackListRes: no reply parsing, refresh, then the removal tip.
    /// </summary>
    private void onDelBlackListRes(System.IO.MemoryStream ms)
    {
        ms.Position = 0;
        onRefresh();
        TopUI.Instance.ShowTip(Helper.GetLanguage(4024), 0.5f);
    }

    /// <summary>
    /// On a successful equip of a personal board item, shows tip 411 when the reply marks it in use
    /// or the local player has no board id yet.
    /// </summary>
    private void onEquipRes(System.IO.MemoryStream ms)
    {
        ms.Position = 0;
        BELROREN.CS_PacketItemEquipRes res = ProtoBuf.Serializer.Deserialize<BELROREN.CS_PacketItemEquipRes>(ms);
        if (res.res == BELROREN.ret_error_code.ERROR_SUCCEED)
        {
            Item itemb = ItemDataManager.Instance.GetItem(res.itemcode);
            if (itemb.SubType == (int)ITEM_SUBTYPE.IST_PERSONALBOARD)
            {
                if(res.inuse || RoleManager.Instance.SelfData.PersonalBoardID == 0)
                {
                    TopUI.Instance.ShowTip(411, 0.5f);
                }
            }
        }
    }

    /// <summary>
    /// b is the confirmation box result; a false answer sends nothing.
    /// </summary>
    private void OnDelFriendConfirm(bool b)
    {
        if (b)
        {
            SocialSystemMgr.Ins.SendDelFriendtReq(m_curusersn);
        }
    }
}
