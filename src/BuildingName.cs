/*
 * Shows a floating name board for a clickable building in the scene and opens that building's
 * window when it is clicked. Awake loads the board prefab and finds the UI camera; both are
 * static, so only the first instance loads them and every later one reuses them. Awake then
 * creates this building's own board and registers show, hide, refresh and reset handlers with the
 * message dispatcher. OnDestroy removes those same handlers. While the board is shown,
 * UpdateLocation keeps it over the building by mapping the building's position from the main
 * camera into the UI camera.
 */
using UnityEngine;
using System;
using BELROREN;

public class BuildingName : SceneInputReceiver
{
    public string buildingName;
    public GameObject building;
    public UINames action;

    /// <summary>
    /// Owned by this component; created in Awake and destroyed in OnDestroy.
    /// </summary>
    BuildingNameBoard board;

    static GameObject boardPfb = null;
    /// <summary>
    /// Camera that renders the name boards, found once under the "BottomUI" object; UpdateLocation
    /// maps board positions into its space.
    /// </summary>
    static Camera camera;

    void Awake()
    {
        // Without a building there is nothing to track, so no board is created and no handlers are
        // registered.
        if (building == null)
        {
            Debugger.LogError("The building " + buildingName + " has no gameObject!");
            return;
        }

        if (camera == null)
        {
            camera = GameObject.Find("BottomUI").GetComponentInChildren<Camera>();
        }

        if (boardPfb == null)
        {
            boardPfb = Common.ResourceManager.Load<GameObject>(PathManager.Instance.GetUIPrefabPath("Element/NameBoard.prefab"));
        }

        // Every board is parented under the shared NameBoardController rather than under the
        // building.
        GameObject goBuildNameBoard = PrefabManager.Instantiate(boardPfb, NameBoardController.Instance.transform);
        board = goBuildNameBoard.GetComponent<BuildingNameBoard>();


        // isvalid is left at its default of true here; BuildNameReset recomputes it later. The
        // board stays hidden until an MA_Show message arrives.
        board.SetData(buildingName, action);
        board.gameObject.SetActive(false);

        // The MH_Building messages go to every registered building at once, while MH_BuildName
        // refresh re-evaluates whether each window may open.
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Building, MsgAction.MA_Show, ShowName);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Building, MsgAction.MA_Hide, HideName);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Building, MsgAction.MA_Refresh, UpdateLocation);

        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_BuildName, MsgAction.MA_Refresh, BuildNameReset);

    }

    void OnDestroy()
    {
        if (board != null && board.gameObject != null)
        {
            GameObject.Destroy(board.gameObject);
        }

        // These method groups name the same target and method as in Awake, so the delegates
        // compare equal and each registration is removed.
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Building, MsgAction.MA_Show, ShowName);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Building, MsgAction.MA_Hide, HideName);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Building, MsgAction.MA_Refresh, UpdateLocation);

        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_BuildName, MsgAction.MA_Refresh, BuildNameReset);
    }

    /// <summary>
    /// Switches the board between its normal and gray label, based on whether the window may open
    /// right now.
    /// </summary>
    void BuildNameReset(params object[] o)
    {
        board.SetData(buildingName, action, IsValid());
    }

    void ShowName(params object[] pars)
    {
        board.gameObject.SetActive(true);
        // Positions the board at once on show, so it does not appear where it was last placed.
        UpdateLocation(null);
    }

    void HideName(params object[] pars)
    {
        board.gameObject.SetActive(false);
    }

    /// <summary>
    /// If the window may not open, IsValid supplies the tip text shown instead. The couple house is
    /// entered through its own request rather than through UIManager. The click sound plays in both
    /// cases.
    /// </summary>
    public override void _OnClick()
    {
        string tip;
        if (IsValid(out tip))
        {
            if (action == UINames.CoupleHouseWindow)
            {
                CoupleHouse.SendEnterCoupleHouse(true);
            }
            else
            {
                // The window is opened by the enum member's name.
                UIManager.OpenWindow(action.ToString());
            }
        }
        else
        {
            TopUI.Instance.ShowTip(tip, 0.5f, null);
        }

        SoundController.Instance.PlaySoundEffect(2004);
    }

    void UpdateLocation(params object[] pars)
    {
        // Unity's bool conversion is false both for a null board and for a destroyed one.
        if (!board)
        {
            return;
        }

        try
        {
            // Viewport coordinates run from 0 to 1 whatever the camera, so a building at the
            // centre of the main view, (0.5, 0.5), lands at the centre of the UI camera. z is then
            // set to 0 as the distance used by ViewportToWorldPoint.
            Vector3 vec = CameraControl.Instance.MainCamera.WorldToViewportPoint(building.transform.position);
            vec.z = 0;
            vec = camera.ViewportToWorldPoint(vec);
            board.gameObject.transform.position = vec;
        }
        catch (Exception e)
        {
            Debugger.LogError(e);
            // Logs whether the building object still exists, using Unity's bool conversion.
            Debugger.LogError("build type:" + ((bool)building).ToString());
        }
    }

    /// <summary>
    /// Checks run in order: an unopened window always fails; the couple house also needs a nonzero
    /// CoupleID and marriage status. Everything else, including a couple house that passes, is
    /// decided by GuideManager, which may set the tip.
    /// </summary>
    bool IsValid(out string tipstr)
    {
        tipstr = null;

        if (action == UINames.UnopenWindow)
        {
            tipstr = string.Format(Helper.GetLanguage(448), buildingName);
            return false;
        }
        else if (action == UINames.CoupleHouseWindow)
        {
            if (RoleManager.Instance.SelfData.CoupleID == 0)
            {
                tipstr = string.Format(Helper.GetLanguage(8251), buildingName);
                return false;
            }
            else if (RoleManager.Instance.SelfData.CoupleStatus != COUPLE_STATUS.COUPLE_STATUS_MARRIAGE)
            {
                tipstr = string.Format(Helper.GetLanguage(8251), buildingName);
                return false;
            }
        }

        return Singleton<GuideManager>.Instance.CheckCanOpenWindow(action.ToString(), out tipstr);
    }

    /// <summary>
    /// Discards the tip text; used only to choose the board's label state.
    /// </summary>
    bool IsValid()
    {
        string tipstr = null;
        return IsValid(out tipstr);
    }
}
