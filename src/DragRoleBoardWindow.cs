/*
 * Drag overlay for the role and couple boards: OnOpen points the given viewport at this window's
 * camera and markers, picks the lower-right marker by index, and forwards panel drags to the
 * caller. While open it also listens for the lottery platform message, registered in OnOpen and
 * removed in OnClose so reopening does not add a second listener.
 */
using UnityEngine;

using XLua;

public class DragRoleBoardWindow : UIWindow
{
    GameObject m_DragPanel;
    MethodCallback2 m_OnDrag;
    UIViewport m_Viewport;
    GameObject m_LotteryTaiZi;

    [Hotfix] public DragRoleBoardWindow():base() {
    }

    [Hotfix] protected override void OnOpen(params object[] pars)
    {
        m_OnDrag = pars[0] as MethodCallback2;
        m_Viewport = (UIViewport)pars[1];
        // pars[2] must be an int; 0 selects BottomRightPos and any other value BottomRightPos2.
        int index = (int)pars[2];

        m_DragPanel = GetChild("Mask/DragPanel");
        m_LotteryTaiZi = GetChild("Mask/DragPanel/lotteryTaiZi");

        GameObject topLeft = GetChild("Mask/TopLeftPos");
        GameObject bottomRight = GetChild("Mask/BottomRightPos");
        GameObject bottomRight2 = GetChild("Mask/BottomRightPos2");

        UIEventListener.Get(m_DragPanel).onDrag = OnDarg;

        m_Viewport.sourceCamera = _root.GetComponentInParent<Camera>();
        m_Viewport.topLeft = topLeft.transform;
        if (index == 0)
        {
            m_Viewport.bottomRight = bottomRight.transform;
            // Panel x is the midpoint of the two markers: topLeft at -300 and bottomRight at 100
            // give -100.
            m_DragPanel.transform.localPosition = new Vector3((topLeft.transform.localPosition.x + bottomRight.transform.localPosition.x) / 2, m_DragPanel.transform.localPosition.y, 0);
        }
        else 
        {
            m_Viewport.bottomRight = bottomRight2.transform;
            m_DragPanel.transform.localPosition = new Vector3((topLeft.transform.localPosition.x + bottomRight2.transform.localPosition.x) / 2, m_DragPanel.transform.localPosition.y, 0);
        }
        
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_ShowLotteryTaiZi, MsgAction.MA_ShowLotteryTaiZi, OnShowLotteryTaiZi);  //创建角色界面注册监听展示台子,并根据性别调整展示位置
    }
   //创建角色界面收到展示台子消息
    [Hotfix] private void OnShowLotteryTaiZi(object[] pars)
    {
        // pars[0] shows or hides the platform; only when the player's own gender is Boy is it
        // moved, otherwise it keeps its current position.
        bool isShow = (bool)pars[0];
        m_LotteryTaiZi.SetActive(isShow);
        if (RoleManager.Instance.SelfData.Gender == Gender.Boy)
        {
            m_LotteryTaiZi.transform.localPosition = new Vector3(-20, 180, 0);
        }
    }

    [Hotfix] void OnDarg(GameObject go, Vector2 dir)
    {
        if (m_OnDrag != null)
        {
            m_OnDrag(dir);
        }
    }

    [Hotfix] protected override void OnClose()
    {
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_ShowLotteryTaiZi, MsgAction.MA_ShowLotteryTaiZi, OnShowLotteryTaiZi); //收回时注销
        base.OnClose();
    }
}
