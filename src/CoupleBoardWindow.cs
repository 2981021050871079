/*
 * Shows a couple as two posed role models with up to two babies, all built from one
 * BELROREN.CoupleInfo. OnOpen reads its arguments, fills both roles through the two RoleData
 * builders, starts the couple idle clips and opens DragRoleBoardWindow, whose drag callback spins
 * the shared Root. Handlers registered in OnInit and removed in OnDestroy let later messages
 * rebuild both roles (CoupleChange) or play a seated pose (ShowBaozuo). OnClose closes the drag
 * window and the couple name board that OnOpen opened.
 */
using System;
using System.Collections.Generic;

using UnityEngine;

using XLua;

class CoupleBoardWindow : UIWindow
{
    GameObject m_Root;
    Role m_Male;
    Role m_Female;
    /// <summary>
    /// Babies created by ShowBabies, kept so ClearBabies can destroy them before new ones are made.
    /// </summary>
    List<Baby> m_Babies;

    /// <summary>
    /// Couple info read by both role builders and ShowBabies; CoupleChange replaces it.
    /// </summary>
    BELROREN.CoupleInfo m_Data;

    UIViewport m_Viewport;
    bool m_showName = true;

    /// <summary>
    /// Set from any open argument that is neither bool nor CoupleInfo; 1 moves the root, and the
    /// value is passed on to the drag window.
    /// </summary>
    int bottomCenter;

    [Hotfix] public CoupleBoardWindow():base() {
        m_Babies = new List<Baby>();
    }

