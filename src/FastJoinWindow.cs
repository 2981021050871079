/*
 * Lets the player pick one of five match modes and a team mode, sends a fast-join request to the
 * room handler, and then waits up to 60 seconds while resending that request once a second. OnOpen
 * builds the mode toggles from a hidden template and fills the team-mode popup. Both toggle
 * changes and popup changes lead to OnSwitchModles, which combines the two choices into
 * mCurrentType. Confirming hides the selection panel, shows the waiting panel and starts
 * CountDown, which closes the window when time runs out; either cancel button closes the window at
 * once.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using UnityEngine;
using BELROREN;

public class FastJoinWindow : UIWindow
{
    GameObject mSelectRoot;
    UIGrid mGrid;
    GameObject mModlePfb;
    /// <summary>
    /// One toggle per mode, in the same order as m_ModePics; a toggle's list index is the mode
    /// number that is sent to the server.
    /// </summary>
    List<UIToggle> mToggleModles = new List<UIToggle>();

    GameObject mWaiteRoot;
    UILabel mLabelLeftTime;

    /// <summary>
    /// Index of the matched popup entry, 0 to 2; OnSwitchModles multiplies it by 100 and adds it to
    /// the mode index.
    /// </summary>
    protected int _teamMode;
    private UIPopupList popUpList;
    private UISprite _spriteTeamMode;

    int mCurrentType;
    /// <summary>
    /// Seconds left in the wait; OnClickSelectOk sets it to 60 and CountDown decrements it.
    /// </summary>
    int mLeftTime;

    /// <summary>
    /// Sprite names for the five mode toggles, indexed by the value passed to SetModleToggle; the
    /// loop in OnOpen creates exactly this many toggles.
    /// </summary>
    private string[] m_ModePics = { "pic_moshi_0", "pic_kuaisujiaru_moshi1", "pic_kuaisujiaru_moshi0", "pic_kuaisujiaru_moshi2", "pic_kuaisujiaru_moshi4" };

    protected override void OnOpen(params object[] pars)
    {
        mSelectRoot = GetChild("SelectRoot");
        mSelectRoot.SetActive(true);
        mGrid = GetChildComponent<UIGrid>("SelectRoot/Scroll View/Grid");
        mModlePfb = GetChild("SelectRoot/Scroll View/Grid/Toggle");
        // The template stays hidden so that only its five clones show in the grid; each clone is
        // made active after instantiation.
        mModlePfb.SetActive(false);
        for( int i=0; i<5; ++i )
        {
            GameObject go = PrefabManager.Instantiate(mModlePfb, mGrid.transform);
            go.SetActive(true);
            SetModleToggle(go, i);
            UIToggle toggle = go.GetComponent<UIToggle>();
            mToggleModles.Add(toggle);
            EventDelegate.Add(toggle.onChange, OnSwitchModles);
        }
        // Mode 0 starts selected, and mCurrentType is set to 0 directly to match that first
        // toggle.
        mToggleModles[0].value = true;
        mCurrentType = 0;
        mGrid.Reposition();
        UIEventListener.Get(GetChild("SelectRoot/Ensure")).onClick = OnClickSelectOk;
        UIEventListener.Get(GetChild("SelectRoot/Cancel")).onClick = OnClickSelectCancel;

        mWaiteRoot = GetChild("WaiteEnterRoot");
        // The waiting panel stays hidden until OnClickSelectOk shows it.
        mWaiteRoot.SetActive(false);
        mLabelLeftTime = GetChildComponent<UILabel>("WaiteEnterRoot/LabelTime");
        UIEventListener.Get(GetChild("WaiteEnterRoot/Cancel")).onClick = OnClickWaiteCancel;

        _teamMode = 0;
        _spriteTeamMode = GetChildComponent<UISprite>("SelectRoot/TeamMode/SpriteTeamMode");
        popUpList = Helper.GetElement<UIPopupList>(_root, "SelectRoot/TeamMode/Border");
        EventDelegate.Add(popUpList.onChange, OnSelectTeamMode);
        // The popup entries use language ids 8120, 8121 and 8122 in that order; OnSelectTeamMode
        // maps the chosen text back to 0, 1 or 2 by comparing it against the same ids.
        popUpList.items.Add(Helper.GetLanguage(8120));
        popUpList.items.Add(Helper.GetLanguage(8121));
        popUpList.items.Add(Helper.GetLanguage(8122));
    }

    protected override void OnClose()
    {
        base.OnClose();
    }

    void SetModleToggle(GameObject go, int index)
    {
        UISprite tog = Helper.GetElement<UISprite>(go, "Background");
        tog.spriteName = m_ModePics[index];

        GameObject rand = Helper.GetGo(go, "Rand");
        // Only the first toggle shows its Rand child.
        rand.SetActive(index==0);
    }

    void OnClickSelectOk(GameObject go)
    {
        // Sends the first request immediately; CountDown then repeats it every second with the
        // same mCurrentType.
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Room, MsgAction.MA_FastJoin, new object[] { mCurrentType });
        mSelectRoot.SetActive(false);
        mLeftTime = 60;
        mWaiteRoot.SetActive(true);
        // The coroutine runs on the label's MonoBehaviour, so it stops if that label's object is
        // deactivated or destroyed.
        mLabelLeftTime.StartCoroutine(CountDown());
    }

    void OnClickSelectCancel(GameObject go)
    {
        BELROREN.UIManager.CloseWindow(ConfigData.winName, true);
    }

    void OnSwitchModles()
    {
        // The last toggle whose value is true sets the mode index.
        for( int i=0; i<mToggleModles.Count; ++i )
        {
            if( mToggleModles[i].value )
            {
                mCurrentType = i;
            }
        }

        // Example: toggle 1 with team mode 2 gives 1 + 2 * 100 = 201.
        mCurrentType = mCurrentType + _teamMode * 100;
    }

    void OnClickWaiteCancel(GameObject go)
    {
        BELROREN.UIManager.CloseWindow(ConfigData.winName, true);
    }

    IEnumerator CountDown()
    {
        // Each pass shows the remaining count, waits one second, decrements and re-sends. A start
        // of 60 therefore shows 60 down to 1 and sends 60 more requests before the timeout tip.
        while( mLeftTime>0 )
        {
            mLabelLeftTime.text = mLeftTime.ToString();
            yield return new WaitForSeconds(1.0f);
            mLeftTime--;
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Room, MsgAction.MA_FastJoin, new object[] { mCurrentType });
        }
        // Reached only when the countdown hits 0; the wait panel's cancel button closes the window
        // without this tip.
        TopUI.Instance.ShowTip(Helper.GetLanguage( 376), 0.5f);
        BELROREN.UIManager.CloseWindow(ConfigData.winName, true);
    }

    void OnSelectTeamMode()
    {

        // If the popup text matches none of the three entries, _teamMode keeps its previous value.
        for (int i = 0; i < 3; i++)
        {
            if (UIPopupList.current.value.Equals(Helper.GetLanguage(8120 + i)))
            {
                _teamMode = i;
            }
        }

        if (_teamMode == 0)
        {
            _spriteTeamMode.spriteName = "pic_xindong_moshi_putong";
        }
        else if (_teamMode == 1)
        {
            _spriteTeamMode.spriteName = "pic_xindong_moshi_zudui";
        }
        else if (_teamMode == 2)
        {
            _spriteTeamMode.spriteName = "pic_xindong_moshi_xindong";
        }

        // Team mode 2 allows only the first two modes: toggles 2 to 4 are hidden, and if one of
        // them was selected the selection moves to toggle 0.
        if (_teamMode == 2)
        {
            for (int i = 0; i < mToggleModles.Count; i++)
            {
                if (i > 1)
                {
                    mToggleModles[i].gameObject.SetActive(false);
                    if (mToggleModles[i].value)
                    {
                        mToggleModles[0].value = true;
                    }
                }
            }
        }
        else
        {
            for (int i = 0; i < mToggleModles.Count; i++)
            {
                mToggleModles[i].gameObject.SetActive(true);
            }
        }

        // Recomputes mCurrentType so the new team mode's offset applies even when no toggle
        // changed.
        OnSwitchModles();
    }
}
