/*
 * Binds the gift-sending window to the ITEM_SHOP_SEND packet: OnInit registers the response
 * handler and OnDestroy removes it. OnOpen reads the cart from param[1], wires the buttons and
 * message input, shows the price ShopDataManager holds, and clones one toggle row per friend,
 * named after the friend's usersn. Picking a toggle stores that id, OnClickGive sends only once an
 * id is set, and a successful response clears the cart, both cutoff costs and the selected counts
 * before closing the window.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BELROREN;

/// <summary>
/// AskForGift's counterpart: the player picks one friend, writes an optional message and pays the cart's items for
/// that friend (ITEM_SHOP_SEND); the friend gets them as a mail. pars: 0, then the cart's items (shop id to an inner
/// dictionary whose first key is the count).
/// </summary>
public class GiftGiving : UIWindow
{
    /// <summary>
    /// Set from OnOpen's param[1] and read only by OnClickGive.
    /// </summary>
    private Dictionary<int, Dictionary<int, string>> _SelectItems;
    private string message = string.Empty;
    private UIInput inputMessage;
    /// <summary>
    /// -1 means no friend is chosen; OnClickGive shows a tip and sends nothing while it holds -1.
    /// </summary>
    private int m_iChooseFriendID = -1;

    protected override void OnInit()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_SHOP_SEND, onGiftGivingRes);
        base.OnInit();
    }

    protected override void OnDestroy()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_SHOP_SEND, onGiftGivingRes);
        base.OnDestroy();
    }

    protected override void OnOpen(params object[] param)
    {
        _SelectItems = param[1] as Dictionary<int, Dictionary<int, string>>;
        UIEventListener.Get(Helper.GetGo(_root, "Mask/BtnCancel")).onClick = OnClickClose;
        UIEventListener.Get(Helper.GetGo(_root, "Mask/BtnClose")).onClick = OnClickClose;
        UIEventListener.Get(Helper.GetGo(_root, "Mask/BtnOk")).onClick = OnClickGive;
        inputMessage = Helper.GetElement<UIInput>(_root, "Mask/Msg");
        EventDelegate.Add(inputMessage.onChange, OnClickInputMessage);

        // The price as the cart totalled it: both labels when both are set, else the one set.
        int cost = ShopDataManager.Instance.GermCutoffCost, coincost = ShopDataManager.Instance.GoldCutoffCost;
        // With gem cost 30 and gold 0 only OneCost shows, reading 30 with the gem icon; with 30
        // and 50 the Cost group shows both labels. When both are 0, OneCost shows 0 with the gem
        // icon.
        Helper.GetGo(_root, "Mask/Cost").SetActive(cost != 0 && coincost != 0);
        Helper.GetGo(_root, "Mask/OneCost").SetActive(cost == 0 || coincost == 0);
        Helper.GetElement<UILabel>(_root, "Mask/Cost/juchi/gem/CutOffLab").text = cost.ToString();
        Helper.GetElement<UILabel>(_root, "Mask/Cost/juchi/gold/CutOffLab").text = coincost.ToString();
        Helper.GetElement<UILabel>(_root, "Mask/OneCost/CutOffLab").text = (coincost != 0 ? coincost : cost).ToString();
        Helper.GetElement<UISprite>(_root, "Mask/OneCost/gold").gameObject.SetActive(coincost != 0);
        Helper.GetElement<UISprite>(_root, "Mask/OneCost/gem").gameObject.SetActive(coincost == 0);

        var friendItem = Helper.GetGo(_root, "Mask/AskLst/friendLst/background/DragablePanel/Grid/friendItem");
        // The template row stays hidden; each clone is turned on and named with the friend's
        // usersn so OnSelectFriend can parse the id back from the name.
        friendItem.SetActive(false);
        foreach (FriendInfo friendInfo in SocialSystemMgr.Ins.FriendList)
        {
            var item = PrefabManager.Instantiate(friendItem, friendItem.transform.parent);
            item.SetActive(true);
            item.name = friendInfo.usersn.ToString();
            RoleData.GetHeadIcon(friendInfo.usersn, Helper.GetElement<UITexture>(item, "background/iconBg/Texture"), friendInfo.headicon, friendInfo.headiconurl, friendInfo.md5);
            Helper.GetElement<UILabel>(item, "background/friendname").text = friendInfo.name;
            Helper.GetElement<UILabel>(item, "background/iconBg/Label_dengji").text = "Lv." + friendInfo.level.ToString();
            EventDelegate.Add(Helper.GetElement<UIToggle>(item, "background/Toggle").onChange, OnSelectFriend);
        }
        // Asks the grid to lay the new rows out again on its next update.
        Helper.GetElement<UIGrid>(_root, "Mask/AskLst/friendLst/background/DragablePanel/Grid").repositionNow = true;
    }

    protected override void OnClose()
    {
        // Clears the pick so a reopened window needs a new one.
        m_iChooseFriendID = -1;
    }

    void OnClickClose(UnityEngine.GameObject go)
    {
        message = string.Empty;
        ShopDataManager.Instance.GermCutoffCost = 0;
        ShopDataManager.Instance.GoldCutoffCost = 0;
        UIManager.CloseWindow(_configData.winName);
    }

    void OnSelectFriend()
    {
        // Only a toggle turning on changes the pick; turning one off keeps the last id. The row
        // name sits two parents up: Toggle, then background, then the row.
        if (UIToggle.current.value)
        {
            m_iChooseFriendID = int.Parse(UIToggle.current.gameObject.transform.parent.parent.gameObject.name);
        }
    }

    void OnClickInputMessage()
    {
        // Writes the filtered text back so the field shows exactly what will be sent.
        message = Helper.ValidateText(inputMessage.value, false);
        inputMessage.value = message;
    }

    void OnClickGive(UnityEngine.GameObject go)
    {
        if (m_iChooseFriendID == -1)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2137), 0.5f);
            return;
        }
        // Sent as WishListWindow sends a wish paid, with no wish and no ask.
        var req = new CS_PacketItemShopSendReq();
        req.id1 = PacketID.ITEM_PROTOCOL;
        req.id2 = PacketID2.ITEM_SHOP_SEND;
        req.shopbatch = new ShopBatch();
        foreach (var item in _SelectItems)
        {
            req.shopbatch.shopid.Add(item.Key);
            // Each inner dictionary needs at least one entry, since First throws on an empty one;
            // a cart {1001: {2: "x"}} sends shop id 1001 with count 2.
            req.shopbatch.buycnt.Add(item.Value.First().Key);
        }
        req.itemcode = 0;
        req.content = message;
        req.targetsn = m_iChooseFriendID;
        req.title = string.Empty;
        req.noteid = 0;
        req.wishid = 0;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    void onGiftGivingRes(MemoryStream ms)
    {
        // Rewinds so deserializing starts from the first byte, whatever position the stream was
        // left at.
        ms.Position = 0;
        if (Helper.CheckServerErrorCode(ProtoBuf.Serializer.Deserialize<CS_PacketItemShopSendRes>(ms).res))
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2214), 0.5f);
            // Cleanup runs only on success; on an error code the window stays open with its pick
            // and message.
            RoleManager.Instance.Cart.ClearCart();
            ShopDataManager.Instance.GermCutoffCost = 0;
            ShopDataManager.Instance.GoldCutoffCost = 0;
            // Tells shop listeners to refresh now that the cart is empty.
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Shop, MsgAction.MA_Shop, null);
            ShopDataManager.Instance.SelectShopItemNums.Clear();
            UIManager.CloseWindow(_configData.winName);
        }
    }
}
