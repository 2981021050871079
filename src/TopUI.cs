/*
 * Drives the top overlay layer: containers picked by TopName, a tip, a scrolling lamp, the riches
 * panel and a rose button. Awake sets the static Instance, caches the camera and lamp elements,
 * activates every direct child and hooks the rose click. Start then collects every TopUIContainer,
 * including inactive ones, and hides all of them through HideAll. Show and Hide handle the three
 * chat TopName values by opening or closing separate UIManager windows, and pass the remaining
 * names to Show1 or Hide1.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using BELROREN;

public class TopUI : LuaBehaviour
{
    Tip mTip;
    UICamera mCamera;
    TopUIContainer[] mContainers;
    Dictionary<UINames, GameObject> mDialogs;
    GameObject[] mHorseLamp;
    public static int BannerCount;
    public static int BannerId;
    public static int RollTimes;
    public static int BannerType;
    public static int BanerVipLv;
    BoxCollider roseCollider;

    public TopUI()
    {
    }

    public static TopUI Instance
    {
        get;
        private set;
    }

    void Awake()
    {
        Instance = this;
        mDialogs = new Dictionary<UINames, GameObject>();
        mCamera = gameObject.GetComponentInChildren<UICamera>();

        GameObject lamp = Helper.GetGo(gameObject, "TrottingHorseLamp");
        if (lamp != null)
        {
            // mHorseLamp stays null when no TrottingHorseLamp child is found.
            mHorseLamp = lamp.GetComponent<TrottingHorseLamp>().elements;
        }

        foreach (Transform child in transform)
        {
            child.gameObject.SetActive(true);
        }
        var roseGo = Helper.GetGo(gameObject, "Rose");
        // The collider is cached so that setRoseCollider can switch the rose button's clickability
        // later.
        roseCollider = roseGo.GetComponent<BoxCollider>();
        EventDelegate.Add(roseGo.GetComponent<UIButton>().onClick, onRoseBtnClicked);
    }

    void Start()
    {
        mTip = GetComponentInChildren<Tip>();
        mContainers = GetComponentsInChildren<TopUIContainer>(true);
        HideAll();
    }

    void Add(string path)
    {
        GameObject ui = PrefabManager.Load<GameObject>(PathManager.Instance.GetUIPrefabPath(path), gameObject.transform);
    }

    void Show1(params TopName[] windows)
    {
        Array.ForEach(mContainers, container =>
        {
            // A container that is not in the list is hidden, so Show replaces the visible set
            // instead of adding to it.
            container.SetVisible(-1 != Array.IndexOf(windows, container.uiName));
        });
        // The callback hides MusicBox again when it was requested; whether and when it runs is
        // left to GlobalSwitchManager.ExecuteAction with the taiguo key and the Vip item.
        Singleton<GlobalSwitchManager>.Instance.ExecuteAction("taiguo", SwitchItem.Vip, () =>
        {
            if (Array.IndexOf(windows, TopName.MusicBox) != -1)
            {
                Hide(TopName.MusicBox);
            }
        }, false);
    }

    public void Show(params TopName[] windows)
    {
        var removeWindows = windows;
        // If Chat is requested, the small chat board opens and a copy of windows without Chat is
        // built. Otherwise that board is closed, so a Show call also closes every chat board it
        // does not name.
        var index = Array.IndexOf(windows, TopName.Chat);
        if (index != -1)
        {
            removeWindows = Array.FindAll(windows, _t => _t != TopName.Chat);
            UIManager.OpenWindow("SmallChatBoard");
        }
        else
        {
            UIManager.CloseWindow("SmallChatBoard", true);
        }
        index = Array.IndexOf(windows, TopName.Chat2);
        if (index != -1)
        {
            removeWindows = Array.FindAll(windows, _t => _t != TopName.Chat2);
            UIManager.OpenWindow("SmallChatBoardRoom");
        }
        else
        {
            UIManager.CloseWindow("SmallChatBoardRoom", true);
        }
        index = Array.IndexOf(windows, TopName.ChatCoupleHouse);
        if (index != -1)
        {
            removeWindows = Array.FindAll(windows, _t => _t != TopName.ChatCoupleHouse);
            UIManager.OpenWindow("SmallChatBoardCoupleHouse");
        }
        else
        {
            UIManager.CloseWindow("SmallChatBoardCoupleHouse", true);
        }
        Show1(removeWindows);
    }

    public void ShowTip(string message, float duration = 0.5f, MethodCallback1 callback = null)
    {
        mTip.ShowTipMessage(message, duration, callback);
    }
    public void ShowTip(int language, float duration = 0.5f, MethodCallback1 callback = null)
    {
        ShowTip(Helper.GetLanguage(language), duration, callback);
    }

    void Hide1(params TopName[] windows)
    {
        Array.ForEach(mContainers, container =>
        {
            // Unlike Show1, containers that are not named keep their current visibility.
            if (Array.IndexOf(windows, container.uiName) != -1)
            {
                container.SetVisible(false);
            }
        });
    }

    public void Hide(params TopName[] windows)
    {
        var removeWindows = windows;
        var index = Array.IndexOf(windows, TopName.Chat);
        if (index != -1)
        {
            removeWindows = Array.FindAll(windows, _t => _t != TopName.Chat);
            UIManager.CloseWindow("SmallChatBoard", true);
        }
        index = Array.IndexOf(windows, TopName.Chat2);
        if (index != -1)
        {
            removeWindows = Array.FindAll(windows, _t => _t != TopName.Chat2);
            UIManager.CloseWindow("SmallChatBoardRoom", true);
        }
        index = Array.IndexOf(windows, TopName.ChatCoupleHouse);
        if (index != -1)
        {
            removeWindows = Array.FindAll(windows, _t => _t != TopName.ChatCoupleHouse);
            UIManager.CloseWindow("SmallChatBoardCoupleHouse", true);
        }
        Hide1(removeWindows);
    }

    public void HideAll()
    {
        // Calls Hide once per enum value, so it also closes all three chat board windows.
        foreach (TopName name in Enum.GetValues(typeof(TopName)))
        {
            Hide(name);
        }
    }

    public void RemoveAllDialogs()
    {
        // Destroys every tracked dialog before clearing the map, so IsDialogShowing returns false
        // for all names afterward.
        foreach (GameObject d in mDialogs.Values)
        {
            GameObject.Destroy(d);
        }
        mDialogs.Clear();
    }

    public bool IsDialogShowing(UINames name)
    {
        return mDialogs.ContainsKey(name);
    }

    public UICamera Camera
    {
        get { return mCamera; }
    }

    public void HideHorseLamp()
    {
        // Deactivates the lamp elements cached in Awake.
        Array.ForEach(mHorseLamp, element => { element.SetActive(false); });
    }

    public void RefreshRiches()
    {
        // Looks up the riches panel by path on every call and does nothing while it is inactive in
        // the hierarchy.
        Riches riches = Helper.GetGo(gameObject, "Riches/Riches").GetComponent<Riches>();
        if (!riches.gameObject.activeInHierarchy)
        {
            return;
        }
        UILabel goldLabel = riches.goldLabel;
        UILabel diamondLabel = riches.diamondLabel;
        UILabel physicalLabel = riches.physicalLabel;
        goldLabel.text = RoleManager.Instance.SelfData.Gold.ToString();
        diamondLabel.text = RoleManager.Instance.SelfData.Diamond.ToString();
        physicalLabel.text = RoleManager.Instance.SelfData.Tili.ToString();
    }
    public void HideTip()
    {
        mTip.HideTip();
    }

    void onRoseBtnClicked()
    {
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Effect, MsgAction.MA_EffectTopRose);
        // Turns off the rose collider after dispatching the effect message, so the button ignores
        // clicks until setRoseCollider(true) is called.
        setRoseCollider(false);
    }

    public bool setRoseCollider(bool collider)
    {
        roseCollider.enabled = collider;
        // Returns the value it was given, not the collider's previous state.
        return collider;
    }
}
