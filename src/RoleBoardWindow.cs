/*
 * Shows one player role on a board. OnOpen takes the data, fly flag and layout mode from its
 * arguments, dresses the role, starts an idle animation chosen by mount, seat, flight or mode, and
 * opens a drag window whose callback spins the role. Mode 2 uses DragRoleBoard2Window and any
 * other mode DragRoleBoardWindow, and OnClose closes the matching one and resets the root. Mode 1
 * also starts a timer loop cycling random idle clips, and SetLadderIdleAnim lets callers switch to
 * PvP idles.
 */
using System;

using UnityEngine;

using XLua;
using System.IO;

public class RoleBoardWindow : UIWindow
{
    Role m_Role;
    RoleData m_Data;
    bool m_Fly;  

    int bottomCenter;

    /// <summary>
    /// Clips cbDaiji picks from; its Random.Range(0, 3) relies on there being exactly three.
    /// </summary>
    string[] createAnimName;

    [Hotfix] public RoleBoardWindow() :base() {
        createAnimName = new string[]{
            "daiji002",
            "daiji003",
            "daiji004"
        };
    }

    [Hotfix] protected override void OnOpen(params object[] pars)
    {
        // Defaults when no argument overrides them: flying allowed, the player's own data, mode 0.
        m_Fly = true;
        m_Data = RoleManager.Instance.SelfData;
        bottomCenter = 0;

        // Accepted shapes: one bool or one RoleData; RoleData plus a bool or an int; or, with
        // three or more, RoleData, bool and int in that order, where wrong types throw.
        if (pars.Length > 0)
        {
            if (pars.Length == 1)
            {
                if (pars[0] is bool)
                {
                    m_Fly = (bool)pars[0];
                }
                else if (pars[0] is RoleData)
                {
                    m_Data = pars[0] as RoleData;
                }
            }
            else if (pars.Length == 2) {
                m_Data = pars[0] as RoleData;
                if (pars[1] is bool)
                {
                    m_Fly = (bool)pars[1];
                }
                else if (pars[1] is int) 
                {
                    bottomCenter = (int)pars[1];
                }
            } 
            else
            {
                m_Data = pars[0] as RoleData;
                m_Fly = (bool)pars[1];
                bottomCenter = (int)pars[2];
            }
        }
        m_Role = GetChildComponent<Role>("Role");
        
        UIViewport viewport = _root.GetComponentInParent<UIViewport>();

        // The role is handed to RoleManager before being dressed; the seat branches below read
        // RoleManager's Extra.
        RoleManager.Instance.SetExtra(m_Role);
        m_Role.SetData(RoleData.Create(m_Data), false, true);
        m_Role.ShowName(true, true);

        if (bottomCenter == 1)
        {
            
            m_Role.PlayAnimation("Create_daiji001", true, 0f, 1f);
        }
        else
        {
            // Idle precedence: mount idle for rider and mount, then seat idle, then fly when
            // allowed and the data can fly, else daiji001.
            if (m_Role.Mount)
            {
                var unit = Singleton<DataManager>.Instance._mountConfigDatas.GetUnit(m_Role.MountID, true);
                m_Role.PlayAnimation(unit.AnimationIdle, true, 0f, 1f);
                m_Role.Mount.PlayAnimation(unit.MountAnimationIdle, true, 0f, 1f);
            }
            else if (RoleManager.Instance.Extra.Baozuo)
            {
                var unit = Singleton<DataManager>.Instance._mountConfigDatas.GetUnit(RoleManager.Instance.Extra.BaozuoID, true);
                RoleManager.Instance.Extra.PlayAnimation(unit.AnimationIdle, true, 0f, 1f);
            }
            else if (m_Fly && m_Role.Data.CanFly()) //会飞动作
			{
                m_Role.PlayAnimation("fly", true, 0, 1f);
            }
            else
            {
                m_Role.PlayAnimation("daiji001", true, 0f, 1f);
            }
        }

        if (bottomCenter == 2)
        {
            BELROREN.UIManager.OpenWindow("DragRoleBoard2Window", new object[] { new MethodCallback2(OnDrag), viewport });
        }
        else
        {
            BELROREN.UIManager.OpenWindow("DragRoleBoardWindow", new object[] { new MethodCallback2(OnDrag), viewport, bottomCenter });
            if(bottomCenter == 1)
            {
                _root.transform.localPosition = new Vector3(0, 0.07f, -0.3f);          
                // First random idle comes after 3, then cbDaiji reschedules itself every 10.
                Singleton<TimerManager>.Instance.AddTimer(3, cbDaiji, 0);
            }

        }
    }

    [Hotfix] private void cbDaiji(object[] pars) 
    {
        // The loop ends only here, once Root is gone.
        if (Root == null)
        {
            return;
        }
        // Integer Random.Range excludes its maximum, so the index is 0, 1 or 2.
        var animName = createAnimName[UnityEngine.Random.Range(0, 3)];
        m_Role.PlayAnimation(animName, true, 0f, 1f);

        Singleton<TimerManager>.Instance.AddTimer(10, cbDaiji, 0);
    }

    [Hotfix] protected override void OnClose()
    {
        _root.transform.localPosition = new Vector3(0,0,0);

        // Must match the window opened in OnOpen for the same mode.
        if (bottomCenter == 2) {
             BELROREN.UIManager.CloseWindow("DragRoleBoard2Window", true);
        }else
        BELROREN.UIManager.CloseWindow("DragRoleBoardWindow", true);
    }

    [Hotfix] void OnDrag(object dir)
    {
        Vector2 dir2 = (Vector2)dir;
        // Same turn rule as the other boards: from Y 0, a drag of (-20, 5) gives Y 20.
        Vector3 e = m_Role.transform.localRotation.eulerAngles;
        e += new Vector3(0, -dir2.x, 0);
        m_Role.transform.localRotation = Quaternion.Euler(e);
    }

    // 设置大乱斗排行榜待机动作
    [Hotfix] public void SetLadderIdleAnim()
    {
        // The seat is reset first, then mount and seat idles still take precedence; only without
        // them is a PvP controller loaded, the male one for Boy and the female one for any other
        // gender.
        m_Role.ChangeBaozuo(0);
        if (RoleManager.Instance.Extra.Mount)
        {
            var unit = Singleton<DataManager>.Instance._mountConfigDatas.GetUnit(RoleManager.Instance.Extra.MountID, true);
            RoleManager.Instance.Extra.PlayAnimation(unit.AnimationIdle, true, 0f, 1f);
            RoleManager.Instance.Extra.Mount.PlayAnimation(unit.MountAnimationIdle, true, 0f, 1f);
        }
        else if (RoleManager.Instance.Extra.Baozuo)
        {
            var unit = Singleton<DataManager>.Instance._mountConfigDatas.GetUnit(RoleManager.Instance.Extra.BaozuoID, true);
            RoleManager.Instance.Extra.PlayAnimation(unit.AnimationIdle, true, 0f, 1f);
        }
        else if (m_Data.Gender == Gender.Boy)
        {
            RuntimeAnimatorController controller = Common.ResourceManager.Load<RuntimeAnimatorController>("Motion/Role/Common/man_pvp.controller");
            m_Role.Controller.SetAnimatorController(controller);
        }
        else
        {
            RuntimeAnimatorController controller = Common.ResourceManager.Load<RuntimeAnimatorController>("Motion/Role/Common/woman_pvp.controller");
            m_Role.Controller.SetAnimatorController(controller);
        }
    }
}
