/*
 * Runs the couple-house screen. It shows the current baby's feed, happiness and activity bars and
 * their action buttons, a collapsible bottom-right button bar, and a movement stick for the local
 * player's role, and it turns a tap on a chair or bed into a request for the role to use it.
 * OnInit registers one packet handler and three message handlers that lead into UpdateBaby,
 * UpdateRedDot and UpdateUI, and OnDestroy removes the same four. OnOpen looks up widgets and
 * scene objects by path before it calls those three refresh methods, and they rely on those
 * lookups. Each frame, OnUpdate reads touches through CheckInput and steps the bar's slide
 * animation, which hidestate drives. Each method except the constructor first checks its static
 * Lua delegate and, when that delegate is set, hands off to it and skips the C# body.
 */
using UnityEngine;
using BELROREN;
using System.IO;
using System.Collections.Generic;
using XLua;

/// <summary>
/// A window subclass that overrides the init, open, update, close and destroy hooks. The widget and
/// scene fields below stay null until OnOpen fills them by hierarchy path.
/// </summary>
public class CoupleHouseWindow : UIWindow
{
    /// <summary>
    /// Per-finger class used by CheckInput. TOUCH_UI marks a touch that began on a UI collider
    /// without a TouchCheck component. TOUCH_EMPTY marks a touch that hit nothing or hit a
    /// TouchCheck collider, and only these fingers count as scene gestures. TOUCH_NONE marks a
    /// finger that has lifted.
    /// </summary>
    [Hotfix]
    private enum LocalTouchState 
    {
        TOUCH_NONE,
        TOUCH_UI,
        TOUCH_EMPTY,
    };

    /// <summary>
    /// adoptLayer is shown only when there is no baby and the couple level is below ADOPT_LEVEL.
    /// topRight holds the stat bars and is shown while a baby is selected. topRight1 is shown
    /// instead when babies exist but none is selected.
    /// </summary>
    private GameObject adoptLayer, topRight, topRight1;

    /// <summary>
    /// The bottom-right bar with the adopt, leave and grid buttons. UpdateBabyInfo hides it when
    /// the baby list is empty.
    /// </summary>
    private GameObject BottomRight;

    /// <summary>
    /// Each stat bar's value is the baby's current stat divided by the cap for its level. The label
    /// shows both numbers as current/cap.
    /// </summary>
    private UIProgressBar barBabyFeed;
    private UILabel labelBabyFeed;
    private UIButton btnBabyFeed;
    private UISprite genderFeed; 

    private UIProgressBar barBabyHappy;
    private UILabel labelBabyHappy;
    private UIButton btnBabyPlay;
    private UISprite genderHappy; 

    private UIProgressBar barBabyActivity;
    private UILabel labelBabyActivity;
    /// <summary>
    /// The take-out button shows only while nobody has the baby out. btnCancelOut replaces it while
    /// the local player has the baby out.
    /// </summary>
    private UIButton btnBabyOut;
    private UISprite genderActivity;

    private UIButton btnCancelOut;

    /// <summary>
    /// Each help button opens a message box with its own fixed text id.
    /// </summary>
    private UIButton feedhelp;
    private UIButton happyhelp;
    private UIButton activityhelp;

    /// <summary>
    /// The gender switch is shown only when more than one baby exists. One of the two selected
    /// markers is lit to match the current baby's gender.
    /// </summary>
    private GameObject babySelect;
    private UIButton btnMale;
    private UIButton btnFemale;

    private GameObject spriteMaleSelect;
    private GameObject spriteFemaleSelect;

    //左侧
    private int hidestate = 1;//1显示    -1隐藏    2显示中    -2隐藏中
    /// <summary>
    /// The background behind the grid. The expand animation turns it on and the end of the collapse
    /// turns it off. hidestate moves 1 to -2 to -1 on collapse and -1 to 2 to 1 on expand. OnHide
    /// only starts a change and OnUpdate finishes it.
    /// </summary>
    private GameObject _buttonbg;
    /// <summary>
    /// The grid's cellWidth is animated between 0 and 85 in steps of 10 per frame, which squeezes
    /// or spreads its buttons.
    /// </summary>
    private UIGrid _bottomrightgrid;
    /// <summary>
    /// Flipped horizontally once the bar is fully expanded and left unflipped once it is fully
    /// collapsed.
    /// </summary>
    private UISprite _hidebuttonsprite;

    /// <summary>
    /// Hidden when more than one baby exists, or when the only baby's evol is below 3.
    /// </summary>
    private UIButton adoptBtn;
    private UIButton taskBtn;
    /// <summary>
    /// Lit when a baby task is ready or a task reward is ready.
    /// </summary>
    private GameObject taskDot;
    private UIButton growthBtn;
    /// <summary>
    /// Lit when a baby evolution is ready.
    /// </summary>
    private GameObject growthDot;
    private UIButton shopBtn;
    private UIButton photoBtn;

    /// <summary>
    /// Movement stick for the local player's role. UpdateUI hides it while that role occupies a
    /// room position.
    /// </summary>
    private Stick _controller;

    //房产相关
    private GameObject[] yizi = new GameObject[3];
    /// <summary>
    /// The three chairs are found at yizi/yizi1 to yizi/yizi3 and the bed at bed/bed1 under the
    /// current scene controller. HitTest and UseHouseObj compare objects by identity against these,
    /// and a chair's array index is sent as its slot number.
    /// </summary>
    private GameObject bed;
    /// <summary>
    /// The object that currently carries the highlight material. UnSelectObj restores the normal
    /// material but leaves this field set, so SelectObj overwrites it.
    /// </summary>
    private GameObject m_CurrentHitObj;
    /// <summary>
    /// Both materials are loaded once in OnOpen. Selecting or unselecting an object assigns one of
    /// them to the renderer's material.
    /// </summary>
    private Material _MaterialNormal;
    private Material _MaterialHighLight;
    /// <summary>
    /// Shown only while the local role holds a position, and it sends the role back to POS_NONE.
    /// </summary>
    private UIButton leaveBtn;
    /// <summary>
    /// When the constructor delegate is set, it builds this instance's Lua state table. Every other
    /// delegate receives that table as its first argument. When the delegate is unset, the table
    /// stays null.
    /// </summary>
    public CoupleHouseWindow() 
	{
	    if (_c__Hitfix0_ctor != null) 
        {
            __Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
        }
	}


