using UnityEngine;
using BELROREN;

/// <summary>
/// The guide's dialog step (GuideType.GT_Dialog), opened by GuideManager by name: it shows the
/// step's text (MA_GuideShow) and a tap on it goes on to the step's next (MA_GuideNext).
/// </summary>
public class GuideWindow : UIWindow
{
    protected NoviceGuide _guide;

    protected override void OnInit()
    {
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Guide, MsgAction.MA_GuideShow, new ClinetMessage(this.OnGuideShow));
        UIEventListener.Get(GetChild("Mask")).onClick = OnTap;
    }

    protected override void OnDestroy()
    {
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Guide, MsgAction.MA_GuideShow, new ClinetMessage(this.OnGuideShow));
    }

    protected virtual void OnGuideShow(params object[] args)
    {
        _guide = (NoviceGuide)args[0];
        GetChildComponent<UILabel>("Mask/Content").text = _guide.content;
    }

    protected virtual void OnTap(GameObject go)
    {
        Next();
    }

    /// <summary>On to the next step: none, or a bool choosing the branch (true: nextEx).</summary>
    protected static void Next(params object[] args)
    {
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Guide, MsgAction.MA_GuideNext, args);
    }
}

/// <summary>
/// The guide's finger step (GuideType.GT_Finger): the finger points at the step's target (a path
/// from the scene root), and the player's tap on the target itself goes on to the next step.
/// </summary>
public class Guide2Window : GuideWindow
{
    protected override void OnGuideShow(params object[] args)
    {
        base.OnGuideShow(args);
        GameObject target = GameObject.Find(_guide.target);
        if (target == null)
        {
            Debugger.LogError("Can't find the target : " + _guide.target);
            return;
        }
        GetChild("Mask/Finger").transform.position = target.transform.position;
        EventDelegate.Add(target.GetComponent<UIButton>().onClick, OnTargetClick).oneShot = true;
    }

    protected override void OnTap(GameObject go)
    {
    }

    void OnTargetClick()
    {
        Next();
    }
}

/// <summary>
/// The guide's choice (GuideType.GT_Choose) that starts a walk-through: Start follows the step's
/// next, Skip its nextEx.
/// </summary>
public class GuideStartWindow : GuideWindow
{
    protected override void OnInit()
    {
        base.OnInit();
        EventDelegate.Add(GetChildComponent<UIButton>("Mask/BtnStart").onClick, OnStart);
        EventDelegate.Add(GetChildComponent<UIButton>("Mask/BtnSkip").onClick, OnSkip);
    }

    protected override void OnTap(GameObject go)
    {
    }

    void OnStart()
    {
        Next(false);
    }

    void OnSkip()
    {
        Next(true);
    }
}
