// 创建演唱房间界面

using BELROREN;
using System.Collections.Generic;
using UnityEngine;
/////////////////////////////////////////////////////////////////////////////////////////////////////
/// <summary>   Window for creating a karaoke room. </summary>
/////////////////////////////////////////////////////////////////////////////////////////////////////
public class CreateKTVRoomWindow : CreateRoomWindow
{
    /// <summary>   The normal room. </summary>
    private UIToggle _normalRoom;
    /// <summary>   The vip room. </summary>
    private UIToggle _vipRoom;
    /// <summary>   The pepole number. </summary>
    private UILabel _pepoleNum;
    /// <summary>   true to is random. </summary>
    private bool _isRand;
    /// <summary>   Name of the normal room identifiers. </summary>
    List<int> _normalRoomIds = new List<int>();
    /// <summary>   Name of the vip room identifiers. </summary>
    List<int> _vipRoomIds = new List<int>();
    /////////////////////////////////////////////////////////////////////////////////////////////////////
    /// <summary>   Executes the open action. </summary>
    ///
    /// <param name="pars"> A variable-length parameters list containing pars. </param>
    /////////////////////////////////////////////////////////////////////////////////////////////////////
    protected override void OnOpen(params object[] pars)
    {
        // The base call must run first, because it looks up the scene widgets (room kind 0 or KTV)
        // that UpdateScenes below relies on.
        base.OnOpen(pars);
        _normalRoom = GetChildComponent<UIToggle>("ToggleNormal");
        _vipRoom = GetChildComponent<UIToggle>("ToggleVIP");
        _pepoleNum = GetChildComponent<UILabel>("SelectScene/LabelPepole");
        // The same handler is registered on both toggles, so it runs whenever either toggle
        // changes. It resets the scene to the first id of whichever list is now active.
        EventDelegate.Add(_normalRoom.onChange, OnSwitchToggle);
        EventDelegate.Add(_vipRoom.onChange, OnSwitchToggle);
        // 房间场景
        var scendInfoList = new List<SceneInfo>(Singleton<DataManager>.Instance._sceneDatas.GetUnits().Values);
        foreach (var data in scendInfoList)
        {
            // 过滤掉动感房间
            if (data.jurisdiction == 200)
                continue;
            // Scenes are split on jurisdiction % 100. For example, 3 and 103 go to the VIP list,
            // while 0 and 100 go to the normal list. Jurisdiction 200 was already skipped above.
            if (data.jurisdiction % 100 > 0)
                _vipRoomIds.Add(data.id);
            else
                _normalRoomIds.Add(data.id);
        }
        // Players with any VIP level start on the VIP toggle; everyone else keeps the prefab's
        // default toggle state.
        if (RoleManager.Instance.SelfData.VIPLevel > 0)
        {
            _normalRoom.value = false;
            _vipRoom.value = true;
        }
        // Picks the first scene of the list matching the toggle, so that list must be non-empty.
        _sceneId = _normalRoom.value ? _normalRoomIds[0] : _vipRoomIds[0];
        UpdateScenes();
    }
    /////////////////////////////////////////////////////////////////////////////////////////////////////
    /// <summary>   Executes the set parameters action. </summary>
    ///
    /// <param name="req">  [in,out] The request. </param>
    /////////////////////////////////////////////////////////////////////////////////////////////////////
    protected override void OnSetParams(ref CS_PacketRoomCreateReq req)
    {
        // Besides the scene id in stage, the request is always a karaoke game mode, and bigktv is
        // set when the VIP toggle is on.
        req.randstage = _isRand;
        req.stage = _sceneId;
        req.gamemode = GAMEMODE.SINGLE_GAMEMODE_KSONG;
        req.bigktv = _vipRoom.value;
    }
    /////////////////////////////////////////////////////////////////////////////////////////////////////
    /// <summary>   Executes the set scene identifiers action. </summary>
    ///
    /// <param name="_sceneIds">    [in,out] List of identifiers for the scenes. </param>
    /////////////////////////////////////////////////////////////////////////////////////////////////////
    protected override void OnSetSceneIds(ref List<int> _sceneIds)
    {
        // 场景ID
        _sceneIds = _normalRoom.value ? _normalRoomIds : _vipRoomIds;
    }
    /////////////////////////////////////////////////////////////////////////////////////////////////////
    /// <summary>   Updates the scenes. </summary>
    /////////////////////////////////////////////////////////////////////////////////////////////////////
    protected override void UpdateScenes()
    {
        var dataInfo = Singleton<DataManager>.Instance._sceneDatas.GetUnit(_sceneId, true);
        _sceneIcon.mainTexture = Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ScenePreview/" + dataInfo.thumbnail + ".png"));
        _sceneName.text = dataInfo.name;
        _vipTag.SetActive(dataInfo.jurisdiction > 0 && dataInfo.jurisdiction < 100);
        _weddingTag.SetActive(dataInfo.jurisdiction >= 100);
        // Reduces jurisdiction to its VIP part (103 becomes 3). The VIP row used is the higher of
        // that part and the player's own level: a scene needing 3 with a VIP 5 player reads level
        // 5, and with a VIP 1 player reads level 3.
        int jurisdiction = dataInfo.jurisdiction % 100;
        int level = jurisdiction <= RoleManager.Instance.SelfData.VIPLevel ? RoleManager.Instance.SelfData.VIPLevel : jurisdiction;
        VipLevelInfo viploveldata = Singleton<DataManager>.Instance._vipInfoDatas.GetUnit(level, true);
        // Scenes with no VIP part (jurisdiction % 100 of 0) always use tier 0. Other scenes use
        // the vipsingscene value from the chosen VIP row.
        var jur = dataInfo.jurisdiction % 100 <= 0 ? 0 : viploveldata.vipsingscene;
        int num = 0;
        // Tiers 0, 1 and 2 map to the ROOM_VIP_0/1/2 config counts. Any other tier leaves num at 0
        // in the displayed people text.
        if (jur == 0)
            num = Helper.GetGlobalConfig("ROOM_VIP_0");
        else if (jur == 1)
            num = Helper.GetGlobalConfig("ROOM_VIP_1");
        else if (jur == 2)
            num = Helper.GetGlobalConfig("ROOM_VIP_2");
        _pepoleNum.text = string.Format(Helper.GetLanguage(468), num);
    }
    /////////////////////////////////////////////////////////////////////////////////////////////////////
    /// <summary>   Executes the switch toggle action. </summary>
    /////////////////////////////////////////////////////////////////////////////////////////////////////
    private void OnSwitchToggle()
    {
        // Always jumps back to the first scene of the newly active list instead of keeping the
        // previous selection.
        _sceneId = _normalRoom.value ? _normalRoomIds[0] : _vipRoomIds[0];
        UpdateScenes();
    }
    /////////////////////////////////////////////////////////////////////////////////////////////////////
    /// <summary>   Executes the click ok action. </summary>
    ///
    /// <param name="go">   The go. </param>
    /////////////////////////////////////////////////////////////////////////////////////////////////////
    protected override void OnClickOK(GameObject go)
    {
        var dataInfo = Singleton<DataManager>.Instance._sceneDatas.GetUnit(_sceneId, true);
        // The VIP-level prompt applies only when the VIP toggle is on. On the normal toggle, a
        // scene with jurisdiction 1–98 skips this check.
        if (_vipRoom.value && dataInfo.jurisdiction > 0 && dataInfo.jurisdiction < 99 && RoleManager.Instance.SelfData.VIPLevel < dataInfo.jurisdiction)
            UIManager.OpenWindow("MessageBoxWindow", new object[] { string.Format(Helper.GetLanguage(371), dataInfo.jurisdiction), new OnBoolChange((isYes) =>
            {
                if (isYes)
                {
                    UIManager.CloseWindow(ConfigData.winName, true);
                    UIManager.OpenWindow("RechargeWindow", new object[] { 2 });
                }
            })});
        else if (dataInfo.jurisdiction >= 100 && !RoleManager.Instance.SelfData.CanUseWeddingScene(_sceneId))
        {
            switch (_sceneId)
            {
                case 101:
                    TopUI.Instance.ShowTip(Helper.GetLanguage(415), 0.5f, null);
                    break;
                case 102:
                    TopUI.Instance.ShowTip(Helper.GetLanguage(416), 0.5f, null);
                    break;
            }
        }
        else
        {
            // All checks passed, so the base validates the room name and sends the create request.
            base.OnClickOK(go);
        }
    }
}
