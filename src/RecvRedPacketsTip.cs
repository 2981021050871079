using BELROREN;
using UnityEngine;

/// <summary>
/// The red packets the player caught at the wedding (LoversTreeMgr.redPacketGains): a line each, who sent it and how
/// much. Tip adds a line while the window is open.
/// </summary>
public class RecvRedPacketsTip : UIWindow
{
    private static RecvRedPacketsTip s_open;
    private UILabel _label;

    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);
        s_open = this;
        _label = GetChildComponent<UILabel>("mask/Label");
        _label.text = string.Empty;
        UIEventListener.Get(GetChild("mask/ButtonClose")).onClick = go => UIManager.CloseWindow(_configData.winName, true);
        foreach (LoversTreeMgr.RedPacketGain gain in Singleton<LoversTreeMgr>.Instance.redPacketGains)
        {
            Tip(gain.rolename, gain.num);
        }
    }

    protected override void OnClose()
    {
        s_open = null;
        base.OnClose();
    }

    public static void Tip(string rolename, int num)
    {
        if (s_open == null)
            return;
        s_open._label.text += string.Format("{0}{1} +{2}", s_open._label.text.Length == 0 ? string.Empty : "\n", rolename, num);
    }
}
