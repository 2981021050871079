/*
 * Shows a text arrow on a target UI object during a guide step and reports back through the client
 * message dispatcher: clicking the target sends a guide-next message, and disabling the arrow or
 * its target sends a close message. SetInfo wires everything. It hooks the target's click,
 * attaches a GuideArrowTarget whose onHide calls back into this arrow, lifts this arrow's panel
 * above every panel under a chosen ancestor and sets the label text. The hasSendClose flag lets
 * the close message go out once per SetInfo, whichever disable path fires first. Each method hands
 * off entirely to its static delegate when one is set.
 */
using UnityEngine;
using BELROREN;

public class GuideArrow : LuaBehaviour
{
	/// <summary>
	/// Cleared by SetInfo and set by both OnDisable and OnTargetHide, so only the first of them
	/// dispatches MA_GuideCloseWeak.
	/// </summary>
	bool hasSendClose = false;
    XLua.LuaTable __Hitfix_xluaStateTable;
    private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
    private static XLua.__Gen_Hotfix_Delegate49 __Hitfix0_OnDisable;
    private static XLua.__Gen_Hotfix_Delegate118 __Hitfix0_SetInfo;
    private static XLua.__Gen_Hotfix_Delegate49 __Hitfix0_ClickBtnCallback;
    private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_ClickTargetCallBack;
    private static XLua.__Gen_Hotfix_Delegate49 __Hitfix0_OnTargetHide;

    public GuideArrow()
    {
        if (_c__Hitfix0_ctor != null)
        {
            __Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
        }
    }

    void OnDisable()
	{
		if (__Hitfix0_OnDisable != null)
        {
            __Hitfix0_OnDisable(__Hitfix_xluaStateTable);
            return;
        }

        // Skips the dispatch when OnTargetHide already closed the guide for the current target.
        if(!hasSendClose)
		Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Guide, MsgAction.MA_GuideCloseWeak);
		
		hasSendClose = true;
	}
	public void SetInfo(GameObject go , string str)
	{
        if (__Hitfix0_SetInfo != null)
        {
            __Hitfix0_SetInfo(__Hitfix_xluaStateTable, go, str);
            return;
        }

		// Cleared first so that a reused arrow can send its close message again for the new
		// target.
		hasSendClose = false;
		UIButton btn = go.GetComponent<UIButton>();

		GuideArrowTarget arrowTarget = go.GetComponent<GuideArrowTarget>();
		// The component is added only once per target, so repeated SetInfo calls on the same
		// object reuse it and just rebind onHide.
		if(arrowTarget == null)
		{
			arrowTarget = go.AddComponent<GuideArrowTarget>();
		}
		arrowTarget.onHide = OnTargetHide;
		//begin 临时性UIButton有多个UIEventListener on_click事件委托无法访问....
		if(btn != null)//非临时性UIButton有一个情况本征引导
		{
			// Both click paths dispatch the same guide-next message; a UIButton receives it
			// through its onClick delegate list, and any other object receives it through
			// UIEventListener.
			EventDelegate.Add(btn.onClick , ClickBtnCallback);


		}
		else//视为临时性UIButton引导情况
		{
		
			UIEventListener.Get(go).onClick += ClickTargetCallBack;
		}

		//end

        UICamera cameraParent = this.GetComponentInParent<UICamera>();
        Transform aboveParent = this.transform;
        // Without a UICamera above, the walk stops at the child of the hierarchy root; for
        // root/A/B/arrow it climbs B, then A, and stops at A. The arrow must have a parent, or
        // aboveParent.parent.parent throws.
        if (cameraParent == null)
        {
            while (aboveParent.parent.parent != null) //至少两层
            {
                aboveParent = aboveParent.parent;
            }
        }
        else
        {
            // With a UICamera above, the walk stops at the direct child of the camera's object
            // that contains this arrow.
            while(aboveParent.parent != cameraParent.transform)
            {
                aboveParent = aboveParent.parent;
            }
            
        }

        UIPanel aboveParentPanel = aboveParent.gameObject.GetComponent<UIPanel>();
        UIPanel[] panels = aboveParent.gameObject.GetComponentsInChildren<UIPanel>();
        // The ancestor's own depth is the floor, or 0 without a panel. GetComponentsInChildren
        // also returns this arrow's own panel, so panels at depths 3, 7 and 5 give the arrow 8.
        int maxDepth = aboveParentPanel != null ? aboveParentPanel.depth : 0;
        foreach (UIPanel panel in panels)
        {
            if(panel.depth > maxDepth)
            {
                maxDepth = panel.depth;
            }
        }
        // Assumes this object has a UIPanel and a child UILabel; either lookup returning null
        // throws here or on the next line.
        this.GetComponent<UIPanel>().depth = maxDepth + 1;

        this.GetComponentInChildren<UILabel>().text = str;
	}

	void ClickBtnCallback()
	{
        if (__Hitfix0_ClickBtnCallback != null)
        {
            __Hitfix0_ClickBtnCallback(__Hitfix_xluaStateTable);
            return;
        }
		// The same message and argument as ClickTargetCallBack, so both hook styles advance the
		// guide identically.
		Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Guide,MsgAction.MA_GuideNext,0);
	}
	void ClickTargetCallBack(GameObject go)
	{
        if (__Hitfix0_ClickTargetCallBack != null)
        {
            __Hitfix0_ClickTargetCallBack(__Hitfix_xluaStateTable, go);
            return;
        }
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Guide,MsgAction.MA_GuideNext,0);
	}
	
	/// <summary>
	/// Reached through GuideArrowTarget.onHide when the target is disabled; it shares the once-only
	/// flag with OnDisable.
	/// </summary>
	void OnTargetHide()
	{
        if (__Hitfix0_OnTargetHide != null)
        {
            __Hitfix0_OnTargetHide(__Hitfix_xluaStateTable);
            return;
        }
        if(!hasSendClose)
		Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Guide, MsgAction.MA_GuideCloseWeak);
		
		hasSendClose = true;
	}

}
