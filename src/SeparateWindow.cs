/*
 * Breakup choice window. Both labels show the shop cost of item 100007. The discuss button sends a
 * couple separate packet directly, and the force button opens SeparateLetter in forced mode when
 * the player can pay.
 */
using UnityEngine;
using BELROREN;

public class SeparateWindow : UIWindow
{
    private UILabel _tipLabel;
    private UILabel _priceLabel;

    protected override void OnOpen(params object[] pars)
    {
        _tipLabel = GetChildComponent<UILabel>("Labeltip");
        _tipLabel.text = string.Format(Helper.GetLanguage(2436), ShopDataManager.Instance.GetItemByItemId(100007).Cost);
        _priceLabel = GetChildComponent<UILabel>("Spritecellstone/Labelstone");
        _priceLabel.text = string.Format(Helper.GetLanguage(2437), ShopDataManager.Instance.GetItemByItemId(100007).Cost);
        UIEventListener.Get(GetChild("ButtonDiscuss")).onClick = OnAgreementSeparate;
        UIEventListener.Get(GetChild("ButtonForce")).onClick = OnCoerceSeparate;
        UIEventListener.Get(GetChild("ButtonClose")).onClick = OnReturn;
    }


    private void OnAgreementSeparate(GameObject go)
    {
        // This window stays open after the request is sent.
        CS_PacketCoupleSeprateReq cs = new CS_PacketCoupleSeprateReq();
        cs.id1 = PacketID.SOCIAL_PROTOCOL;
        cs.id2 = PacketID2.SOCIAL_COUPLE_SEPRATE;
        Singleton<Client>.Instance._tcpClient.Channel.Send(cs);
    }

    private void OnCoerceSeparate(GameObject go)
    {
        // Owning item 100007 is enough. Otherwise the diamond balance must reach its shop cost, or
        // else a message box with language text 237 opens.
        if (BagDataManager.Instance.CheckHasItem(100007) || RoleManager.Instance.SelfData.Diamond >= ShopDataManager.Instance.GetItemByItemId(100007).Cost)
        {
            UIManager.OpenWindow("SeparateLetter", true);
        }
        else
        {
            UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(237));
        }
    }

    private void OnReturn(GameObject go)
    {
        UIManager.CloseWindow(_configData.winName);
    }
}
