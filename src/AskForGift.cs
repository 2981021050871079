/*
 * Lets the player send the shop items picked elsewhere as a gift request to one friend. OnOpen
 * takes the selection dictionary, shows the discount cost held in ShopDataManager and rebuilds the
 * friend list from SocialSystemMgr. Ticking a friend's toggle stores that friend's id. The OK
 * button packs the selection into an ITEM_SHOP_TAKE request. The reply handler registered in
 * OnInit clears the cart and discount costs, notifies the shop and closes the window, and the
 * scrolling lamp hidden on open is shown again on close only if it was visible before.
 */
using System.Collections.Generic;
using UnityEngine;
using System.IO;
using BELROREN;
using System.Linq;

public class AskForGift : UIWindow
{
    private uint _ItemId;
    List<ShopItem> _ShopList;
    ShopItem _CurData;

    /// <summary>
    /// For each shop id, only the first inner key is read, and it is sent as that item's buy count.
    /// </summary>
    private Dictionary<int, Dictionary<int, string>> _SelectItems = new Dictionary<int, Dictionary<int, string>>(); //key is shopid

    private string message = string.Empty;
    private UIInput inputMessage;
    private TrottingHorseLamp trottingHorseLamp;
    private bool lampWasVisible;
    private GameObject m_curFriendGo;
    /// <summary>
    /// -1 means no friend is chosen: OnClickAskForGift will not send until a toggle sets this, and
    /// OnClose resets it.
    /// </summary>
    private int m_iChooseFriendID = -1;

