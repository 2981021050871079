/*
 * Runs the client's novice-guide flow. Guide steps added through AddGuideConfig are grouped by
 * unit, and the server's list of finished units is fetched and split into pending forced units and
 * pending optional units. An activation message either tries two given step ids or scans the
 * pending units, forced first, for the first one whose level, expression, item and pet conditions
 * pass. The chosen step becomes curentGuide, which the handlers share: ActiveGuide sets up the
 * mask window and camera, then shows a dialog, finger or arrow UI at once or on a trigger.
 * MA_GuideNext follows the next/nextEx links, finishing a unit reports it to the server, and a
 * reset message clears the state and the config.
 */
using BELROREN;
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;

public class GuideManager : Singleton<GuideManager>
{
    /// <summary>
    /// Registers two network responses and five client messages, so the handlers work as soon as
    /// the singleton exists. Steps still have to be added through AddGuideConfig before
    /// GetGuideInfoReq, because the response sorts only the units that are already configured.
    /// </summary>
    public GuideManager()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_INTRO_INFO, new HandleMsgCallback(this.onGuideInfoRes));
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_INTRO_UPDATE, new HandleMsgCallback(this.onGuideUpdateRes));
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Guide, MsgAction.MA_GuideActive, new ClinetMessage(this.OnActiveGuide));
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Guide, MsgAction.MA_GuideTrigger, new ClinetMessage(this.OnTriggerWindow));
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Guide, MsgAction.MA_GuideNext, new ClinetMessage(this.OnGuideNext));
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Guide, MsgAction.MA_GuideCloseWeak, new ClinetMessage(this.OnGuideCloseWeak));
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_RESET, MsgAction.MA_RESET, new ClinetMessage(this.AppReset));
    }

    /// <summary>
    /// Loads the arrow prefab on first use and caches it in weakGuidePfb. AppReset does not touch
    /// this cache, so it survives a reset.
    /// </summary>
    private GameObject WeakGuidePfb
    {
        get
        {
            if (weakGuidePfb == null)
            {
                weakGuidePfb = Common.ResourceManager.Load<UnityEngine.GameObject>(PathManager.Instance.GetUIPrefabPath("GuideArrow.prefab"));
            }
            return weakGuidePfb;
        }
    }

    public bool IsGuiding
    {
        get
        {
            return !(curentGuide == null);
        }
    }

    /// <summary>
    /// The force flag of the unit's first step decides, not the flag of the current step, so every
    /// step of a forced unit counts as forced. It is false when there is no step or the unit has no
    /// entries.
    /// </summary>
    public bool IsForceGuiding
    {
        get
        {
            if (curentGuide != null)
            {
                if (!guideUnits.ContainsKey(curentGuide.unit))
                {
                    return false;
                }
                if (guideUnits[curentGuide.unit].Count == 0)
                {
                    return false;
                }
                return guideUnits[curentGuide.unit][0].force;
            }
            else
            {
                return false;
            }
        }
    }

    /// <summary>
    /// Stores the step by id; a duplicate id overwrites the earlier one and is also appended to its
    /// unit's list a second time. Steps are appended in call order, so the first step added for a
    /// unit becomes its entry point and sets whether the whole unit is forced.
    /// </summary>
    public void AddGuideConfig(NoviceGuide guide)
    {
        guideConfigs[guide.id] = guide;
        if (!guideUnits.ContainsKey(guide.unit))
        {
            guideUnits.Add(guide.unit, new List<NoviceGuide>());
        }
        guideUnits[guide.unit].Add(guide);
    }

    public void ClearGuideConfig()
    {
        guideConfigs.Clear();
        guideUnits.Clear();
        unfinishForceGuides.Clear();
        unfinishOptionGuides.Clear();
    }

    /// <summary>
    /// The answer arrives in onGuideInfoRes through the dispatcher registration made in the
    /// constructor.
    /// </summary>
    public void GetGuideInfoReq()
    {
        CS_PacketIntroInfoReq request = new CS_PacketIntroInfoReq();
        request.id1 = PacketID.GAME_PROTOCOL;
        request.id2 = PacketID2.GAME_INTRO_INFO;
        Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketIntroInfoReq>(request);
    }

    private void onGuideInfoRes(MemoryStream ms)
    {
        unfinishForceGuides.Clear();
        unfinishOptionGuides.Clear();
        // Starts from every configured unit id; removing the finished ones below leaves only the
        // pending units.
        List<int> list1 = new List<int>(guideUnits.Keys);
        CS_PacketIntroInfoRes response = Serializer.Deserialize<CS_PacketIntroInfoRes>(ms);
        // finishGuides is read later by guideCondition expressions and by CheckCanOpenWindow, and
        // FinishiGuide adds to it.
        finishGuides = response.introlist;
        // If the finished list contains this marker value, guiding is switched off until AppReset
        // sets openGuide back to true. The pending lists stay empty because they were cleared
        // above.
        if (finishGuides.Contains(0xf423f))
        {
            this.openGuide = false;
            return;
        }
        else
        {
            for (int index = 0; index < finishGuides.Count; ++index)
            {
                if (list1.Contains(finishGuides[index]))
                {
                    list1.Remove(finishGuides[index]);
                }
            }
            for (int index = 0; index < list1.Count; ++index)
            {
                // Each unit is classed by its first step's force flag. For example, units 3
                // (forced), 5 (optional) and 7 (forced) with finished [5] give forced [3, 7] and
                // optional [].
                NoviceGuide guide = guideUnits[list1[index]][0];
                if (guide.force)
                {
                    unfinishForceGuides.Add(list1[index]);
                }
                else
                {
                    unfinishOptionGuides.Add(list1[index]);
                }
            }
            // Sorting makes OnActiveGuide try lower unit ids first.
            unfinishForceGuides.Sort();
            unfinishOptionGuides.Sort();
            return;
        }
    }

    private void UpdateGuideReq(int unit)
    {
        CS_PacketIntroUpdateReq request = new CS_PacketIntroUpdateReq();
        request.id1 = PacketID.GAME_PROTOCOL;
        request.id2 = PacketID2.GAME_INTRO_UPDATE;
        request.intro = unit;
        Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketIntroUpdateReq>(request);
    }

    /// <summary>
    /// The response carries only a result code, which goes to the shared server error check.
    /// FinishiGuide has already updated the local lists before it sent the request.
    /// </summary>
    private void onGuideUpdateRes(MemoryStream ms)
    {
        CS_PacketIntroUpdateRes response = Serializer.Deserialize<CS_PacketIntroUpdateRes>(ms);
        Helper.CheckServerErrorCode(response.res);
    }

    /// <summary>
    /// Returns early while guiding is off or a step is running, so an activation message never
    /// interrupts a step.
    /// </summary>
    private void OnActiveGuide(params object[] args)
    {
        if (!this.openGuide)
        {
            return;
        }
        if (this.curentGuide != null)
        {
            return;
        }
        // Two arguments are taken as step ids, as OnGuideNext passes next and nextEx; they are
        // tried in order, and the first whose conditions pass becomes current. Any other argument
        // count scans the pending units instead.
        if (args.Length == 2)
        {
            for (int index = 0; index < args.Length; ++index)
            {
                int id = (int)args[index];
                NoviceGuide guide = guideConfigs[id];
                if (GetActiveGuide(guide))
                {
                    this.curentGuide = guide;
                    break;
                }
            }
        }
        else
        {
            // Each pending unit is tested by its first step. Optional units are tried only if no
            // forced unit qualifies, so a qualifying forced unit always wins.
            for (int index = 0; index < unfinishForceGuides.Count; ++index)
            {
                NoviceGuide guide2 = guideUnits[unfinishForceGuides[index]][0];

                if (GetActiveGuide(guide2))
                {
                    this.curentGuide = guide2;
                    break;
                }
            }
            if (this.curentGuide == null)
            {
                for (int index = 0; index < unfinishOptionGuides.Count; ++index)
                {

                    NoviceGuide guide3 = guideUnits[unfinishOptionGuides[index]][0];

                    if (GetActiveGuide(guide3))
                    {
                        this.curentGuide = guide3;
                        break;
                    }
                }
            }
        }
        // The MH_BuildName refresh is dispatched only when a step was actually started.
        if (curentGuide != null)
        {

            this.ActiveGuide();
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_BuildName, MsgAction.MA_Refresh);
        }
    }
    

    /// <summary>
    /// Checks run in order, and the first one that fails returns false. The level must lie in
    /// [needLevel, expireLevel): for example, needLevel 5 and expireLevel 10 accept levels 5 to 9.
    /// After that, each nonempty condition string must pass.
    /// </summary>
    private bool GetActiveGuide(NoviceGuide guide)
    {
        if (RoleManager.Instance.SelfData.Level < guide.needLevel)
        {
            return false;
        }
        if (RoleManager.Instance.SelfData.Level >= guide.expireLevel)
        {
            return false;
        }
        if (!string.IsNullOrEmpty(guide.guideCondition))
        {
            // guideCondition is tested against finished unit ids, taskCondition against tasks that
            // can be taken, and taskFinishCondition against finished tasks.
            JudgmentExpression expression1 = new JudgmentExpression(guide.guideCondition, this.finishGuides);
            if (!expression1.Judgment())
            {
                return false;
            }
        }
        if (!string.IsNullOrEmpty(guide.taskCondition))
        {
            JudgmentExpression expression2 = new JudgmentExpression(guide.taskCondition, Singleton<TaskManager>.Instance.canGetTasks);
            if (!expression2.Judgment())
            {
                return false;
            }
        }
        if (!string.IsNullOrEmpty(guide.taskFinishCondition))
        {
            JudgmentExpression expression3 = new JudgmentExpression(guide.taskFinishCondition, Singleton<TaskManager>.Instance.finishiTasks);
            if (!expression3.Judgment())
            {
                return false;
            }
        }
        if (!string.IsNullOrEmpty(guide.itemCondition))
        {
            ItemJudgmentExpression expression4 = new ItemJudgmentExpression(guide.itemCondition);
            if (!expression4.Judgment())
            {
                return false;
            }
        }
        if (!string.IsNullOrEmpty(guide.itemTypeCondition))
        {
            ItemTypeJudgmentExpression expression5 = new ItemTypeJudgmentExpression(guide.itemTypeCondition);
            if (!expression5.Judgment())
            {
                return false;
            }
        }
        // The content of petCondition is never parsed; any nonempty value just requires at least
        // one pet.
        return (!string.IsNullOrEmpty(guide.petCondition) && (PetManager.Instance.pets.Count == 0)) ? false : true;
    }

    /// <summary>
    /// A forced step opens the mask window. A non-forced step that follows a forced one closes the
    /// mask and any open guide window. isOpenGuideMaskWindow stops the mask from being opened or
    /// closed twice.
    /// </summary>
    private void ActiveGuide()
    {
        if (this.curentGuide.force && !this.isOpenGuideMaskWindow)
        {
            UIManager.OpenWindow("GuideMaskWindow", new object[0]);
            this.isOpenGuideMaskWindow = true;
        }
        else if (!this.curentGuide.force && this.isOpenGuideMaskWindow)
        {
            UIManager.CloseWindow("GuideMaskWindow", true);
            this.isOpenGuideMaskWindow = false;
            if (!string.IsNullOrEmpty(this.openingGuideWindow))
            {
                UIManager.CloseWindow(this.openingGuideWindow, true);
            }
            this.openingGuideWindow = string.Empty;
        }
        bool dirty = false;
        if (!string.IsNullOrEmpty(this.curentGuide.cameraPos))
        {
            CameraControl.Instance.MainCamera.transform.localPosition = Helper.ParseVector3(this.curentGuide.cameraPos);
            dirty = true;
        }
        if (!string.IsNullOrEmpty(this.curentGuide.cameraRot))
        {
            CameraControl.Instance.MainCamera.transform.localRotation = Quaternion.Euler(Helper.ParseVector3(this.curentGuide.cameraRot));
            dirty = true;
        }
        // Buildings are refreshed once if either camera value changed.
        if (dirty)
        {
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Building, MsgAction.MA_Refresh);
        }
        // With finishType 1 the unit is marked finished as soon as its step starts; finishType 2
        // does this in OnGuideNext instead.
        if (this.curentGuide.finishType == 1)
        {
            this.FinishiGuide();
        }
        // triggerType 0 shows the UI one frame later. Any other trigger type waits for a matching
        // OnTriggerWindow message.
        if (this.curentGuide.triggerType == 0)
        {
            Singleton<TimerManager>.Instance.AddFarmeTimer(1, new TimerFinish(this.WaiteTriggerGuide), new object[0]);
        }
    }

    private void WaiteTriggerGuide(params object[] args)
    {
        ShowGuideUI();
    }

    /// <summary>
    /// Maps the step type to a window name. Arrow steps show the weak arrow, and empty steps move
    /// straight on to the next step; both return without touching the recorded window.
    /// </summary>
    private void ShowGuideUI()
    {
        string str = string.Empty;
        switch ((GuideType)this.curentGuide.type)
        {
            case GuideType.GT_Choose:
                str = "GuideStartWindow";
                break;
            case GuideType.GT_Dialog:
                str = "GuideWindow";
                break;
            case GuideType.GT_Finger:
                str = "Guide2Window";
                break;
            case GuideType.GT_Arrow:
                this.ShowWeakGuide();
                return;
            case GuideType.GT_Empty:
                this.OnGuideNext(new object[0]);
                return;
            default:
                Debugger.Log("guide : " + this.curentGuide.id + " 's type is error!");
                break;
        }
        // A different previous window is closed first. The same window stays open and only
        // receives MA_GuideShow with the new step, so consecutive steps of one type reuse a single
        // window.
        if (!this.openingGuideWindow.Equals(str) && !string.IsNullOrEmpty(this.openingGuideWindow))
        {
            UIManager.CloseWindow(this.openingGuideWindow, true);
        }
        if (!string.IsNullOrEmpty(str))
        {
            if (!this.openingGuideWindow.Equals(str))
            {
                UIManager.OpenWindow(str, new object[0]);
            }
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Guide, MsgAction.MA_GuideShow, new object[] { this.curentGuide });
        }
        // For an unknown type str is empty: the previous window has been closed above, and this
        // clears the record.
        this.openingGuideWindow = str;
    }

    /// <summary>
    /// args[0] is the trigger type and args[1] the window or message name. The call is ignored
    /// unless both match the current step's triggerType and triggerParam.
    /// </summary>
    private void OnTriggerWindow(params object[] args)
    {
        if (this.curentGuide == null)
        {
            return;
        }
        GuideTriggerType type = (GuideTriggerType)((int)args[0]);
        if (this.curentGuide.triggerType != ((int)type))
        {
            return;
        }
        string str = string.Empty;
        string str2 = string.Empty;
        switch (type)
        {
            case GuideTriggerType.GTT_OpenWindow:
            case GuideTriggerType.GTT_CloseWindow:
                str = args[1] as string;
                if (!this.curentGuide.triggerParam.Equals(str))
                {
                    return;
                }
                else
                {
                    this.ShowGuideUI();
                    break;
                }
            case GuideTriggerType.GTT_GetServerMsg:
                {
                    str2 = args[1] as string;
                    if (!this.curentGuide.triggerParam.Equals(str2))
                    {
                        return;
                    }
                    // A server-message trigger waits one frame before showing the UI, as
                    // ActiveGuide does, while window triggers above show it at once.
                    Singleton<TimerManager>.Instance.AddFarmeTimer(1, new TimerFinish(this.WaiteTriggerGuide), new object[0]);
                    break;
                }
            default:
                break;
        }
    }

    /// <summary>
    /// A bool argument chooses the branch without rechecking conditions: true goes to nextEx, false
    /// to next. An int argument only sets showNextWeakGuide so that a pending arrow close is
    /// skipped. Any other type is logged and the call is dropped.
    /// </summary>
    private void OnGuideNext(params object[] args)
    {
        if (this.curentGuide == null)
        {
            return;
        }
        bool flag = false;
        bool flag2 = false;
        if ((args != null) && (args.Length > 0))
        {
            if (args[0] is bool)
            {
                flag = true;
                flag2 = (bool)args[0];
            }
            else if (args[0] is int)
            {
                this.showNextWeakGuide = true;
            }
            else
            {
                Debugger.LogError("The parma is error!");
                return;
            }
        }
        if (this.curentGuide.specialOperation != 0)
        {
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Guide, MsgAction.MA_GuideSpecialOperation, new object[] { this.curentGuide.specialOperation });
        }
        if (this.curentGuide.finishType == 2)
        {
            this.FinishiGuide();
        }
        // With no bool and both links set, the step is cleared and both ids are rechecked through
        // OnActiveGuide, so conditions choose the branch. curentGuide has to be null first,
        // otherwise OnActiveGuide would return at once.
        if (!flag && (this.curentGuide.next != 0) && (this.curentGuide.nextEx != 0))
        {
            int num = this.curentGuide.next;
            int num2 = this.curentGuide.nextEx;
            this.curentGuide = null;
            this.OnActiveGuide(new object[] { num, num2 });
        }
        else
        {
            // Otherwise the chosen link is followed without any condition check. A zero link ends
            // the guide; an id that is not configured is logged and also ends it.
            int key = !flag2 ? this.curentGuide.next : this.curentGuide.nextEx;
            if (key != 0)
            {
                if (!this.guideConfigs.ContainsKey(key))
                {
                    Debugger.LogError("can't find guide : " + key);
                    this.curentGuide = null;
                    if (this.weakGuideGo != null)
                    {
                        UnityEngine.Object.DestroyImmediate(this.weakGuideGo);
                    }
                }
                else
                {
                    this.curentGuide = this.guideConfigs[key];
                    this.ActiveGuide();
                }
            }
            else
            {
                this.curentGuide = null;
                if (this.weakGuideGo != null)
                {
                    UnityEngine.Object.DestroyImmediate(this.weakGuideGo);
                }
            }
        }
        // Once no step is current, the mask and any guide window are closed so that no guide UI is
        // left open.
        if (this.curentGuide == null)
        {
            if (this.isOpenGuideMaskWindow)
            {
                UIManager.CloseWindow("GuideMaskWindow", true);
                this.isOpenGuideMaskWindow = false;
            }
            if (!string.IsNullOrEmpty(this.openingGuideWindow))
            {
                UIManager.CloseWindow(this.openingGuideWindow, true);
                this.openingGuideWindow = String.Empty;
            }
        }
    }

    /// <summary>
    /// The close is delayed one frame, so an OnGuideNext with an int argument in the meantime can
    /// set showNextWeakGuide and keep the arrow.
    /// </summary>
    private void OnGuideCloseWeak(params object[] args)
    {
        Singleton<TimerManager>.Instance.AddFarmeTimer(1, new TimerFinish(this.WaitCloseWeakGuide), new object[0]);
    }

    private void WaitCloseWeakGuide(params object[] args)
    {
        if (!this.showNextWeakGuide)
        {
            this.curentGuide = null;
            if (this.weakGuideGo != null)
            {
                UnityEngine.Object.DestroyImmediate(this.weakGuideGo);
            }
        }
        // The flag is cleared in both cases, so it covers a single close request.
        this.showNextWeakGuide = false;
    }

    /// <summary>
    /// Replaces any existing arrow with a new one under the target's parent, offset from the
    /// target's local position by fixPos. For example, a target at (100, 50, 0) with fixPos parsed
    /// to (0, 40) puts the arrow at (100, 90, 0).
    /// </summary>
    private void ShowWeakGuide()
    {
        if (this.curentGuide == null)
        {
            return;
        }
        if (this.weakGuideGo != null)
        {
            UnityEngine.Object.DestroyImmediate(this.weakGuideGo);
        }
        if (!string.IsNullOrEmpty(this.curentGuide.target))
        {
            GameObject go = GameObject.Find(this.curentGuide.target);
            if (go != null)
            {
                this.weakGuideGo = PrefabManager.Instantiate(this.WeakGuidePfb, go.transform.parent);
                Vector3 v = (Vector3)Helper.ParseVector2(this.curentGuide.fixPos);
                this.weakGuideGo.transform.localPosition = go.transform.localPosition + v;
                GuideArrow component = this.weakGuideGo.GetComponent<GuideArrow>();
                component.SetInfo(go, this.curentGuide.content);
            }
            else
            {
                Debugger.LogError("Can't find the target : " + this.curentGuide.target);
            }
        }
        else
        {
            Debugger.LogError("The target of the guide : " + this.curentGuide.id + " is empty!");
        }
    }

    /// <summary>
    /// Takes the current unit out of its pending list, adds it to finishGuides and reports it to
    /// the server. The unit must be a key in guideUnits, which means its steps were added through
    /// AddGuideConfig.
    /// </summary>
    private void FinishiGuide()
    {
        if (guideUnits[this.curentGuide.unit][0].force)
        {
            unfinishForceGuides.Remove(this.curentGuide.unit);
        }
        else
        {
            unfinishOptionGuides.Remove(this.curentGuide.unit);
        }
        finishGuides.Add(this.curentGuide.unit);
        this.UpdateGuideReq(this.curentGuide.unit);
    }

    /// <summary>
    /// Puts the manager back in its starting state: guiding on, no step, no arrow, no recorded
    /// windows, and no config until steps are added again.
    /// </summary>
    private void AppReset(params object[] args)
    {
        openGuide = true;
        curentGuide = null;
        if (weakGuideGo != null)
        {
            UnityEngine.Object.DestroyImmediate(weakGuideGo);
        }
        openingGuideWindow = string.Empty;
        isOpenGuideMaskWindow = false;
        ClearGuideConfig();
    }

    /// <summary>
    /// A window may open when guiding is off, when it has no lock entry, or when its unlocking unit
    /// is the current step's unit. Otherwise it is blocked, with the lock's tip, while that unit is
    /// unfinished and configured and the player is below its first step's expireLevel.
    /// </summary>
    public bool CheckCanOpenWindow(string winName, out string tip)
    {
        tip = null;
        if (!openGuide)
        {
            return true;
        }
        if (Singleton<DataManager>.Instance._lockWindowDatas.ContainsKey(winName))
        {
            LockWindow window = Singleton<DataManager>.Instance._lockWindowDatas.GetUnit(winName, true);
            if (curentGuide != null && window.guideCondition == curentGuide.unit)
            {
                return true;
            }
            // A lock whose unit is already finished or is not configured never blocks the window.
            if (!finishGuides.Contains(window.guideCondition) && guideUnits.ContainsKey(window.guideCondition))
            {
                NoviceGuide guide = guideUnits[window.guideCondition][0];
                if (RoleManager.Instance.SelfData.Level < guide.expireLevel)
                {
                    tip = window.tips;
                    return false;
                }
            }
        }
        return true;
    }

    /// <summary>
    /// When false, OnActiveGuide does nothing and CheckCanOpenWindow allows every window.
    /// </summary>
    private bool openGuide = true;
    private Dictionary<int, NoviceGuide> guideConfigs = new Dictionary<int, NoviceGuide>();
    /// <summary>
    /// Maps a unit id to its steps in the order they were added; index 0 is the unit's first step.
    /// </summary>
    private Dictionary<int, List<NoviceGuide>> guideUnits = new Dictionary<int, List<NoviceGuide>>();
    /// <summary>
    /// Pending unit ids, split by the first step's force flag and sorted ascending by
    /// onGuideInfoRes.
    /// </summary>
    private List<int> unfinishForceGuides = new List<int>();
    private List<int> unfinishOptionGuides = new List<int>();
    private List<int> finishGuides = new List<int>();
    /// <summary>
    /// The step now running; null means no guide is active.
    /// </summary>
    private NoviceGuide curentGuide;
    /// <summary>
    /// Name of the guide window that ShowGuideUI last opened, or empty when there is none.
    /// </summary>
    private string openingGuideWindow = string.Empty;
    private bool isOpenGuideMaskWindow;
    private GameObject weakGuidePfb;
    private GameObject weakGuideGo;
    /// <summary>
    /// Set by OnGuideNext with an int argument; it makes the next delayed arrow close do nothing.
    /// </summary>
    private bool showNextWeakGuide;
}

public class GuideMaskWindow : UIWindow
{
}
