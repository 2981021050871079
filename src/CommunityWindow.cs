using UnityEngine;
using BELROREN;

/// <summary>
/// The community's main panel, the hall the game enters (its buildings lead to the dance and sing
/// halls): its buttons open the lobby menu and the chat, and it holds the panel of the community's
/// functions (CommunityFunctionTR: VIP, daily sign-in, charge, activities, lucky draw).
/// </summary>
public class CommunityWindow : UIWindow
{
    protected override void OnInit()
    {
        EventDelegate.Add(GetChildComponent<UIButton>("Bottom/BtnMenu").onClick, OnOpenMenu);
        EventDelegate.Add(GetChildComponent<UIButton>("Bottom/BtnChat").onClick, OnOpenChat);

        // The function panel's buttons are its children, given to it before it wakes.
        GameObject panel = GetChild("FunctionTR");
        panel.SetActive(false);
        CommunityFunctionTR functions = panel.AddComponent<CommunityFunctionTR>();
        functions.vipButton = GetChildComponent<UIButton>("FunctionTR/BtnVip");
        functions.checkButton = GetChildComponent<UIButton>("FunctionTR/BtnCheck");
        functions.firstButton = GetChildComponent<UIButton>("FunctionTR/BtnFirst");
        functions.chargeButton = GetChildComponent<UIButton>("FunctionTR/BtnCharge");
        functions.activityButton = GetChildComponent<UIButton>("FunctionTR/BtnActivity");
        functions.luckyDraw = GetChildComponent<UIButton>("FunctionTR/BtnLuckyDraw");
        functions.chargeSpr = GetChildComponent<UISprite>("FunctionTR/BtnCharge/Sprite");
        panel.SetActive(true);
    }

    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);
        // The guide looks for a step to start once the player is in the hall.
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Guide, MsgAction.MA_GuideActive);
    }

    void OnOpenMenu()
    {
        UIManager.OpenWindow("HallMenuWindow");
    }

    void OnOpenChat()
    {
        UIManager.OpenWindow(UINames.ChatWindow.ToString());
    }
}
