/*
 * Lets the player type a gift code and send it to the server as a CDKey exchange packet. It also
 * has one button that opens a link and one that copies a message to the clipboard. The text box's
 * onChange handler keeps ExchangeCard current, and the exchange button sends whatever it holds.
 * The link and the message text are read from the language table in the constructor.
 */
using System;
using UnityEngine;
using BELROREN;
using XLua;

/// <summary>
/// 礼包兑换
/// </summary>
[Hotfix]
public partial class GiftExchangeActivity : Activity
{
    /// <summary>
    /// 礼包兑换码
    /// </summary> 
    private string ExchangeCard;

    private string weChatMsg;
    private string baiduUrl;

    UILabel labWeChatMsg;
    UILabel labbaiduUrl;
    UIButton btnOpen;
    UIButton btnCopy;

    public GiftExchangeActivity(GameObject _root, int _type) : base(_root, _type)
    {
        weChatMsg = Helper.GetLanguage(9630);
        // This is the URL that OnClickOpenBaiduTieBa opens.
        baiduUrl = Helper.GetLanguage(9629);
    }

    public override void UpdateUI(bool _repos = true)
    {
        // Controls are looked up, and click handlers attached, on each UpdateUI rather than in the
        // constructor.
        btnOpen = Helper.GetElement<UIButton>(Root, "btnOpen");
        btnCopy = Helper.GetElement<UIButton>(Root, "btnCopy");
        UIButton btn_Gotet = Helper.GetElement<UIButton>(Root, "Btn");
        UIInput input_Card = Helper.GetElement<UIInput>(Root, "Input");
        labWeChatMsg = Helper.GetElement<UILabel>(Root, "weChatNumber");
        labbaiduUrl = Helper.GetElement<UILabel>(Root, "baiDuBa");

        labWeChatMsg.text = weChatMsg;
        // The label shows its own language entry, while the URL that is opened comes from
        // baiduUrl.
        labbaiduUrl.text = Helper.GetLanguage(9632);

        EventDelegate.Add(btn_Gotet.onClick, OnClickExchangeGift);
        EventDelegate.Add(btnOpen.onClick, OnClickOpenBaiduTieBa);
        EventDelegate.Add(btnCopy.onClick, OnClickCopy);
        EventDelegate.Add(input_Card.onChange, OnInputMsg);
    }
    private void OnClickOpenBaiduTieBa()
    {
        Application.OpenURL(baiduUrl);
    }
    void OnClickCopy()
    {
        ClipBoardOp.CopyTo(labWeChatMsg.text);
        TopUI.Instance.ShowTip(Helper.GetLanguage(4334), 0.5f); //已复制
    }
    /// <summary>
    /// 输入框输入信息
    /// </summary>
    private void OnInputMsg()
    {
        // UIInput.current is the input raising onChange, so this mirrors the box's text.
        ExchangeCard = UIInput.current.value;
    }
    /// <summary>
    /// 领取礼包
    /// </summary>
    private void OnClickExchangeGift()
    {
        // Nothing is sent while the code is null or empty.
        if (string.IsNullOrEmpty(ExchangeCard))
            return;

        var tc = new CS_PacketCDkeyExchangeReq();
        tc.id1 = PacketID.GAME_PROTOCOL;
        tc.id2 = PacketID2.GAME_CDKEY_EXCHANGE;
        tc.cdkey = ExchangeCard;
        Singleton<Client>.Instance._tcpClient.Channel.Send(tc);
    }

    public override void Dispose()
    {
        base.Dispose();
    }
}
