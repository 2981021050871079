/*
 * Shows a couple name label and a rename button, either for the player's own couple or for another
 * couple named by the opener. Opening and each MA_CoupleChange message both go through
 * onCoupleChange. It decides from a tag, plus an optional id and name, whether the board is the
 * player's own, then redraws through setUI. _isMine, _coupleid and _name carry that choice between
 * messages. Clicking the label's sprite opens CoupleModiyNameWindow, but only for the player's own
 * couple.
 */
using System;

public class CoupleNameWindow : UIWindow
{
    /// <summary>
    /// gslot is raised once by the static constructor. initslot and openslot copy it at init and
    /// open and are only written to the debug log.
    /// </summary>
    private static int gslot;
    private int initslot;
    private int openslot;
    private UILabel _coupleNameLabel;
    private UIButton _coupleNameButton;
    private int _coupleid;
    private string _name = string.Empty;
    /// <summary>
    /// Starts true, so the window shows the player's own couple until a NameBoardChange names
    /// another couple id.
    /// </summary>
    private bool _isMine = true;

    static CoupleNameWindow()
    {
        gslot++;
    }

    protected override void OnInit()
    {
        initslot = gslot;
        Debugger.Log("CoupleNameWindow OnInit1:" + initslot);
        base.OnInit();
        // Paired with the Unregister in OnDestroy, which uses the same handle, action and handler.
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_LoversTree, MsgAction.MA_CoupleChange, onCoupleChange);
        Debugger.Log("CoupleNameWindow OnInit2:" + initslot);
    }

    protected override void OnDestroy()
    {
        Debugger.Log("CoupleNameWindow OnDestroy1:" + initslot);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_LoversTree, MsgAction.MA_CoupleChange, onCoupleChange);
        Debugger.Log("CoupleNameWindow OnDestroy2:" + initslot);
        base.OnDestroy();
    }

    protected override void OnOpen(params object[] pars)
    {
        openslot = gslot;
        Debugger.Log("CoupleNameWindow OnOpen:" + openslot);
        base.OnOpen(pars);
        _coupleNameLabel = this.GetChildComponent<UILabel>("Container/BottomLeft/Container/Anchor/LabelCoupleName");
        _coupleNameButton = this.GetChildComponent<UIButton>("Container/BottomLeft/Container/Anchor/ButtonModify");
        EventDelegate.Add(this.GetChildComponent<UIButton>("Container/BottomLeft/Container/Anchor/LabelCoupleName/Sprite").onClick, OnBtnClick);
        // Builds arguments shaped like a NameBoardChange message: the tag goes first and the open
        // arguments follow. Opening with (coupleid, name) gives [NameBoardChange, coupleid, name];
        // opening with nothing gives [NameBoardChange].
        object[] args = new object[1 + pars.Length];
        args[0] = LoversTreeMgr.UITag.NameBoardChange;
        pars.CopyTo(args, 1);
        onCoupleChange(args);
    }

    protected override void OnClose()
    {
        Debugger.Log("CoupleNameWindow OnClose:" + openslot);
        base.OnClose();
    }

    private void setUI()
    {
        try
        {
            // Own board with no couple (CoupleID 0) hides both label and button. Another couple's
            // board is never hidden here.
            if (_isMine && RoleManager.Instance.SelfData.CoupleID == 0u)
            {
                _coupleNameLabel.gameObject.SetActive(false);
                _coupleNameButton.gameObject.SetActive(false);
                return;
            }
            _coupleNameLabel.gameObject.SetActive(true);
            _coupleNameButton.gameObject.SetActive(true);
            // Own couple: the name comes from the shared coupleInfo and the button shows. Other
            // couple: the passed name is shown and the button is hidden.
            if (_isMine)
            {
                _coupleNameButton.gameObject.SetActive(true);
                _coupleNameLabel.text = Singleton<LoversTreeMgr>.Instance.coupleInfo.name;
            }
            else
            {
                _coupleNameButton.gameObject.SetActive(false);
                _coupleNameLabel.text = _name;
            }
        }
        catch (Exception e)
        {
            // Failures are only logged with the slot values; the UI stays as it was.
            Debugger.Log(initslot);
            Debugger.Log(openslot);
            Debugger.Log(e);
        }
    }

    private void onCoupleChange(params object[] ob)
    {
        // An empty message, CoupleChange and NameChange all just redraw, and only when the board
        // shows the player's own couple.
        if (ob.Length == 0)
        {
            if (_isMine)
            {
                setUI();
            }
        }
        else if ((LoversTreeMgr.UITag)ob[0] == LoversTreeMgr.UITag.CoupleChange)
        {
            if (_isMine)
            {
                setUI();
            }
        }
        else if ((LoversTreeMgr.UITag)ob[0] == LoversTreeMgr.UITag.NameChange)
        {
            if (_isMine)
            {
                setUI();
            }
        }
        else if ((LoversTreeMgr.UITag)ob[0] == LoversTreeMgr.UITag.NameBoardChange)
        {
            // Needs both an id and a name after the tag; with fewer arguments the board falls back
            // to the player's own couple.
            if (ob.Length > 2)
            {
                // ob[1] must be a boxed int, since the unboxing cast fails on any other type.
                _coupleid = (int)ob[1];
                _name = ob[2] as string;
                // Id 0 counts as own, as does the player's CoupleID. For example, opened with (0,
                // "x"), the label shows coupleInfo.name, not "x".
                if (_coupleid == (int)RoleManager.Instance.SelfData.CoupleID || _coupleid == 0)
                {
                    _isMine = true;
                }
                else
                {
                    _isMine = false;
                }
            }
            else
            {
                _isMine = true;
            }
            setUI();
        }
    }

    private void OnBtnClick()
    {
        // Renaming is offered only for the player's own couple; otherwise the click is ignored.
        if (!_isMine)
        {
            return;
        }
        BELROREN.UIManager.OpenWindow("CoupleModiyNameWindow", new object[0]);
    }
}
