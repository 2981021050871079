/*
 * Left-side menu of the lovers tree view, showing a different set of buttons depending on whose
 * couple is being viewed. OnOpen takes the couple id and user id from its parameters, or from the
 * local player when none are given. It then wires the click handlers and decides which buttons are
 * visible. The handlers pass the action on to the lovers tree manager, the network handler, the
 * social system or other windows.
 */
using BELROREN;
using UnityEngine;
using XLua;

[Hotfix]
public class LoversTreeLeftMenu : UIWindow
{
    /// <summary>
    /// Couple being viewed. A value of 0 means no couple, and the four couple buttons are hidden.
    /// </summary>
    int _coupleid;
    /// <summary>
    /// Player looked at by the go-look button. It is set only when a second open parameter is
    /// given, or from the local player when no parameters are given.
    /// </summary>
    int _usersn;
    UIButton _follow;
    UIButton _golook;
    UIButton _bless;
    UIButton _blesslist;
    UIButton _btnMarryHelp;
    public LoversTreeLeftMenu()
    {

    }

    protected override void OnInit()
    {
        base.OnInit();

    }

    protected override void OnDestroy()
    {
        base.OnDestroy();

    }

    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);

        if (pars.Length > 0)
        {
            // Parameters are unboxed directly, so they must be boxed ints. For example, opening
            // with (12, 345) views couple 12 as user 345.
            _coupleid = (int)pars[0];
            if (pars.Length > 1)
                _usersn = (int)pars[1];
        }
        else
        {
            _coupleid = (int)RoleManager.Instance.SelfData.CoupleID;
            _usersn = RoleManager.Instance.SelfData.ID;
        }

        _follow = GetChildComponent<UIButton>("mask/left/ButtonFollowIt");
        UIEventListener.Get(_follow.gameObject).onClick = onFollowClick;

        _golook = GetChildComponent<UIButton>("mask/left/ButtonGoLook");
        UIEventListener.Get(_golook.gameObject).onClick = onGoLookClick;

        _bless = GetChildComponent<UIButton>("mask/left/ButtonBless");
        UIEventListener.Get(_bless.gameObject).onClick = onBlessClick;

        _blesslist = GetChildComponent<UIButton>("mask/left/ButtonBlessList");
        UIEventListener.Get(_blesslist.gameObject).onClick = onBlessListClick;

        _btnMarryHelp = GetChildComponent<UIButton>("mask/left/BtnHelp");
        // The help button is hidden only when the manager holds a couple whose status is marriage.
        // With couplesn 0 it always shows.
        if (Singleton<LoversTreeMgr>.Instance.couplesn != 0)
        {
            _btnMarryHelp.gameObject.SetActive(Singleton<LoversTreeMgr>.Instance.coupleInfo.couplestatus != COUPLE_STATUS.COUPLE_STATUS_MARRIAGE);
        }
        else
        {
            _btnMarryHelp.gameObject.SetActive(true);
        }
		EventDelegate.Add(_btnMarryHelp.onClick, OnMarryHelpClick);

        if (_coupleid == 0)
        {
            _follow.gameObject.SetActive(false);
            _golook.gameObject.SetActive(false);
            _bless.gameObject.SetActive(false);
            _blesslist.gameObject.SetActive(false);
        }
        else if (_coupleid == (int)RoleManager.Instance.SelfData.CoupleID)
        {
            // Own couple: following is offered, and the bless list only once the couple is
            // married. Looking and blessing are left to other players' couples.
            _follow.gameObject.SetActive(true);
            _golook.gameObject.SetActive(false);
            _bless.gameObject.SetActive(false);
            _blesslist.gameObject.SetActive(Singleton<LoversTreeMgr>.Instance.coupleInfo.couplestatus == COUPLE_STATUS.COUPLE_STATUS_MARRIAGE);
        }
        else
        {
            // Another player's couple: look and bless are offered instead of follow and the bless
            // list.
            _follow.gameObject.SetActive(false);
            _blesslist.gameObject.SetActive(false);

            _golook.gameObject.SetActive(true);
            _bless.gameObject.SetActive(true);
        }
    }

    protected override void OnClose()
    {
        base.OnClose();

    }

    void onFollowClick(GameObject o)
    {
        // Follow goes to the room of the manager's couplesn rather than _coupleid. The button is
        // only visible on the own-couple branch.
        Singleton<GameNetHandler>.Instance.GoToPlayerRoom(new[] { Singleton<LoversTreeMgr>.Instance.couplesn });
    }

    void onGoLookClick(GameObject o)
    {
        // Selection type 4 is stored on PersonalDetail before the social system is asked to look
        // at _usersn.
        PersonalDetail.curSelectType = 4;
        SocialSystemMgr.Ins.GoLookPlayer(_usersn);
    }

    void onBlessClick(GameObject o)
    {
        Singleton<LoversTreeMgr>.Instance.SendCoupleBless(_coupleid);
    }

    void onBlessListClick(GameObject o)
    {
        UIManager.OpenWindow("BlessListViewWindow");
    }

    void OnMarryHelpClick()
    {
        UIManager.OpenWindow(UINames.MarryHelpWindow.ToString());
    }
}
