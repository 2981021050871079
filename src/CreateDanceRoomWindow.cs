/*
 * Dance-room variant of the create-room window. It offers a team-mode dropdown and lets the player
 * cycle through the waiting-room scene table. On open it fills the popup with the modes that
 * global config enables and copies every waiting-room id into the shared scene list, which the
 * base left/right buttons then cycle through. On confirm it checks the chosen scene's
 * jurisdiction: values 1–98 require that VIP level, and values of 100 or more require
 * wedding-scene access. Only then does it let the base send the create request, with the scene and
 * team mode added.
 */
using BELROREN;
using System.Collections.Generic;
using UnityEngine;
public class CreateDanceRoomWindow : CreateRoomWindow
{
    // 队伍模式弹出框
    UIPopupList popUpList;
    // 队伍模式图标
    private UISprite _spriteTeamMode;
    // 打开窗口
    protected override void OnOpen(params object[] pars)
    {
        // 基础方法
        base.OnOpen(pars);
        // 队伍模式
        _spriteTeamMode = GetChildComponent<UISprite>("TeamMode/SpriteTeamMode");
        // 队伍模式弹出子窗口
        popUpList = Helper.GetElement<UIPopupList>(_root, "TeamMode/Border");
        // The handler maps the selected text back to a mode index, so the items must use the exact
        // same language strings (8120–8122) that OnSelectTeamMode compares against.
        EventDelegate.Add(popUpList.onChange, OnSelectTeamMode);
        popUpList.items.Add(Helper.GetLanguage(8120));
        // The normal mode is always offered. Team mode and cardiac mode are added only when their
        // global config flag is exactly 1, so a disabled mode can never be selected.
        if (Helper.GetGlobalConfig("TEAM_MODE_OPEN") == 1)
            popUpList.items.Add(Helper.GetLanguage(8121));
        if (Helper.GetGlobalConfig("CARDIAC_MODE_OPEN") == 1)
            popUpList.items.Add(Helper.GetLanguage(8122));
        // 场景ID
        var sceneWaitingList = new List<SceneWaiting>(Singleton<DataManager>.Instance._sceneWaitingRooms.GetUnits().Values);
        // Appends every waiting-room id in dictionary order. The first id becomes the initial
        // scene, so the table must hold at least one entry or indexing [0] throws.
        foreach (var data in sceneWaitingList)
        {
            _sceneIds.Add(data.id);
        }
        _sceneId = _sceneIds[0];
        // UpdateScenes writes to the scene widgets, which the base looks up only when the room
        // kind is 0 or KTV, so this window must be opened with one of those kinds.
        UpdateScenes();
    }
    // 房间点击确认按钮
    protected override void OnClickOK(GameObject go)
    {
        SceneWaiting data = Singleton<DataManager>.Instance._sceneWaitingRooms.GetUnit(_sceneId, true);
        // A jurisdiction of 1–98 is treated as a required VIP level. For example, a value of 3
        // with the player at VIP 1 opens a confirm box, and "yes" closes this window and opens the
        // recharge window. A value of 99 passes neither branch and goes straight to the base send.
        if (data.jurisdiction > 0 && data.jurisdiction < 99 && RoleManager.Instance.SelfData.VIPLevel < data.jurisdiction)
            UIManager.OpenWindow("MessageBoxWindow", new object[] { string.Format(Helper.GetLanguage(371), data.jurisdiction), new OnBoolChange((isYes) =>
            {
                if (isYes)
                {
                    UIManager.CloseWindow(ConfigData.winName, true);
                    UIManager.OpenWindow("RechargeWindow", new object[] { 2 });
                }
            })});
        else if (data.jurisdiction >= 100 && !RoleManager.Instance.SelfData.CanUseWeddingScene(_sceneId))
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
            base.OnClickOK(go);
        }
    }
    // 添加场景信息
    protected override void OnSetParams(ref CS_PacketRoomCreateReq req)
    {
        // stage is fixed at 1, the chosen scene id goes in wutai, and randstage is always true for
        // dance rooms.
        req.stage = 1;
        req.wutai = _sceneId;
        req.randstage = true;
    }
    // 添加场景Ids
    protected override void OnSetSceneIds(ref List<int> _sceneIds)
    {
        // The base passes its own _sceneIds by ref, so this keeps the list built in OnOpen
        // unchanged for the left/right cycling.
        _sceneIds = this._sceneIds;
    }
    // 更新场景
    protected override void UpdateScenes()
    {
        SceneWaiting dataInfo = Singleton<DataManager>.Instance._sceneWaitingRooms.GetUnit(_sceneId, true);
        _sceneIcon.mainTexture = Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ScenePreview/" + dataInfo.thumbnail + ".png"));
        _sceneName.text = dataInfo.name;
        // The VIP tag shows for jurisdiction 1–99 and the wedding tag for 100 or more; a scene
        // with 0 shows neither.
        _vipTag.SetActive(dataInfo.jurisdiction > 0 && dataInfo.jurisdiction < 100);
        _weddingTag.SetActive(dataInfo.jurisdiction >= 100);
    }
    // 队伍模式选择回调
    private void OnSelectTeamMode()
    {
        // Finds which of the three language strings matches the popup text and stores its index,
        // which the base copies into req.teammode. If nothing matches, the previous _teamMode is
        // kept.
        for (int i = 0; i < 3; i++)
        {
            if (UIPopupList.current.value.Equals(Helper.GetLanguage(8120 + i)))
            {
                _teamMode = i;
            }
        }
        if (_teamMode == 0)
            _spriteTeamMode.spriteName = "pic_xindong_moshi_putong";
        else if (_teamMode == 1)
            _spriteTeamMode.spriteName = "pic_xindong_moshi_zudui";
        else if (_teamMode == 2)
            _spriteTeamMode.spriteName = "pic_xindong_moshi_xindong";
    }
}
