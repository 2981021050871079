/// <summary>
/// Lets the player rename their couple. On open, the input is filled with the current couple name
/// from LoversTreeMgr. OK checks and strips the text, sends a modify request with the new name and
/// the current notice and ring, then closes the window. NO closes it without sending.
/// </summary>
public class CoupleModiyNameWindow : UIWindow
{
    private UIInput _couplenameInput;

    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);
        _couplenameInput = this.GetChildComponent<UIInput>("Mask/InputCoupleName");
        _couplenameInput.value = Singleton<LoversTreeMgr>.Instance.coupleInfo.name;
        EventDelegate.Add(this.GetChildComponent<UIButton>("Mask/ButtonOK").onClick, OnOKClick);
        EventDelegate.Add(this.GetChildComponent<UIButton>("Mask/ButtonNO").onClick, OnNOClick);
    }

    private void OnOKClick()
    {
        string name = _couplenameInput.value;
        // Any text that ValidateText would change is refused as typed. The check runs on the raw
        // input, before whitespace is stripped.
        if (name != ChatManager.Instance.ValidateText(name))
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2402), 0.5f, null);
            return;
        }
        // Removes every newline, carriage return, tab and space anywhere in the name, not just at
        // the ends; e.g. " my love " becomes "mylove".
        name = name.Replace("\n", string.Empty)
                   .Replace("\r", string.Empty)
                   .Replace("\t", string.Empty)
                   .Replace(" ", string.Empty);
        // Input made only of those characters ends up empty and is refused here.
        if (string.IsNullOrEmpty(name))
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2401), 0.5f, null);
            return;
        }
        BELROREN.CS_PacketCoupleModifyReq req = new BELROREN.CS_PacketCoupleModifyReq();
        req.id1 = BELROREN.PacketID.SOCIAL_PROTOCOL;
        req.id2 = BELROREN.PacketID2.SOCIAL_COUPLE_MODIFY;
        req.name = name;
        // The request also carries notice and ring, so both are copied unchanged from the cached
        // coupleInfo.
        req.notice = Singleton<LoversTreeMgr>.Instance.coupleInfo.notice;
        req.ring = Singleton<LoversTreeMgr>.Instance.coupleInfo.ringcode;
        Singleton<Client>.Instance._tcpClient.Channel.Send<BELROREN.CS_PacketCoupleModifyReq>(req);
        // Closes right after sending; no reply is awaited here.
        BELROREN.UIManager.CloseWindow(_configData.winName, true);
    }

    private void OnNOClick()
    {
        BELROREN.UIManager.CloseWindow(_configData.winName, true);
    }
}
