using UnityEngine;
using ChatInfo;

/// <summary>
/// The lovers' tree: one panel at a time slides in (MA_Show of MH_LoversTree names it): 0 the couples'
/// ranking, 1 the player's couple, 2 the courting (marriage and wedding) panel; a wedding room list (3)
/// opens as its own window. It opens on the player's couple when there is one, else on the ranking. One of the
/// community's halls: it closes for the hall's window, and for the wedding room it opens, closing the letters' list
/// opened over it.
/// </summary>
public class LoversTreeWindow : UIWindow, ChatWindowUpdate
{
    private UpdateHelp updateHelp;
    private MoveInterface[] _panels;
    private int _current = -1;

    void ChatWindowUpdate.AttachUpdate(MethodCallback2 _f)
    {
        updateHelp.AttachUpdate(_f);
        StartUpdate();
    }

    void ChatWindowUpdate.DettachUpdate(MethodCallback2 _f)
    {
        updateHelp.DettachUpdate(_f);
    }

    protected override bool OnUpdate(float time)
    {
        return updateHelp.OnUpdate(time);
    }

    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);
        updateHelp = new UpdateHelp();
        _panels = new MoveInterface[]
        {
            new CoupleRankWindow(GetChild("Mask/Rank"), this),
            new CoupleInfoWindow(GetChild("Mask/Info"), this),
            new CourtingWindow(GetChild("Mask/Courting"), this),
        };
        _current = -1;
        UIEventListener.Get(GetChild("Mask/ButtonClose")).onClick = OnCloseClick;
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_LoversTree, MsgAction.MA_Show, OnShow);
        Singleton<LoversTreeMgr>.Instance.EnterWindow();
        Show(Singleton<LoversTreeMgr>.Instance.coupleInfo != null ? 1 : 0);
    }

    protected override void OnClose()
    {
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_LoversTree, MsgAction.MA_Show, OnShow);
        Singleton<LoversTreeMgr>.Instance.LeaveWindow();
        UIManager.CloseWindow("MyRecvLoveLetter");
        foreach (MoveInterface panel in _panels)
        {
            panel.Destroy();
        }
        updateHelp.Destroy();
        base.OnClose();
    }

    private void OnShow(object[] pars)
    {
        int index = (int)pars[0];
        if (index == (int)LoversUiType.WEDDING_ROOM_LIST)
        {
            UIManager.OpenWindow("WeddingRoomList");
            return;
        }
        Show(index);
    }

    private void Show(int index)
    {
        if (_current == index)
        {
            _panels[index].OnRefresh();
            return;
        }
        if (_current >= 0)
        {
            _panels[_current].Leave();
            _panels[_current].Close();
        }
        _current = index;
        _panels[index].Open();
        _panels[index].Enter();
    }

    /// <summary>
    /// Back to the hall, as the community's other halls go (the hall's window closes this one).
    /// </summary>
    private void OnCloseClick(GameObject go)
    {
        UIManager.OpenWindow("CommunityWindow");
    }
}