    protected override void OnInit()
    {
        // Registered here and removed in OnDestroy, so the reply handler lasts as long as the
        // window object rather than one open.
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.ITEM_PROTOCOL, BELROREN.PacketID2.ITEM_SHOP_TAKE, onAskForGiftRes);
        base.OnInit();
    }

    protected override void OnDestroy()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.ITEM_PROTOCOL, BELROREN.PacketID2.ITEM_SHOP_TAKE, onAskForGiftRes);
        base.OnDestroy();
    }

    protected override void OnOpen(params object[] param)
    {
        // The first open argument must be the selection dictionary; for any other type the as cast
        // yields null.
        _SelectItems = param[0] as Dictionary<int, Dictionary<int, string>>;
        InitUI();
        trottingHorseLamp = TopUI.Instance.transform.Find("TrottingHorseLamp").GetComponent<TrottingHorseLamp>();
        // The lamp's state is saved before it is hidden, so OnClose knows whether to show it
        // again.
        lampWasVisible = trottingHorseLamp.Visible;
        trottingHorseLamp.SetVisible(false);
    }

    private void InitUI()
    {
        var closeBtn = Helper.GetGo(_root, "Mask/BtnCancel");
        UIEventListener.Get(closeBtn).onClick = OnClickCloseAskGiftUI;

        var askBtn = Helper.GetGo(_root, "Mask/BtnOk");
        UIEventListener.Get(askBtn).onClick = OnClickAskForGift;

        var closeBtn1 = Helper.GetGo(_root, "Mask/BtnClose");
        UIEventListener.Get(closeBtn1).onClick = OnClickCloseAskGiftUI;

        inputMessage = Helper.GetElement<UIInput>(_root, "Mask/Msg");
        // Each edit of the message field is passed through validation in OnClickInputMessage.
        EventDelegate.Add(inputMessage.onChange, OnClickInputMessage);

        FillGifts();
        FillFriends();
    }

    private void FillGifts()
    {
        UpdateCart(true);
    }

    /// <summary>
    /// When both the gem and gold discount costs are nonzero, the Cost panel shows both. Otherwise
    /// OneCost shows one value and prefers gold: gem 0 and gold 50 shows 50 with the gold icon, and
    /// when gold is 0 it shows the gem cost, even if that is 0.
    /// </summary>
    private void UpdateCart(bool repos = false)
    {
        int cost = 0;
        int coincost = 0;

        var costGo = Helper.GetGo(_root, "Mask/OneCost");
        var coinGo = Helper.GetGo(_root, "Mask/Cost");
        var Lab_juchi = Helper.GetElement<UILabel>(_root, "Mask/Cost/juchi/gem/CutOffLab");
        var Lab_COST = Helper.GetElement<UILabel>(_root, "Mask/Cost/juchi/gold/CutOffLab");

        cost = ShopDataManager.Instance.GermCutoffCost;
        coincost = ShopDataManager.Instance.GoldCutoffCost;

        if (cost != 0 && coincost != 0)
        {
            costGo.SetActive(false);
            coinGo.SetActive(true);

            Lab_juchi.text = cost.ToString();
            Lab_COST.text = coincost.ToString();
        }
        else
        {
            costGo.SetActive(true);
            coinGo.SetActive(false);

            var Lab_CutOff = Helper.GetElement<UILabel>(costGo, "CutOffLab");
            var cutOffCoin = Helper.GetElement<UISprite>(costGo, "gold");
            var cutOffGem = Helper.GetElement<UISprite>(costGo, "gem");

            if (coincost != 0)
            {
                Lab_CutOff.text = coincost.ToString();
                cutOffCoin.gameObject.SetActive(true);
                cutOffGem.gameObject.SetActive(false);
            }
            else
            {
                Lab_CutOff.text = cost.ToString();
                cutOffCoin.gameObject.SetActive(false);
                cutOffGem.gameObject.SetActive(true);
            }
        }
    }

    private void FillFriends()
    {
        var friendLst = Helper.GetElement<UIGrid>(_root, "Mask/AskLst/friendLst/background/DragablePanel/Grid");
        var friendItem = Helper.GetGo(_root, "Mask/AskLst/friendLst/background/DragablePanel/Grid/friendItem");//UI预设体
        // The template stays hidden and is used only as the source for clones.
        friendItem.SetActive(false);
        List<BELROREN.FriendInfo> friendInfos = SocialSystemMgr.Ins.FriendList;
        GameObject item;
        // Clones from a previous open are removed so they are not duplicated. They are deactivated
        // first because Destroy only takes effect later in the frame.
        foreach (Transform child in friendItem.transform.parent)
        {
            if (child.gameObject != friendItem)
            {
                child.gameObject.SetActive(false);
                GameObject.Destroy(child.gameObject);
            }
        }
        for (int i = 0; i < friendInfos.Count; i++)
        {
            item = PrefabManager.Instantiate(friendItem, friendItem.transform.parent);
            item.SetActive(true);
            // The friend's usersn becomes the clone's name, and OnSelectFriend parses it back as
            // the target id.
            item.name = friendInfos[i].usersn.ToString();
            FillFriendInfo(item, friendInfos[i]);
        }
        friendLst.repositionNow = true;
    }

    //加载好友信息
    void FillFriendInfo(GameObject friendGo, BELROREN.FriendInfo friendInfo)
    {

        var headIcon = Helper.GetElement<UITexture>(friendGo, "background/iconBg/Texture");
        RoleData.GetHeadIcon(friendInfo.usersn, headIcon, friendInfo.headicon, friendInfo.headiconurl, friendInfo.md5);

        var nameLab = Helper.GetElement<UILabel>(friendGo, "background/friendname");
        nameLab.text = friendInfo.name;

        var levelLab = Helper.GetElement<UILabel>(friendGo, "background/iconBg/Label_dengji");
        levelLab.text = "Lv." + friendInfo.level.ToString();

        var socialToggle = Helper.GetElement<UIToggle>(friendGo, "background/Toggle");
        // Every toggle shares one handler, which finds its row through UIToggle.current.
        EventDelegate.Add(socialToggle.onChange, OnSelectFriend);
    }

    protected override void OnClose()
    {
        m_iChooseFriendID = -1;
        if (lampWasVisible)
            trottingHorseLamp.SetVisible(true);
    }

    void OnClickCloseAskGiftUI(GameObject go)
    {
        message = string.Empty;
        // Cancelling discards the discount costs in ShopDataManager, just as a successful reply
        // does.
        ShopDataManager.Instance.GermCutoffCost = 0;
        ShopDataManager.Instance.GoldCutoffCost = 0;
        UIManager.CloseWindow(_configData.winName);
    }

    void OnSelectFriend()
    {
        // onChange also fires when a toggle is cleared. Only ticks change the choice, so clearing
        // one leaves the earlier id in place.
        if (!UIToggle.current.value)
        {
            return;
        }

        // The toggle sits at background/Toggle, so two parents up is the cloned row named by
        // usersn.
        var friendGo = UIToggle.current.gameObject.transform.parent.parent.gameObject;
        m_iChooseFriendID = int.Parse(friendGo.name);
    }

    void OnClickAskForGift(GameObject go)
    {
        if (m_iChooseFriendID == -1)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2137), 0.5f);
            return;
        }

        var packet = new CS_PacketItemShopTakeReq();
        packet.id1 = PacketID.ITEM_PROTOCOL;
        packet.id2 = PacketID2.ITEM_SHOP_TAKE;
        packet.targetsn = m_iChooseFriendID;
        var shopBatch = new ShopBatch();

        // shopid and buycnt are parallel lists: index i of each describes the same item.
        foreach (var item in _SelectItems)
        {
            shopBatch.shopid.Add(item.Key);
            Debugger.LogError("num  " + (item.Value.First()).Key);
            shopBatch.buycnt.Add((item.Value.First()).Key);
        }
        packet.shopbatch = shopBatch;

        packet.title = string.Empty;
        // This is the validated text from OnClickInputMessage, or empty if nothing was typed or
        // after a cancel.
        packet.content = message;
        Singleton<Client>.Instance._tcpClient.Channel.Send(packet);
    }

    void OnClickInputMessage()
    {
        // The validated text is written back, so the field shows exactly what will be sent.
        message = Helper.ValidateText(inputMessage.value, false);
        inputMessage.value = message;
    }

    /// <summary>
    /// The reply payload is not read: any ITEM_SHOP_TAKE reply is treated as success.
    /// </summary>
    void onAskForGiftRes(MemoryStream ms)
    {
        UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(9062));
        RoleManager.Instance.Cart.ClearCart();
        ShopDataManager.Instance.GermCutoffCost = 0;
        ShopDataManager.Instance.GoldCutoffCost = 0;

        // Shop screens are told to refresh before the picked quantities are cleared and the window
        // closes.
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Shop, MsgAction.MA_Shop, null);
        ShopDataManager.Instance.SelectShopItemNums.Clear();
        UIManager.CloseWindow("AskForGift");
    }
}
