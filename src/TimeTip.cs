using UnityEngine;
using System.Threading;
using Common;
using BELROREN;
using UnityEngine.EventSystems;
using UnityEngine.Assertions;

/// <summary>
/// 小喇叭提示
/// </summary>
public class TimeTip : UIWindow
{
    private UISprite timersprite;//动态创建
    private UILabel timerLabel;//系统时间
    GameObject _btnOk;
    GameObject _btnRoot;

    protected override void OnInit()
    {
        base.OnInit();
    }

    protected override void OnDestroy()
    {

    }

    /// <summary>
    /// Fields must be bound by InitElement before base.OnOpen and the update loop start, since
    /// OnUpdate writes to timerLabel.
    /// </summary>
    protected override void OnOpen(params object[] pars)
    {
        InitElement();
        base.OnOpen(pars);
        StartUpdate();

    }

    /// <summary>
    /// 初始化成员
    /// </summary>
    void InitElement()
    {
        timersprite = GetChildComponent<UISprite>("Tip/Sprite/Icon"); //动态创建
        timerLabel = GetChildComponent<UILabel>("Tip/Sprite/Timer"); //系统时间


        _btnOk = Helper.GetGo(_root, "Tip/Sprite/BtnOk");
        _btnRoot = Helper.GetGo(_root, "Tip");
        UIEventListener.Get(_btnOk).onClick = this.OnClickOk;
        UIEventListener.Get(_btnRoot).onClick = this.OnClickCancel;

        // The label is only filled while mColorTime is still ahead of server time; once it has
        // passed, the label keeps whatever text it last had.
        if (RoleManager.Instance.SelfData.mColorTime > Singleton<Client>.Instance.ServerTime)
        {
            uint _leftSeconds = (uint)RoleManager.Instance.SelfData.mColorTime - Singleton<Client>.Instance.ServerTime;
            // Hours are not wrapped at 24 and are printed without padding, e.g. 7384 seconds left
            // gives 2:03:04.
            uint _hours = _leftSeconds / 3600;
            _leftSeconds = _leftSeconds % 3600;
            uint _minutes = _leftSeconds / 60;
            uint _seconds = _leftSeconds % 60;
            timerLabel.text = string.Format("{0}:{1}:{2}", _hours.ToString(), _minutes.ToString("00"), _seconds.ToString("00"));

        }
    }


    //update function
    protected override bool OnUpdate(float time)
    {
        if (RoleManager.Instance.SelfData.mColorTime > Singleton<Client>.Instance.ServerTime)
        {
            uint _leftSeconds = (uint)RoleManager.Instance.SelfData.mColorTime - Singleton<Client>.Instance.ServerTime;
            uint _hours = _leftSeconds / 3600;
            _leftSeconds = _leftSeconds % 3600;
            uint _minutes = _leftSeconds / 60;
            uint _seconds = _leftSeconds % 60;
            timerLabel.text = string.Format("{0}:{1}:{2}", _hours.ToString(), _minutes.ToString("00"), _seconds.ToString("00"));

        }

        // Returns false on every tick, so the countdown keeps refreshing while the window is open.
        return false;
    }

    void OnClickOk(GameObject go)
    {
        // OK and a click anywhere on the tip root both close the same window.
        UIManager.CloseWindow(ConfigData.winName, true);

    }
    void OnClickCancel(GameObject go)
    {
        UIManager.CloseWindow(ConfigData.winName, true);

    }
}
