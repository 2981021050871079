/*
 * Shows a popup of hall shortcut buttons, each of which closes the popup and opens another window.
 * OnOpen finds nine buttons under Container/Grid and wires each click to a handler. Every handler
 * first closes the window named by ConfigData.winName, then opens its target. The pet handler can
 * show a tip instead of opening anything. The task and friendship buttons carry red dots read from
 * RedDotManager when the menu opens.
 */
using UnityEngine;
using ProtoBuf;
using BELROREN;

public class HallMenuWindow : UIWindow
{
    /// <summary>
    /// Button references are filled in OnOpen and used to attach click handlers; btnBag is also
    /// hidden while inside a room.
    /// </summary>
    UIButton btnSys;      //系统
    UIButton btnShop;     //商店
    UIButton btnTask;     //任务
    UIButton btnSocial;   //社交
    UIButton btnBag;      //背包
    UIButton btnEmail;    //邮件
    UIButton btnMine;     //我的
    UIButton btnPet;      //宠物
    UIButton btnFriendShip;   //友情点

    /// <summary>
    /// Red-dot child objects of the task and friendship buttons; they are hidden first and then set
    /// from RedDotManager at the end of OnOpen.
    /// </summary>
    GameObject _taskRedDot ;
    GameObject _friendShipRedDot;
    private UIGrid grid;

    protected override void OnOpen(params object[] pars)
    {
        // A click on the Container object itself closes the popup through OnClickClose.
        UIEventListener.Get(GetChild("Container")).onClick = OnClickClose;

        btnSys         = Helper.GetElement<UIButton>(_root, "Container/Grid/BtnSys");
        btnShop        = Helper.GetElement<UIButton>(_root, "Container/Grid/BtnShop");
        btnTask        = Helper.GetElement<UIButton>(_root, "Container/Grid/BtnTask");
        btnSocial      = Helper.GetElement<UIButton>(_root, "Container/Grid/BtnSocial");
        btnBag         = Helper.GetElement<UIButton>(_root, "Container/Grid/BtnBag");
        btnEmail       = Helper.GetElement<UIButton>(_root, "Container/Grid/BtnEmail");
        btnMine        = Helper.GetElement<UIButton>(_root, "Container/Grid/BtnMine");
        btnPet         = Helper.GetElement<UIButton>(_root, "Container/Grid/BtnPet");
        btnFriendShip  = Helper.GetElement<UIButton>(_root, "Container/Grid/BtnFriendShip");
        grid = Helper.GetElement<UIGrid>(_root, "Container/Grid");
        _taskRedDot = GetChild("Container/Grid/BtnTask/RedDot");
        _taskRedDot.SetActive(false);
        _friendShipRedDot = GetChild("Container/Grid/BtnFriendShip/RedDot");
        _friendShipRedDot.SetActive(false);

        EventDelegate.Add(btnSys.onClick,        OnOpenSys);
        EventDelegate.Add(btnShop.onClick,       OnOpenShop);
        EventDelegate.Add(btnTask.onClick,       OnOpenTask);
        EventDelegate.Add(btnSocial.onClick,     OnOpenSocial);
        EventDelegate.Add(btnBag.onClick,        OnOpenBag);
        EventDelegate.Add(btnEmail.onClick,      OnOpenEmail);
        EventDelegate.Add(btnMine.onClick,       OnOpenMine);
        EventDelegate.Add(btnPet.onClick,        OnOpenPet);
        EventDelegate.Add(btnFriendShip.onClick, OnOpenFriendShip);

        // The bag button is hidden while Room.CurrentRoom is set, so the bag window cannot be
        // opened from inside a room.
        if (Room.CurrentRoom != null)
            btnBag.gameObject.SetActive(false);

        // Reposition runs after the bag button may have been hidden, so the grid lays out its
        // children again with that state applied.
        grid.Reposition();
        
        _friendShipRedDot.SetActive(Singleton<RedDotManager>.Instance.IsRedDot(REDPOINT.REDPOINT_FRIENDPOINT));
        // The task dot lights if either flag is set; for example, quest false and grow-task true
        // still shows it.
        _taskRedDot.SetActive(Singleton<RedDotManager>.Instance.IsRedDot(REDPOINT.REDPOINT_QUEST) || Singleton<RedDotManager>.Instance.IsRedDot(REDPOINT.REDPOINT_GROWTASK));
    }

    void OnOpenSys()
    { 
        UIManager.CloseWindow(ConfigData.winName);
        UIManager.OpenWindow(UINames.SysSet.ToString());
    }

    void OnOpenShop()
    { 
        UIManager.CloseWindow(ConfigData.winName);
        // The shop is the only target opened with an extra parameter, the value 1 passed through
        // OpenWindow.
        UIManager.OpenWindow(UINames.ShopWindow.ToString(), 1);
    }

    void OnOpenTask()
    { 
        UIManager.CloseWindow(ConfigData.winName);
        UIManager.OpenWindow(UINames.TaskWindow.ToString());
    }

    void OnOpenSocial()
    { 
        UIManager.CloseWindow(ConfigData.winName);
        UIManager.OpenWindow(UINames.SocialSystemWindow.ToString());
    }

    void OnOpenBag()
    { 
        UIManager.CloseWindow(ConfigData.winName);
        UIManager.OpenWindow(UINames.BagWindow.ToString());
    }

    void OnOpenEmail()
    { 
        UIManager.CloseWindow(ConfigData.winName);
        UIManager.OpenWindow(UINames.Email.ToString());
    }

    void OnOpenMine()
    { 
        UIManager.CloseWindow(ConfigData.winName);
        UIManager.OpenWindow(UINames.PersonalWindow.ToString());
    }

    void OnOpenFriendShip()
    {
        UIManager.CloseWindow(ConfigData.winName);
        UIManager.OpenWindow(UINames.FriendShipWindow.ToString());
        // After opening the friendship window, the local dot is hidden and the manager flag is
        // cleared. The next OnOpen then reads false at the IsRedDot check.
        if (_friendShipRedDot)
        {
            _friendShipRedDot.SetActive(false);
        }
        Singleton<RedDotManager>.Instance.HideRedDot(REDPOINT.REDPOINT_FRIENDPOINT);
    }

    void OnOpenPet()
    { 
        // The popup closes before the checks, so on either tip path below the popup is gone and no
        // window opens.
        UIManager.CloseWindow(ConfigData.winName);
        string tip;
        // When the guide check refuses, it supplies the tip text, which is shown with a 0.5
        // argument.
        if (!Singleton<GuideManager>.Instance.CheckCanOpenWindow(UINames.PetWindow.ToString(), out tip))
        {
            TopUI.Instance.ShowTip(tip, 0.5f, null);
            return;
        }
        // With no pets, a tip is shown instead of the window, as the pet trace does (Helper).
        if (PetManager.Instance.pets.Count == 0)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(7000));
            return;
        }
        UIManager.OpenWindow(UINames.PetWindow.ToString());
    }

    void OnClickClose(GameObject go)
    {
        UIManager.CloseWindow(ConfigData.winName);
    }
}