    [Hotfix] protected override void OnInit() {
        // Registered once per window lifetime, not per open, so the handlers stay active across
        // close and reopen until OnDestroy.
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_RoleCamera, MsgAction.MA_Baozuo, this.ShowBaozuo);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_RoleCamera, MsgAction.MA_CoupleChange, this.CoupleChange);
        base.OnInit ();
        return;
    }

    [Hotfix] protected override void OnDestroy() {
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_RoleCamera, MsgAction.MA_Baozuo, this.ShowBaozuo);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_RoleCamera, MsgAction.MA_CoupleChange, this.CoupleChange);
        base.OnDestroy ();
        return;
    }

    [Hotfix] protected override void OnOpen(params object[] pars)
    {
        // Arguments are matched by type, not position: bool, CoupleInfo, and anything else is
        // unboxed as int, so an argument of another type throws; a later argument of the same kind
        // overwrites an earlier one.
        for (int i = 0; i < pars.Length; i++) {
            if (pars[i] is bool)
            {
                this.m_showName = (bool) pars[i];
            } else if (pars[i] is BELROREN.CoupleInfo) {
                this.m_Data = pars[i] as BELROREN.CoupleInfo;
            } else {
                this.bottomCenter = (int) pars[i];
            }
        }

        this.m_showName = false;
        // Without couple info no role is built and neither the drag window nor the name board is
        // opened.
        if (this.m_Data == null)
        {
            Debugger.LogError("CoupleBoardWindow OnOpen Fail:");
            return;
        }
        this.m_Root = this.GetChild("Root");
        this.m_Male = this.GetChildComponent<Role>("Root/Male");
        this.m_Female = this.GetChildComponent<Role>("Root/Female");

        UIViewport viewport = _root.GetComponentInParent<UIViewport>();

        // One controller serves both roles; the m_ and w_ clip prefixes pick the male and female
        // motions within it.
        RuntimeAnimatorController controller = Common.ResourceManager.Load<RuntimeAnimatorController>("Motion/Role/Common/qinglv.controller");

        this.m_Male.SetData(this.GetMaleRoleData(), false, false);
        this.m_Male.ShowName(this.m_showName, true);
        this.m_Male.Controller.SetAnimatorController(controller);
        this.m_Male.PlayAnimation("m_ql_daiji_01", false, 0f, 1f);

        this.m_Female.SetData(this.GetFeMaleRoleData(), false, false);
        this.m_Female.ShowName(this.m_showName, true);
        this.m_Female.Controller.SetAnimatorController(controller);
        this.m_Female.PlayAnimation("w_ql_daiji_01", false, 0f, 1f);
        this.m_Female.RemoveToMuchPart(IndependentPart.Ring);

        // The drag window receives this.OnDrag as its callback, the viewport found above the root,
        // and bottomCenter, which selects its lower-right marker.
        BELROREN.UIManager.OpenWindow("DragRoleBoardWindow", new object[] { new MethodCallback2(this.OnDrag), viewport, this.bottomCenter });
        
        Singleton<LoversTreeMgr>.Instance.OpenCoupleNameBoard(this.m_Data.coupleid, this.m_Data.name);

        if (bottomCenter == 1) {
            _root.transform.localPosition = new Vector3(0, 0.07f, -0.3f);         
        }
        // Babies are built last, under the male role's parent, so they turn with Root when it is
        // dragged.
        this.ShowBabies();
    }

    [Hotfix] protected override void OnClose() {
        BELROREN.UIManager.CloseWindow("DragRoleBoardWindow", true);
        Singleton<LoversTreeMgr>.Instance.CloseCoupleNameBoard();
    }

    /// <summary>
    /// Each drag adds -dir.x degrees to Root's Y angle and ignores dir.y; from Y 30, a drag of (12,
    /// 3) gives Y 18.
    /// </summary>
    [Hotfix] private void OnDrag(object dir) {
        Vector2 dir2 = (Vector2)dir;
        Vector3 e = this.m_Root.transform.localRotation.eulerAngles;
        e += new Vector3(0, -dir2.x, 0);
        this.m_Root.transform.localRotation = Quaternion.Euler(e);
    }

    /// <summary>
    /// Default items fill both DefaultAvatar and Avatar at their Site, worn items then overwrite
    /// Avatar at theirs, and the ring overwrites its Site last, only when ringcode &gt; 0 and the
    /// status is marriage. Unknown codes and items whose Type is not 0 are skipped. Example:
    /// default and worn items both at site 3 leave Avatar[3] as the worn one and DefaultAvatar[3]
    /// as the default.
    /// </summary>
    [Hotfix] private RoleData GetMaleRoleData() {
        RoleData data = new RoleData();
        data.ID = m_Data.malesn;
        data.Gender = (Gender) (byte) m_Data.malegender;
        data.Name = m_Data.malenick;
        for (int i = 0; i < m_Data.maledefaultavatar.Count; i++) {
            Item item = ItemDataManager.Instance.GetItem(m_Data.maledefaultavatar[i]);
            if (item != null && item.Type == 0) {
                data.DefaultAvatar[item.Site] = item.ID;
                data.Avatar[item.Site] = item.ID;
            }
        }
        for (int i = 0; i < m_Data.maleitemcode.Count; i++) {
            Item item = ItemDataManager.Instance.GetItem(m_Data.maleitemcode[i]);
            if (item != null && item.Type == 0) {
                data.Avatar[item.Site] = item.ID;
            }
        }
        if (m_Data.ringcode > 0 && m_Data.couplestatus == BELROREN.COUPLE_STATUS.COUPLE_STATUS_MARRIAGE) {
            Item item = ItemDataManager.Instance.GetItem(m_Data.ringcode);
            if (item != null && item.Type == 0) {
                data.Avatar[item.Site] = item.ID;
            }
        }
        data.PetID = m_Data.malepetid;
        data.mDefaultColor = m_Data.maledefaultskin;
        data.mColor = m_Data.maleskin;
        data.mColorTime = m_Data.maleskindate;
        return data;
    }
    
    /// <summary>
    /// Same steps as GetMaleRoleData with the female fields; ringcode is shared by both partners.
    /// </summary>
    [Hotfix] private RoleData GetFeMaleRoleData() {
        RoleData data = new RoleData();
        data.ID = m_Data.femalesn;
        data.Gender = (Gender) (byte) m_Data.femalegender;
        data.Name = m_Data.femalenick;
        for (int i = 0; i < m_Data.femaledefaultavatar.Count; i++) {
            Item item = ItemDataManager.Instance.GetItem(m_Data.femaledefaultavatar[i]);
            if (item != null && item.Type == 0) {
                data.DefaultAvatar[item.Site] = item.ID;
                data.Avatar[item.Site] = item.ID;
            }
        }
        for (int i = 0; i < m_Data.femaleitemcode.Count; i++) {
            Item item = ItemDataManager.Instance.GetItem(m_Data.femaleitemcode[i]);
            if (item != null && item.Type == 0) {
                data.Avatar[item.Site] = item.ID;
            }
        }
        if (m_Data.ringcode > 0 && m_Data.couplestatus == BELROREN.COUPLE_STATUS.COUPLE_STATUS_MARRIAGE) {
            Item item = ItemDataManager.Instance.GetItem(m_Data.ringcode);
            if (item != null && item.Type == 0) {
                data.Avatar[item.Site] = item.ID;
            }
        }
        data.PetID = m_Data.femalepetid;
        data.mDefaultColor = m_Data.femaledefaultskin;
        data.mColor = m_Data.femaleskin;
        data.mColorTime = m_Data.femaleskindate;
        return data;
    }

    [Hotfix] private void ClearBabies() {
        foreach (Baby it in this.m_Babies) {
            GameObject.Destroy(it.gameObject);
        }
        // A fresh list follows the destroy loop so the destroyed babies are no longer referenced.
        this.m_Babies = new List<Baby>();
    }

    [Hotfix] private void ShowBabies() {
        this.ClearBabies();
        // An empty babyinfo leaves no babies; entries after the second are ignored.
        foreach (BELROREN.BabyInfo it in this.m_Data.babyinfo) {
            Baby baby = Baby.CreateBaby(new BabyData(it), this.m_Male.transform.parent, true);
            this.m_Babies.Add(baby);
            if (this.m_Babies.Count >= 2) { //最多两个
                break;
            }
        }

        //位置调整
        if (this.m_Babies.Count == 2) {
            // Two babies stand 0.15 either side of centre, one stands centred, all at z 0.1; with
            // none nothing is placed.
            this.m_Babies[0].transform.localPosition = new Vector3(-0.15f, 0, 0.1f);
            this.m_Babies[1].transform.localPosition = new Vector3(0.15f, 0, 0.1f);
        } else if (this.m_Babies.Count == 1) {
            this.m_Babies[0].transform.localPosition = new Vector3(0, 0, 0.1f);
        }
    }

    /// <summary>
    /// obj[0] is the part item and obj[1] an animation suffix; the male role puts the item on at
    /// its Site, then both roles loop the prefixed clips, so suffix "abc" plays "m_abc" and
    /// "w_abc".
    /// </summary>
    [Hotfix] private void ShowBaozuo(object[] obj) {
        Item data = obj[0] as Item;
        string animation = (string) obj[1];
        this.m_Male.Data.Gender = Gender.Boy;
        this.m_Male.ChangePart(data.Site, data.ID);

        this.m_Male.PlayAnimation("m_" + animation, true, 0, 1);
        this.m_Female.PlayAnimation("w_" + animation, true, 0, 1);
    }

    /// <summary>
    /// Each role's current controller is read before SetData and set back after it, so the role
    /// keeps the controller it had, such as the couple one from OnOpen; the idle clips then
    /// restart, and the babies are not rebuilt here.
    /// </summary>
    [Hotfix] private void CoupleChange(object[] obj) {
        this.m_Data = obj[0] as BELROREN.CoupleInfo;
        RuntimeAnimatorController male_controller = this.m_Male.Controller.Animator.runtimeAnimatorController;
        this.m_Male.SetData(this.GetMaleRoleData(), false, false);
        this.m_Male.Controller.SetAnimatorController(male_controller);
        this.m_Male.PlayAnimation("m_ql_daiji_01", false, 0f, 1f);

        RuntimeAnimatorController female_controller = this.m_Female.Controller.Animator.runtimeAnimatorController;
        this.m_Female.SetData(this.GetFeMaleRoleData(), false, false);
        this.m_Female.Controller.SetAnimatorController(female_controller);
        this.m_Female.PlayAnimation("w_ql_daiji_01", false, 0f, 1f);
        this.m_Female.RemoveToMuchPart(IndependentPart.Ring);
    }
}