    /// <summary>
    /// Both the baby-info packet and the refresh-baby message lead to UpdateBaby. The red-dot
    /// message goes to UpdateRedDot and the refresh message goes to UpdateUI. Each registration
    /// here has a matching Unregister in OnDestroy with the same ids and method, so the two lists
    /// must change together.
    /// </summary>
    protected override void OnInit()
    {
        if (__Hitfix0_OnInit != null) { __Hitfix0_OnInit(__Hitfix_xluaStateTable); return; }
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_INFO, OnGetBabyInfo);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Baby, MsgAction.MA_RefreshBaby, UpdateBaby);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Baby, MsgAction.MA_RedDot, UpdateRedDot);
		Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Baby, MsgAction.MA_Refresh, UpdateUI);
	}


    /// <summary>
    /// Undoes the four registrations from OnInit, then closes the feed and play windows if either
    /// is still around.
    /// </summary>
    protected override void OnDestroy()
    {
        if (__Hitfix0_OnDestroy != null) { __Hitfix0_OnDestroy(__Hitfix_xluaStateTable); return; }

        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_INFO, OnGetBabyInfo);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Baby, MsgAction.MA_RefreshBaby, UpdateBaby);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Baby, MsgAction.MA_RedDot, UpdateRedDot);
		Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Baby, MsgAction.MA_Refresh, UpdateUI);

        // Feed and play windows opened from this screen are closed with it. The null checks skip a
        // window that was never opened.
        BabyFeedWindow bfw = UIManager.GetWindow("BabyFeedWindow") as BabyFeedWindow;

        if (bfw != null)
        {
            UIManager.CloseWindow("BabyFeedWindow", true);
        }

        BabyPlayWindow bpw = UIManager.GetWindow("BabyPlayWindow") as BabyPlayWindow;

        if (bpw != null)
        {
            UIManager.CloseWindow("BabyPlayWindow", true);
        }
	}

    /// <summary>
    /// Looks up widgets by path, hides the layers whose visibility the refresh methods decide
    /// later, and wires the button callbacks. It then finds the chairs and bed in the loaded scene.
    /// Only after all of these lookups does it run UpdateBaby, UpdateRedDot and UpdateUI, because
    /// those methods read the fields set here.
    /// </summary>
    protected override void OnOpen(params object[] pars)
    {
        if (__Hitfix0_OnOpen != null) { __Hitfix0_OnOpen(__Hitfix_xluaStateTable, pars); return; }
        TopUI.Instance.Show(TopName.ChatCoupleHouse);

        EventDelegate.Add(GetChildComponent<UIButton>("Container/TopLeft/Return").onClick, OnReturnClicked);

        // All four layers start hidden. UpdateBaby and UpdateBabyInfo turn on whichever layers
        // apply.
        adoptLayer = GetChild("Container/BabyAdopt");
        adoptLayer.SetActive(false);

        BottomRight = GetChild("Container/BottomRight");
        BottomRight.SetActive(false);

        topRight = GetChild("Container/TopRight");
        topRight.SetActive(false);

        topRight1 = GetChild("Container/TopRight1");
        topRight1.SetActive(false);

        barBabyFeed = GetChildComponent<UIProgressBar>("Container/TopRight/BabyFeed/progressBar");
        barBabyHappy = GetChildComponent<UIProgressBar>("Container/TopRight/BabyHappy/progressBar");
        barBabyActivity = GetChildComponent<UIProgressBar>("Container/TopRight/BabyActivity/progressBar");
        labelBabyFeed = GetChildComponent<UILabel>("Container/TopRight/BabyFeed/progressBar/label");
        labelBabyHappy = GetChildComponent<UILabel>("Container/TopRight/BabyHappy/progressBar/label");
        labelBabyActivity = GetChildComponent<UILabel>("Container/TopRight/BabyActivity/progressBar/label");
        genderFeed = GetChildComponent<UISprite>("Container/TopRight/BabyFeed/gender");
        genderHappy = GetChildComponent<UISprite>("Container/TopRight/BabyHappy/gender");
        genderActivity = GetChildComponent<UISprite>("Container/TopRight/BabyActivity/gender");
        btnBabyFeed = GetChildComponent<UIButton>("Container/TopRight/BabyFeed/button");
        btnBabyPlay = GetChildComponent<UIButton>("Container/TopRight/BabyHappy/button");
        btnBabyOut = GetChildComponent<UIButton>("Container/TopRight/BabyActivity/button");
        btnCancelOut = GetChildComponent<UIButton>("Container/TopRight/BabyActivity/buttonCancel");

        EventDelegate.Add(btnBabyFeed.onClick, OnFeedClicked);
        EventDelegate.Add(btnBabyPlay.onClick, OnPlayClicked);
        EventDelegate.Add(btnBabyOut.onClick, OnOutClicked);
        EventDelegate.Add(btnCancelOut.onClick, OnCancelOutClicked);

        feedhelp = GetChildComponent<UIButton>("Container/TopRight/BabyFeed/btnHelp");
        EventDelegate.Add(feedhelp.onClick, OnFeedHelpClicked);

        happyhelp = GetChildComponent<UIButton>("Container/TopRight/BabyHappy/btnHelp");
        EventDelegate.Add(happyhelp.onClick, OnHappyHelpClicked);

        activityhelp = GetChildComponent<UIButton>("Container/TopRight/BabyActivity/btnHelp");
        EventDelegate.Add(activityhelp.onClick, OnActivityHelpClicked);

        babySelect = GetChild("Container/TopRight/babySelect");
        babySelect.SetActive(false);

        btnMale = GetChildComponent<UIButton>("Container/TopRight/babySelect/btnMale");
        EventDelegate.Add(btnMale.onClick, OnBabySelectMale);

        btnFemale = GetChildComponent<UIButton>("Container/TopRight/babySelect/btnFemale");
        EventDelegate.Add(btnFemale.onClick, OnBabySelectFemale);

        spriteMaleSelect = GetChild("Container/TopRight/babySelect/btnMale/selected");
        spriteFemaleSelect = GetChild("Container/TopRight/babySelect/btnFemale/selected");
        spriteMaleSelect.SetActive(false);
        spriteFemaleSelect.SetActive(false);

        //左侧
        _buttonbg = GetChild("Container/BottomRight/Background");

        _bottomrightgrid = GetChildComponent<UIGrid>("Container/BottomRight/Grid");
        _hidebuttonsprite = GetChildComponent<UISprite>("Container/BottomRight/Hide/Sprite");
        // The hide toggle is wired through UIEventListener, so its handler gets the clicked
        // GameObject. OnHide does not use that argument.
        UIEventListener.Get(GetChild("Container/BottomRight/Hide")).onClick = OnHide;

        adoptBtn = GetChildComponent<UIButton>("Container/BottomRight/btnAdopt");
        EventDelegate.Add(adoptBtn.onClick, OnAdoptClicked);

        taskBtn = GetChildComponent<UIButton>("Container/BottomRight/Grid/btnTask");
        EventDelegate.Add(taskBtn.onClick, OnBtnTaskClicked);
        taskDot = GetChild("Container/BottomRight/Grid/btnTask/RedDot");

        growthBtn = GetChildComponent<UIButton>("Container/BottomRight/Grid/btnGrowth");
        EventDelegate.Add(growthBtn.onClick, OnBtnGrowthClicked);
        growthDot = GetChild("Container/BottomRight/Grid/btnGrowth/RedDot");

        photoBtn = GetChildComponent<UIButton>("Container/BottomRight/Grid/TakePhoto");
        EventDelegate.Add(photoBtn.onClick, OnTakePhoto);

        shopBtn = GetChildComponent<UIButton>("Container/BottomRight/Grid/btnShop");
        EventDelegate.Add(shopBtn.onClick, OnBtnShopClicked);

        // The stick is assigned the local player's role in the current house. UpdateBaby assigns
        // it again on each refresh.
        _controller = GetChildComponent<Stick>("Container/Left/Controller");
        _controller.AlwaysShow = true;
        _controller.mRole = CoupleHouse.CurrentHouse.GetRole(RoleManager.Instance.UID);

        // ADOPT_LEVEL from the global config is inserted as format argument 0 into the localized
        // adopt-requirement text.
        int adoptLv = Helper.GetGlobalConfig("ADOPT_LEVEL");
        string adoptinfo = string.Format(Helper.GetLanguage(8253), adoptLv);

        GetChildComponent<UILabel>("Container/BabyAdopt/label").text = adoptinfo;

        // Chair i is found at yizi/yizi{i+1}, so index 0 maps to yizi1 and index 2 maps to yizi3.
        // If any of these paths is missing, FindChild returns null and reading .gameObject throws,
        // so the scene must contain all three chairs and bed1.
        for (int i = 0; i < yizi.Length; i++)
        {
            yizi[i] = SceneManager.Instance.CurrentController.transform.FindChild(string.Format("yizi/yizi{0}", i+1)).gameObject;
        }
        bed = SceneManager.Instance.CurrentController.transform.FindChild("bed/bed1").gameObject;
        _MaterialNormal = Common.ResourceManager.Load<Material>("Texture/Materials/bed.mat");
        _MaterialHighLight = Common.ResourceManager.Load<Material>("Texture/Materials/bed 1.mat");

        // Starts hidden. UpdateUI shows it only while the local role holds a position.
        leaveBtn = GetChildComponent<UIButton>("Container/BottomRight/Leave");
        leaveBtn.gameObject.SetActive(false);
        EventDelegate.Add(leaveBtn.onClick, onBtnLeaveClicked);

        // With no baby, UpdateBaby may open the adopt window right away, before the red dots and
        // stick visibility are set.
        UpdateBaby();
        UpdateRedDot(); //红点
        UpdateUI();

        StartUpdate();
	}


    /// <summary>
    /// Nothing is released here. Handler registrations and the child windows are dealt with in
    /// OnDestroy.
    /// </summary>
    protected override void OnClose()
    {
        if (__Hitfix0_OnClose != null) { __Hitfix0_OnClose(__Hitfix_xluaStateTable); return; }
    }


    /// <summary>
    /// Runs CheckInput every frame, then moves the slide animation on by one step and returns
    /// false. Expanding from 0 takes 9 frames: widths 10 through 80 stay below 85, then 90 is
    /// clamped to 85 and the grid x is snapped to -160. Collapsing from 85 steps through 75, 65 and
    /// so on down to 5, then -5 is clamped to 0 on the ninth frame and x is snapped to -75.
    /// </summary>
    protected override bool OnUpdate(float time)
    {
        if (__Hitfix0_OnUpdate != null) { return __Hitfix0_OnUpdate(__Hitfix_xluaStateTable, time); }

        CheckInput();

        // The background and grid are switched on again while expanding because the end of the
        // collapse switched them off. When the width reaches 85, the state becomes 1, the sprite
        // flips, and the top UI and the top-left and top-right panels are shown again.
        if (hidestate == 2)//左侧栏展开动画
        {
            _buttonbg.SetActive(true);
            _bottomrightgrid.gameObject.SetActive(true);
            if (_bottomrightgrid.cellWidth < 85f)
            {
                _bottomrightgrid.cellWidth += 10f;
                _bottomrightgrid.gameObject.transform.localPosition += new Vector3(-10, 0, 0);
                if (_bottomrightgrid.cellWidth >= 85f)
                {
                    _bottomrightgrid.cellWidth = 85f;
                    _bottomrightgrid.gameObject.transform.localPosition = new Vector3(-160, _bottomrightgrid.gameObject.transform.localPosition.y, _bottomrightgrid.gameObject.transform.localPosition.z); 
                    hidestate = 1;
                    _hidebuttonsprite.flip = UIBasicSprite.Flip.Horizontally;
                    TopUI.Instance.Show(TopName.ChatCoupleHouse);
					GetChild("Container/TopLeft").gameObject.SetActive(true);
					GetChild("Container/TopRight").gameObject.SetActive(true);
                }
            }
            _bottomrightgrid.Reposition();
        }
        else if (hidestate == -2)//左侧栏折叠动画
        {
            if (_bottomrightgrid.cellWidth > 0f)
            {
                _bottomrightgrid.cellWidth -= 10f;
                _bottomrightgrid.gameObject.transform.localPosition += new Vector3(10, 0, 0);
                if (_bottomrightgrid.cellWidth <= 0f)
                {
                    _bottomrightgrid.cellWidth = 0;
                    _bottomrightgrid.gameObject.transform.localPosition = new Vector3(-75, _bottomrightgrid.gameObject.transform.localPosition.y, _bottomrightgrid.gameObject.transform.localPosition.z);
                    hidestate = -1;
                    _hidebuttonsprite.flip = UIBasicSprite.Flip.Nothing;
                    _bottomrightgrid.gameObject.SetActive(false);
                    _buttonbg.SetActive(false);
                    TopUI.Instance.Show();
					GetChild("Container/TopLeft").gameObject.SetActive(false);
					GetChild("Container/TopRight").gameObject.SetActive(false);
                }
                _bottomrightgrid.Reposition();
            }
        }
    



        return false;
    }
    /// <summary>
    /// Keeps a state for each finger in touchStates, keyed by fingerId, and acts only on fingers
    /// marked TOUCH_EMPTY. With no empty finger, it clears gesture state and any highlight. With
    /// exactly one, on its Began frame it raycasts into the scene, and a chair or bed hit is
    /// highlighted and handed to UseHouseObj. With two, it only records the finger distance. Keys
    /// are never removed; they are only reset to TOUCH_NONE.
    /// </summary>
    private void CheckInput()
    {
        if (__Hitfix0_CheckInput != null) { __Hitfix0_CheckInput(__Hitfix_xluaStateTable); return; }
        // Without a current house there is nothing to select or use, so touches are not tracked at
        // all.
        if (CoupleHouse.CurrentHouse == null)
            return;

        // On a frame with no touches nothing runs. A tap highlights the object on Began, and the
        // highlight is cleared on the Ended frame, because that finger drops to TOUCH_NONE and the
        // empty count falls to 0.
        if (Input.touchCount > 0)
        {

            #region 统计触碰
            for (int i = 0; i < Input.touches.Length; i ++)
            {
                Touch t = Input.touches[i];
                // A new finger is classified by a UI raycast. A hit on a collider without
                // TouchCheck counts as UI; a TouchCheck hit or no hit counts as empty scene space.
                if (t.phase == TouchPhase.Began)
                {
                    if (!touchStates.ContainsKey(t.fingerId))
                    {
                        touchStates.Add(t.fingerId, LocalTouchState.TOUCH_NONE);
                    }
                    if (UICamera.Raycast(t.position))
                    {
                        if (UICamera.lastHit.collider.gameObject.GetComponent<TouchCheck>() == null)
                        {
                            touchStates[t.fingerId] = LocalTouchState.TOUCH_UI;
                        }
                        else
                        {
                            
                            touchStates[t.fingerId] = LocalTouchState.TOUCH_EMPTY;
                        }
                    }
                    else
                    {
                        touchStates[t.fingerId] = LocalTouchState.TOUCH_EMPTY;
                    }
                }
                else if (t.phase == TouchPhase.Moved)
                {
                    // A moving finger is classified only if it is unseen or NONE. A finger that
                    // began on UI therefore stays TOUCH_UI while dragging over the scene, and an
                    // empty finger stays empty while dragging over UI.
                    if (!touchStates.ContainsKey(t.fingerId) || touchStates[t.fingerId] == LocalTouchState.TOUCH_NONE)
                    {
                        if (!touchStates.ContainsKey(t.fingerId))
                        {
                            touchStates.Add(t.fingerId, LocalTouchState.TOUCH_NONE);
                        }
                        if (UICamera.Raycast(t.position))
                        {
                            if (UICamera.lastHit.collider.gameObject.GetComponent<TouchCheck>() == null)
                            {
                                touchStates[t.fingerId] = LocalTouchState.TOUCH_UI;
                            }
                            else
                            {
                                touchStates[t.fingerId] = LocalTouchState.TOUCH_EMPTY;
                            }
                        }
                        else
                        {
                            touchStates[t.fingerId] = LocalTouchState.TOUCH_EMPTY;
                        }
                    }
                }
                else if (t.phase == TouchPhase.Ended)
                {
                    // A lifted finger is marked NONE instead of removed, so the entry stays in
                    // place for the next touch that reuses that fingerId.
                    if (!touchStates.ContainsKey(t.fingerId))
                    {
                        touchStates.Add(t.fingerId, LocalTouchState.TOUCH_NONE);
                    }
                    else
                    {
                        touchStates[t.fingerId] = LocalTouchState.TOUCH_NONE;
                    }
                }
            }
            // Counts the empty fingers and keeps the first two such ids in dictionary enumeration
            // order, which need not match the order of Input.touches.
            int emptycount = 0;
            int fingerID0 = -1;
            int fingerID1 = -1;
            foreach (int ID in touchStates.Keys)
            {
                if (touchStates[ID] == LocalTouchState.TOUCH_EMPTY)
                {
                    emptycount++;
                    if (fingerID0 < 0)
                    {
                        fingerID0 = ID;
                    }
                    else if (fingerID0 >= 0 && fingerID1 < 0)
                    {
                        fingerID1 = ID;
                    }
                }
            }
            #endregion
            // No scene finger remains, so the gesture mode and both stored measures go back to
            // their idle values and the highlighted object reverts to its normal material.
            if (emptycount == 0)
            {
                touchstate = TOUCHSTATE.TOUCHSTATE_NONE;
                lasttouchpos = Vector2.zero;
                lastdistance = -1;

                UnSelectObj();
            }
            else if (emptycount == 1 && fingerID0 >= 0)
            {
                //一根手指
                for (int i = 0; i < Input.touches.Length; i ++)
                {
                    Touch t = Input.touches[i];
                    if (t.fingerId == fingerID0)
                    {
                        // Reset here so that a later two-finger gesture does not compare against a
                        // stale distance.
                        lastdistance = -1;
                        if (touchstate == TOUCHSTATE.TOUCHSTATE_ROTATING)
                        {
                            Vector2 rotatedis = t.position - lasttouchpos;

                            lasttouchpos = t.position;
                        }
                        else
                        {
                            // Selection runs only on the Began frame, so holding or dragging one
                            // finger does not trigger UseHouseObj again. SelectObj has already
                            // cleared the old highlight and returns false when HitTest finds no
                            // chair or bed.
                            if (t.phase == TouchPhase.Began)
                            {
                                if (SelectObj(HitTest(t.position)))
                                    UseHouseObj(m_CurrentHitObj);
                            }
                        }
                    }
                }

            }
            else if (emptycount >= 2 && fingerID0 >= 0 && fingerID1 >= 0)
            {
                //两根手指
                Touch t0 = Input.touches[0], t1 = Input.touches[0];

                // Picks out the touches for the two chosen ids. The distance is recorded only when
                // both ids are found.
                for (int i = 0; i < Input.touches.Length; i ++)
                {
                    Touch t = Input.touches[i];
                    if (t.fingerId == fingerID0)
                    {
                        t0 = t;
                    }
                    if (t.fingerId == fingerID1)
                    {
                        t1 = t;
                    }
                }
                if (t0.fingerId == fingerID0 && t1.fingerId == fingerID1)
                {
                    // For example, fingers at (0,0) and (30,40) give a distance of 50, which is
                    // kept in lastdistance for the next frame.
                    float distance = Vector2.Distance(t0.position, t1.position);
                    if (touchstate == TOUCHSTATE.TOUCHSTATE_SCALING)
                    {
                        float dis = distance - lastdistance;

                    }
                    lastdistance = distance;
                }
            }
        }
    }

    /// <summary>
    /// A shown or expanding bar (1 or 2) starts collapsing (-2), and a hidden or collapsing bar (-1
    /// or -2) starts expanding (2). A click during the animation therefore reverses it from the
    /// current width.
    /// </summary>
    private void OnHide(GameObject go)
    {
        if (__Hitfix0_OnHide != null) { __Hitfix0_OnHide(__Hitfix_xluaStateTable, go); return; }
        if (hidestate > 0)
        {
            hidestate = -2;
        }
        else if (hidestate < 0)
        {
            hidestate = 2;
        }
    }

    /// <summary>
    /// Sends a request to leave the house by passing false. The window does not close itself here.
    /// </summary>
    private void OnReturnClicked()
    {
		if (__Hitfix0_OnReturnClicked != null) { __Hitfix0_OnReturnClicked(__Hitfix_xluaStateTable); return; }
		CoupleHouse.SendEnterCoupleHouse(false);
    }

    /// <summary>
    /// Only the first baby in MyBabyInfo is checked. If its evol is below 3, a tip is shown and
    /// adoption is blocked. With no baby, or with an evolved first baby, the adopt window opens.
    /// </summary>
    private void OnAdoptClicked()
    {
        if (__Hitfix0_OnAdoptClicked != null) { __Hitfix0_OnAdoptClicked(__Hitfix_xluaStateTable); return; }
        if (BabyManager.Instance.MyBabyInfo.Count > 0)
        {
            if (BabyManager.Instance.MyBabyInfo[0].evol < 3)
            {
                TopUI.Instance.ShowTip(Helper.GetLanguage(8288));
                return;
            }
        }
        UIManager.OpenWindow("BabyAdoptWindow");
    }

    private void OnBtnTaskClicked()
    {
        if (__Hitfix0_OnBtnTaskClicked != null) { __Hitfix0_OnBtnTaskClicked(__Hitfix_xluaStateTable); return; }
        // The task window, like the growth and shop windows, receives the house's current baby id
        // as its argument.
        UIManager.OpenWindow("BabyTaskWindow", CoupleHouse.CurrentHouse.m_CurrentBabyId);
    }

    private void OnBtnGrowthClicked()
    {
        if (__Hitfix0_OnBtnGrowthClicked != null) { __Hitfix0_OnBtnGrowthClicked(__Hitfix_xluaStateTable); return; }
        UIManager.OpenWindow("BabyGrowthWindow", CoupleHouse.CurrentHouse.m_CurrentBabyId);
    }

    /// <summary>
    /// Hides this window's root and the touch-effect layer's parent, and calls TopUI.Show with no
    /// name, before starting the ScreenSnapshot coroutine by name on GameUpdater with the file name
    /// as its argument. Nothing in this class switches the root back on.
    /// </summary>
    private void OnTakePhoto()
    {
        if (__Hitfix0_OnTakePhoto != null) { __Hitfix0_OnTakePhoto(__Hitfix_xluaStateTable); return; }
        this.Root.SetActive(false);
		TopUI.Instance.Show();
        TopTouchEffect.Instance.transform.parent.gameObject.SetActive(false);
        string filename = "test.jpg";
        GameUpdater.Instance.StartCoroutine("ScreenSnapshot", filename);
    }

    private void OnBtnShopClicked()
    {
        if (__Hitfix0_OnBtnShopClicked != null) { __Hitfix0_OnBtnShopClicked(__Hitfix_xluaStateTable); return; }
        // A BABY_SHOP_OPEN config value of 0 shows a tip instead of opening the shop. Any other
        // value opens it.
        if (Helper.GetGlobalConfig("BABY_SHOP_OPEN") == 0)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(8301));
            return;
        }

        UIManager.OpenWindow("BabyShopWindow", CoupleHouse.CurrentHouse.m_CurrentBabyId);
    }

    private void OnFeedHelpClicked()
    {
        if (__Hitfix0_OnFeedHelpClicked != null) { __Hitfix0_OnFeedHelpClicked(__Hitfix_xluaStateTable); return; }
        UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(8321));
    }

    private void OnHappyHelpClicked()
    {
        if (__Hitfix0_OnHappyHelpClicked != null) { __Hitfix0_OnHappyHelpClicked(__Hitfix_xluaStateTable); return; }
        UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(8322));
    }

    private void OnActivityHelpClicked()
    {
        if (__Hitfix0_OnActivityHelpClicked != null) { __Hitfix0_OnActivityHelpClicked(__Hitfix_xluaStateTable); return; }
        UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(8323));
    }

    /// <summary>
    /// Asks the house to select the male baby, then refreshes the panels. If the current baby is
    /// still not male afterwards, a message box opens. The female handler below mirrors this.
    /// </summary>
    private void OnBabySelectMale()
    {
        if (__Hitfix0_OnBabySelectMale != null) { __Hitfix0_OnBabySelectMale(__Hitfix_xluaStateTable); return; }
        CoupleHouse.CurrentHouse.ChangeSelect(GENDER.GENDER_MALE);
        UpdateBabyInfo();

        if (CoupleHouse.CurrentHouse.CurrentBabyData.gender != GENDER.GENDER_MALE)
        {
            UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(8319));
        }
    }

    private void OnBabySelectFemale()
    {
        if (__Hitfix0_OnBabySelectFemale != null) { __Hitfix0_OnBabySelectFemale(__Hitfix_xluaStateTable); return; }
        CoupleHouse.CurrentHouse.ChangeSelect(GENDER.GENDER_FEMALE);
        UpdateBabyInfo();

        if (CoupleHouse.CurrentHouse.CurrentBabyData.gender != GENDER.GENDER_FEMALE)
        {
            UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(8319));
        }
    }

    /// <summary>
    /// Shared entry for the packet and message refreshes. With no baby, a player below ADOPT_LEVEL
    /// sees the requirement layer and the top UI is hidden; any other player gets the adopt window
    /// opened. With at least one baby, the layer is hidden, the panels are rebuilt and the chat top
    /// UI is shown.
    /// </summary>
    private void UpdateBaby(params object[] pars)
    {
        if (__Hitfix0_UpdateBaby != null) { __Hitfix0_UpdateBaby(__Hitfix_xluaStateTable, pars); return; }
        // The roles come with the first baby (CoupleHouse.UpdateRole), maybe after this window opened: the stick walks the own one.
        if (CoupleHouse.CurrentHouse != null)
        {
            _controller.mRole = CoupleHouse.CurrentHouse.GetRole(RoleManager.Instance.UID);
        }
        if (BabyManager.Instance.MyBabyInfo.Count == 0)
        {
            // Example: with ADOPT_LEVEL 10, CoupleLv 9 shows the requirement layer, while CoupleLv
            // 10 opens BabyAdoptWindow.
            if (RoleManager.Instance.SelfData.CoupleLv < Helper.GetGlobalConfig("ADOPT_LEVEL"))
            {
                adoptLayer.SetActive(true);
                TopUI.Instance.HideAll();
            }
            else
            {
                UIManager.OpenWindow("BabyAdoptWindow");
            }
        }
        else
        {
            adoptLayer.SetActive(false);
            UpdateBabyInfo();
            TopUI.Instance.Show(TopName.ChatCoupleHouse);
        }
    }

    /// <summary>
    /// Rebuilds the panels from the house's current baby. A current id of 0 means no baby is
    /// selected: the stat panel is hidden, and the bottom bar and topRight1 are shown when babies
    /// exist. Otherwise the bars, gender icons, adopt button, gender switch and action buttons are
    /// all set from the selected baby's data.
    /// </summary>
    private void UpdateBabyInfo()
    {
        if (__Hitfix0_UpdateBabyInfo != null) { __Hitfix0_UpdateBabyInfo(__Hitfix_xluaStateTable); return; }
        if (CoupleHouse.CurrentHouse != null && CoupleHouse.CurrentHouse.m_CurrentBabyId != 0)
        {
            BabyData data = CoupleHouse.CurrentHouse.CurrentBabyData;
            BottomRight.SetActive(true);
            topRight.SetActive(true);
            topRight1.SetActive(false);

            // The caps come from the level table row for the baby's level. For example, feed 30
            // with a cap of 120 gives a bar value of 0.25 and the label 30/120. A cap of 0 would
            // make the float division give Infinity or NaN rather than throw.
            BabylevelInfo l = Singleton<DataManager>.Instance._BabyLevelDatas.GetUnit(data.level);

            barBabyFeed.value = (float)data.feed / (float)l.feed;
            labelBabyFeed.text = string.Format("{0}/{1}", data.feed, l.feed);

            barBabyHappy.value = (float)data.happy / (float)l.happy;
            labelBabyHappy.text = string.Format("{0}/{1}", data.happy, l.happy);

            barBabyActivity.value = (float)data.activity / (float)l.activity;
            labelBabyActivity.text = string.Format("{0}/{1}", data.activity, l.activity);

            // Any gender other than male gets the female sprite on all three bars.
            if (data.gender == GENDER.GENDER_MALE)
            {
                genderFeed.spriteName = "pic_child_nan";
                genderHappy.spriteName = "pic_child_nan";
                genderActivity.spriteName = "pic_child_nan";
            }
            else
            {
                genderFeed.spriteName = "pic_child_nv";
                genderHappy.spriteName = "pic_child_nv";
                genderActivity.spriteName = "pic_child_nv";
            }

            // Example: one baby with evol 2 hides the adopt button, one baby with evol 3 shows it,
            // and two babies always hide it.
            if (BabyManager.Instance.MyBabyInfo.Count > 1)
            {
                adoptBtn.gameObject.SetActive(false);
            }
            else if (BabyManager.Instance.MyBabyInfo.Count == 1 && BabyManager.Instance.MyBabyInfo[0].evol < 3)
            {
                adoptBtn.gameObject.SetActive(false);
            }
            else
            {
                adoptBtn.gameObject.SetActive(true);
            }

            if (BabyManager.Instance.MyBabyInfo.Count > 1)
            {
                babySelect.SetActive(true);
                if (CoupleHouse.CurrentHouse.CurrentBabyData.gender == GENDER.GENDER_MALE)
                {
                    spriteMaleSelect.SetActive(true);
                    spriteFemaleSelect.SetActive(false);
                }
                else
                {
                    spriteMaleSelect.SetActive(false);
                    spriteFemaleSelect.SetActive(true);
                }
            }
            else
            {
                babySelect.SetActive(false);
            }

            // usersn holds the uid of whoever has the baby out, and 0 means nobody. For the local
            // uid, feed and play stay visible and out is swapped for cancel. For another uid that
            // has a role in this house, only feed and play are shown. For anyone else, all four
            // buttons are hidden.
            if (data.usersn == 0)
            {
                btnBabyFeed.gameObject.SetActive(true);
                btnBabyPlay.gameObject.SetActive(true);
                btnBabyOut.gameObject.SetActive(true);
                btnCancelOut.gameObject.SetActive(false);
            }
            else if (data.usersn == RoleManager.Instance.UID)
            {
                btnBabyFeed.gameObject.SetActive(true);
                btnBabyPlay.gameObject.SetActive(true);
                btnBabyOut.gameObject.SetActive(false);
                btnCancelOut.gameObject.SetActive(true);
            }
            else if (CoupleHouse.CurrentHouse.GetRole(data.usersn))
            {
                btnBabyFeed.gameObject.SetActive(true);
                btnBabyPlay.gameObject.SetActive(true);
                btnBabyOut.gameObject.SetActive(false);
                btnCancelOut.gameObject.SetActive(false);
            }
            else
            {
                btnBabyFeed.gameObject.SetActive(false);
                btnBabyPlay.gameObject.SetActive(false);
                btnBabyOut.gameObject.SetActive(false);
                btnCancelOut.gameObject.SetActive(false);
            }
        }
        else
        {
            if(BabyManager.Instance.MyBabyInfo.Count > 0)
            {
                BottomRight.SetActive(true);
                topRight1.SetActive(true);
            } else{
                BottomRight.SetActive(false);
            }
            topRight.SetActive(false);
        }
    }

    /// <summary>
    /// Opens the feed window, or re-shows it through showWin if it already exists. It then stops
    /// the current baby, points the special camera at it, and hides every other baby and every role
    /// so only the fed baby is visible. No code in this class shows them again.
    /// </summary>
    private void OnFeedClicked()
    {
        if (__Hitfix0_OnFeedClicked != null) { __Hitfix0_OnFeedClicked(__Hitfix_xluaStateTable); return; }
        BabyFeedWindow bfw = UIManager.GetWindow("BabyFeedWindow") as BabyFeedWindow;

        if (bfw == null)
        {
            UIManager.OpenWindow("BabyFeedWindow");
        }
        else
        {
            bfw.showWin();
        }

        CoupleHouse.CurrentHouse.CurrentBaby.Stop(true);
        CameraControl.Instance.SetSpecialCamera(CoupleHouse.CurrentHouse.CurrentBaby.transform.position);

        foreach (var item in CoupleHouse.CurrentHouse.m_Babies)
        {
            // The truthiness check skips destroyed or missing entries, and the current baby is
            // matched by id so it stays visible.
            if(item && item.babyData.id != CoupleHouse.CurrentHouse.m_CurrentBabyId)
                item.Hide(true);
        }

        foreach (var item in CoupleHouse.CurrentHouse.m_Roles)
        {
            if(item)
                item.Hide(true);
        }
    }
        
    /// <summary>
    /// Unlike the feed handler, this leaves the camera, the baby and the other models untouched.
    /// </summary>
    private void OnPlayClicked()
    {
        if (__Hitfix0_OnPlayClicked != null) { __Hitfix0_OnPlayClicked(__Hitfix_xluaStateTable); return; }
        BabyPlayWindow bpw = UIManager.GetWindow("BabyPlayWindow") as BabyPlayWindow;

        if (bpw == null)
        {
            UIManager.OpenWindow("BabyPlayWindow");
        }
        else
        {
            bpw.showWin();
        }
    }

    /// <summary>
    /// Does nothing when another player already has the baby out. Otherwise it opens a confirmation
    /// whose callback, OnTakeOutConfirmed, sends the request only when confirmed.
    /// </summary>
    private void OnOutClicked()
    {
        if (__Hitfix0_OnOutClicked != null) { __Hitfix0_OnOutClicked(__Hitfix_xluaStateTable); return; }
        if (CoupleHouse.CurrentHouse.CurrentBabyData.usersn != 0 && CoupleHouse.CurrentHouse.CurrentBabyData.usersn != RoleManager.Instance.UID)
            return;

        UIManager.OpenWindow("BabyOutConfirmWindow", new OnBoolChange(OnTakeOutConfirmed));
    }

    /// <summary>
    /// Sends the same request as taking out, with out set to false, for the current baby. The
    /// buttons are not changed here and follow the next UpdateBabyInfo.
    /// </summary>
    private void OnCancelOutClicked()
    {
        if (__Hitfix0_OnCancelOutClicked != null) { __Hitfix0_OnCancelOutClicked(__Hitfix_xluaStateTable); return; }
        CS_PacketBabyOutReq packet = new CS_PacketBabyOutReq();
        packet.id1 = PacketID.SOCIAL_PROTOCOL;
        packet.id2 = PacketID2.SOCIAL_COUPLE_BABY_OUT;
        packet.babyid = CoupleHouse.CurrentHouse.m_CurrentBabyId;
        packet.@out = false;
        Singleton<Client>.Instance._tcpClient.Channel.Send(packet);
    }

    /// <summary>
    /// Does nothing unless the confirmation passes true.
    /// </summary>
    private void OnTakeOutConfirmed(bool b)
    {
        if (__Hitfix0_OnTakeOutConfirmed != null) { __Hitfix0_OnTakeOutConfirmed(__Hitfix_xluaStateTable, b); return; }
        if (b)
        {
            CS_PacketBabyOutReq packet = new CS_PacketBabyOutReq();
            packet.id1 = PacketID.SOCIAL_PROTOCOL;
            packet.id2 = PacketID2.SOCIAL_COUPLE_BABY_OUT;
            packet.babyid = CoupleHouse.CurrentHouse.m_CurrentBabyId;
            packet.@out = true;
            Singleton<Client>.Instance._tcpClient.Channel.Send(packet);
        }
    }

    /// <summary>
    /// The stream is not read. The packet only triggers UpdateBaby, which reads BabyManager and the
    /// current house.
    /// </summary>
    private void OnGetBabyInfo(MemoryStream ms)
    {
        if (__Hitfix0_OnGetBabyInfo != null) { __Hitfix0_OnGetBabyInfo(__Hitfix_xluaStateTable, ms); return; }
        UpdateBaby();
    }

	private void UpdateRedDot(params object[] pars)
	{
		if (__Hitfix0_UpdateRedDot != null) { __Hitfix0_UpdateRedDot(__Hitfix_xluaStateTable, pars); return; }
        // The task dot is lit when either ready flag is set; the growth dot follows the evolution
        // flag alone.
        taskDot.SetActive(BabyManager.Instance.m_BabyTaskReady || BabyManager.Instance.m_BabyTaskRewardReady);
        growthDot.SetActive(BabyManager.Instance.m_BabyEvolutionReady);
	}

	/// <summary>
	/// When the local player's slot holds any position other than POS_NONE, such as a chair or bed
	/// slot, the stick is hidden and the leave button is shown. At POS_NONE the reverse applies.
	/// </summary>
	private void UpdateUI(params object[] pars)
	{
		if (__Hitfix0_UpdateUI != null) { __Hitfix0_UpdateUI(__Hitfix_xluaStateTable, pars); return; }
		if (CoupleHouse.CurrentHouse.GetSlotInfo(RoleManager.Instance.UID).pos != SOCIAL_ROOM_POS.POS_NONE)
		{
			_controller.gameObject.SetActive(false);
			leaveBtn.gameObject.SetActive(true);
		}
		else
		{
			_controller.gameObject.SetActive(true);
			leaveBtn.gameObject.SetActive(false);
		}
	}
	/// <summary>
	/// Passing null to UseHouseObj means leaving the seat: it sends POS_NONE when the role
	/// currently holds a position.
	/// </summary>
	private void onBtnLeaveClicked()
	{
		if (__Hitfix0_onBtnLeaveClicked != null) { __Hitfix0_onBtnLeaveClicked(__Hitfix_xluaStateTable); return; }
		UseHouseObj(null);
	}

	/// <summary>
	/// Casts a ray from the main camera through the screen point and returns the chair or the bed
	/// if that exact object is the hit transform, and null otherwise. A hit on a child collider of
	/// a chair or the bed does not count.
	/// </summary>
	private GameObject HitTest(Vector3 touchpos)
	{
		if (__Hitfix0_HitTest != null) { return __Hitfix0_HitTest(__Hitfix_xluaStateTable, touchpos); }
		GameObject s = null;
		Ray ray = CameraControl.Instance.MainCamera.ScreenPointToRay(touchpos);

		RaycastHit hit;

		if (Physics.Raycast(ray, out hit))
		{
			// Logs the name of whatever was hit, including objects that are neither chair nor bed.
			Debugger.Log(hit.transform.name);
			for (int i = 0; i < yizi.Length; i ++)
			{
				if (hit.transform.gameObject == yizi[i])
				{
					s = yizi[i];
					return s;
				}
			}
			if (hit.transform.gameObject == bed)
			{
				s = bed;
				return s;
			}
		}
		return s;
	}
	/// <summary>
	/// Clears the previous highlight, then stores go. If go is non-null, the highlight material
	/// goes on its MeshRenderer or, failing that, its SkinnedMeshRenderer. Any non-null go returns
	/// true even if it has neither renderer. A null go clears the field and returns false.
	/// </summary>
	private bool SelectObj(GameObject go)
	{
		if (__Hitfix0_SelectObj != null) { return __Hitfix0_SelectObj(__Hitfix_xluaStateTable, go); }
		UnSelectObj();

		m_CurrentHitObj = go;
		if (m_CurrentHitObj)
		{
			MeshRenderer mesh = m_CurrentHitObj.GetComponent<MeshRenderer>();
			if(mesh)
            {
				mesh.material = _MaterialHighLight;
            }
			else
            {
				SkinnedMeshRenderer smesh = m_CurrentHitObj.GetComponent<SkinnedMeshRenderer>();
				if(smesh)
                {
					smesh.material = _MaterialHighLight;
                }
            }
			return true;
		}
		return false;
	}
	
	/// <summary>
	/// Puts the normal material back on the stored object's MeshRenderer, or on its
	/// SkinnedMeshRenderer when there is no MeshRenderer. The field is kept, so repeated calls only
	/// re-apply the normal material.
	/// </summary>
	public void UnSelectObj()
	{
		if (__Hitfix0_UnSelectObj != null) { __Hitfix0_UnSelectObj(__Hitfix_xluaStateTable); return; }
		if (m_CurrentHitObj)
        {
            MeshRenderer mesh = m_CurrentHitObj.GetComponent<MeshRenderer>();
			if(mesh)
            {
				mesh.material = _MaterialNormal;
            }
			else
            {
				SkinnedMeshRenderer smesh = m_CurrentHitObj.GetComponent<SkinnedMeshRenderer>();
				if(smesh)
                {
					smesh.material = _MaterialNormal;
                }
            }
        }
	}
	/// <summary>
	/// While the local role is driving or carrying passengers, a tip is shown and nothing else
	/// happens. A chair sends its array index as the slot, so yizi[2] gives slot 2, and the bed
	/// uses slot 0. A null go stops any walk and, if the role holds a position, sends POS_NONE with
	/// zero position and forward facing. A non-null object that is neither a chair nor the bed does
	/// nothing.
	/// </summary>
	private void UseHouseObj(GameObject go)
	{
		if (__Hitfix0_UseHouseObj != null) { __Hitfix0_UseHouseObj(__Hitfix_xluaStateTable, go); return; }
		Role r = CoupleHouse.CurrentHouse.GetRole(RoleManager.Instance.UID);
		if(r.Data.mDriver != 0 || (r.Data.mPassengers != null && r.Data.mPassengers.Count > 0))
        {
			TopUI.Instance.ShowTip(8414);
			return;
        }
		if (go)
		{
			for (int i = 0; i < yizi.Length; i++)
			{
				if (go == yizi[i])
				{
					r.MoveAndTryToUseObj(go, SOCIAL_ROOM_POS.POS_HOUSE_CHAIR, i, go.transform.position, 1f);
					return;
				}
			}
			if(go == bed)
            {
				r.MoveAndTryToUseObj(go, SOCIAL_ROOM_POS.POS_HOUSE_BED, 0, go.transform.position, 1f);
				return;
            }
		}
		else if (r.player.pos != SOCIAL_ROOM_POS.POS_NONE)
		{
			if (r.isMoving)
			{
				r.EndMoving();
			}
			CoupleHouse.SendCoupleHouseEnterPos(SOCIAL_ROOM_POS.POS_NONE, 0, Vector3.zero, Vector3.forward);
			
		}
	}

    /// <summary>
    /// Gesture state read by CheckInput. A lastdistance of -1 means there is no earlier two-finger
    /// distance to compare against.
    /// </summary>
    private TOUCHSTATE touchstate = TOUCHSTATE.TOUCHSTATE_NONE;
    private Vector2 lasttouchpos = Vector2.zero;
    private float lastdistance = -1;
    /// <summary>
    /// Holds one entry per fingerId ever seen while a house was current. Ended fingers stay in it
    /// as TOUCH_NONE.
    /// </summary>
    private Dictionary<int /* fingerid */, LocalTouchState> touchStates = new Dictionary<int, LocalTouchState>();

    private enum TOUCHSTATE
    {
        TOUCHSTATE_NONE,
        TOUCHSTATE_ROTATING,
        TOUCHSTATE_SCALING,
    }
		/// <summary>
		/// The Lua table made by the constructor delegate. Each method's delegate receives it as
		/// its first argument.
		/// </summary>
		private XLua.LuaTable __Hitfix_xluaStateTable;
		/// <summary>
		/// These delegates are static, so each one is shared by all instances of the window. While
		/// a field is null, the matching C# body runs.
		/// </summary>
		private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor = null;
		private static XLua.__Gen_Hotfix_Delegate49 __Hitfix0_OnInit = null;
		private static XLua.__Gen_Hotfix_Delegate49 __Hitfix0_OnDestroy = null;
		private static XLua.__Gen_Hotfix_Delegate584 __Hitfix0_OnOpen = null;
		private static XLua.__Gen_Hotfix_Delegate49 __Hitfix0_OnClose = null;
		private static XLua.__Gen_Hotfix_Delegate491 __Hitfix0_OnUpdate = null;
		private static XLua.__Gen_Hotfix_Delegate49 __Hitfix0_CheckInput = null;
		private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_OnHide = null;
		private static XLua.__Gen_Hotfix_Delegate49 __Hitfix0_OnReturnClicked = null;
		private static XLua.__Gen_Hotfix_Delegate49 __Hitfix0_OnAdoptClicked = null;
		private static XLua.__Gen_Hotfix_Delegate49 __Hitfix0_OnBtnTaskClicked = null;
		private static XLua.__Gen_Hotfix_Delegate49 __Hitfix0_OnBtnGrowthClicked = null;
		private static XLua.__Gen_Hotfix_Delegate49 __Hitfix0_OnTakePhoto = null;
		private static XLua.__Gen_Hotfix_Delegate49 __Hitfix0_OnBtnShopClicked = null;
		private static XLua.__Gen_Hotfix_Delegate49 __Hitfix0_OnFeedHelpClicked = null;
		private static XLua.__Gen_Hotfix_Delegate49 __Hitfix0_OnHappyHelpClicked = null;
		private static XLua.__Gen_Hotfix_Delegate49 __Hitfix0_OnActivityHelpClicked = null;
		private static XLua.__Gen_Hotfix_Delegate49 __Hitfix0_OnBabySelectMale = null;
		private static XLua.__Gen_Hotfix_Delegate49 __Hitfix0_OnBabySelectFemale = null;
		private static XLua.__Gen_Hotfix_Delegate584 __Hitfix0_UpdateBaby = null;
		private static XLua.__Gen_Hotfix_Delegate49 __Hitfix0_UpdateBabyInfo = null;
		private static XLua.__Gen_Hotfix_Delegate49 __Hitfix0_OnFeedClicked = null;
		private static XLua.__Gen_Hotfix_Delegate49 __Hitfix0_OnPlayClicked = null;
		private static XLua.__Gen_Hotfix_Delegate49 __Hitfix0_OnOutClicked = null;
		private static XLua.__Gen_Hotfix_Delegate49 __Hitfix0_OnCancelOutClicked = null;
		private static XLua.__Gen_Hotfix_Delegate53 __Hitfix0_OnTakeOutConfirmed = null;
		private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_OnGetBabyInfo = null;
		private static XLua.__Gen_Hotfix_Delegate584 __Hitfix0_UpdateRedDot = null;
		private static XLua.__Gen_Hotfix_Delegate584 __Hitfix0_UpdateUI = null;
		private static XLua.__Gen_Hotfix_Delegate49 __Hitfix0_onBtnLeaveClicked = null;
		private static XLua.__Gen_Hotfix_Delegate630 __Hitfix0_HitTest = null;
		private static XLua.__Gen_Hotfix_Delegate75 __Hitfix0_SelectObj = null;
		private static XLua.__Gen_Hotfix_Delegate49 __Hitfix0_UnSelectObj = null;
		private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_UseHouseObj = null;
}
