/*
 * Confirmation window for a confession. It loads the draft letter text from LoversTreeMgr for
 * editing and shows two costs read from global config. Each of the two confirm buttons sends the
 * request with its own type value, then closes the window.
 */
using UnityEngine;
using BELROREN;

public class ConfessReCheckWindow : UIWindow
{

    private UIInput _contentInput;
    private UILabel _tipLabel1;
    private UILabel _tipLabel2;

    private int _usersn;

    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);

        // The first open parameter must be the boxed int user serial; any other type throws here.
        _usersn = (int)pars[0];

        _contentInput = GetChildComponent<UIInput>("Mask/Background/Board/Input");
        _contentInput.value = Singleton<LoversTreeMgr>.Instance.letterContent;
        _contentInput.defaultText = Helper.GetLanguage(4136);


        _tipLabel1 = GetChildComponent<UILabel>("Mask/Background/OKOne/LabelTip1");
        _tipLabel1.text = Helper.GetGlobalConfig("EXPRESSING_COST").ToString();

        _tipLabel2 = GetChildComponent<UILabel>("Mask/Background/OKTwo/LabelTip2");
        _tipLabel2.text = Helper.GetGlobalConfig("SENIOR_EXPRESSING_COST").ToString();

        EventDelegate.Add(GetChildComponent<UIButton>("Mask/Background/ButtonClose").onClick, onCloseClick);
        EventDelegate.Add(GetChildComponent<UIButton>("Mask/Background/OKOne").onClick, onOKClick);
        EventDelegate.Add(GetChildComponent<UIButton>("Mask/Background/OKTwo").onClick, onOK2Click);
    }

    private void onCloseClick()
    {
        UIManager.CloseWindow(_configData.winName);
    }

    private void onOKClick()
    {
        // Type 0 goes with the button showing EXPRESSING_COST. The edited text passes through
        // ChatManager.ValidateText before it is sent.
        Singleton<LoversTreeMgr>.Instance.SendConfessionReq(_usersn, 0, ChatManager.Instance.ValidateText(_contentInput.value));
        UIManager.CloseWindow(_configData.winName);
    }

    private void onOK2Click()
    {
        // Type 1 goes with the button showing SENIOR_EXPRESSING_COST.
        Singleton<LoversTreeMgr>.Instance.SendConfessionReq(_usersn, 1, ChatManager.Instance.ValidateText(_contentInput.value));
        UIManager.CloseWindow(_configData.winName);
    }
}
