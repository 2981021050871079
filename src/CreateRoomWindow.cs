// summary:	Implements the create room window class
using BELROREN;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
/////////////////////////////////////////////////////////////////////////////////////////////////////
/// <summary>   Base window for creating a room. </summary>
/////////////////////////////////////////////////////////////////////////////////////////////////////
// 创建房间基类
public class  CreateRoomWindow : UIWindow
{
    /// <summary>   Name of the room. </summary>
    protected UIInput _roomName;
    /// <summary>   The room's password. </summary>
    protected UIInput _roomPwd;
    // 0 普通模式, 1 组队模式, 2 心动模式
    protected int _teamMode;
    /// <summary>   The roomkind. </summary>
    protected ROOMKIND _roomkind;
    /// <summary>   The scene icon. </summary>
    protected UITexture _sceneIcon;
    /// <summary>   Name of the scene. </summary>
    protected UILabel _sceneName;
    /// <summary>   The vip tag. </summary>
    protected GameObject _vipTag;
    /// <summary>   The random tag. </summary>
    protected GameObject _randTag;
    /// <summary>   The wedding tag. </summary>
    protected GameObject _weddingTag;
    /// <summary>   Identifier for the scene. </summary>
    protected int _sceneId;
    /// <summary>   Identifiers of the selectable scenes. </summary>
    protected List<int> _sceneIds = new List<int>();
    /////////////////////////////////////////////////////////////////////////////////////////////////////
    /// <summary>   Executes the initialise action. </summary>
    /////////////////////////////////////////////////////////////////////////////////////////////////////
    protected override void OnInit()
    {
        // Listens for the create-room reply while the window exists. OnDestroy removes the same
        // protocol/handler pair.
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.ROOM_PROTOCOL, BELROREN.PacketID2.ROOM_CREATE, CreateRoomRes);
    }
    /////////////////////////////////////////////////////////////////////////////////////////////////////
    /// <summary>   Executes the destroy action. </summary>
    /////////////////////////////////////////////////////////////////////////////////////////////////////
    protected override void OnDestroy()
    {
        // Unregisters with the identical ids and handler used in OnInit, so the reply handler is
        // not kept after the window is destroyed.
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.ROOM_PROTOCOL, BELROREN.PacketID2.ROOM_CREATE, CreateRoomRes);
    }
    /////////////////////////////////////////////////////////////////////////////////////////////////////
    /// <summary>   Executes the open action. </summary>
    ///
    /// <param name="pars"> A variable-length parameters list containing pars. </param>
    /////////////////////////////////////////////////////////////////////////////////////////////////////
    protected override void OnOpen(params object[] pars)
    {
        // pars[0] is unboxed as int before the enum cast, so callers must pass a boxed int, not a
        // boxed ROOMKIND.
        _roomkind = (ROOMKIND)(int)pars[0];
        _roomName = GetChildComponent<UIInput>("Roomname");
        // The default room name depends on the kind: KTV and SNS each have their own language
        // text, and every other kind uses text 217.
        if (_roomkind == ROOMKIND.ROOMKIND_KTV)
            _roomName.value = Helper.GetLanguage(1161);
        else if (_roomkind == ROOMKIND.ROOMKIND_SNS)
            _roomName.value = Helper.GetLanguage(8041);
        else
            _roomName.value = Helper.GetLanguage(217);
        _roomPwd = GetChildComponent<UIInput>("Password");
        // Resets the mode to normal on every open. Subclasses may change it before confirming.
        _teamMode = 0;
        // Scene widgets and left/right arrows are looked up only for kind 0 or KTV. For any other
        // kind they stay null, so scene-aware subclasses must be opened with one of those kinds.
        if (_roomkind == 0 || _roomkind == ROOMKIND.ROOMKIND_KTV)
        {
            _sceneIcon = GetChildComponent<UITexture>("SelectScene/SceneIcon");
            _sceneName = GetChildComponent<UILabel>("SelectScene/LabelSceneName");
            _randTag = GetChild("SelectScene/RandTag");
            // The random tag is always hidden at open, and nothing in these windows shows it
            // again.
            _randTag.SetActive(false);
            _vipTag = GetChild("SelectScene/VipTag");
            _weddingTag = GetChild("SelectScene/WeddingTag");
            UIEventListener.Get(GetChild("SelectScene/Left")).onClick = OnClickLeft;
            UIEventListener.Get(GetChild("SelectScene/Right")).onClick = OnClickRight;
        }
        UIEventListener.Get(GetChild("Ensure")).onClick = OnClickOK;
        UIEventListener.Get(GetChild("Cancel")).onClick = OnClickCancel;
        // During a forced guide the password field is prefilled with a fixed value.
        if (Singleton<GuideManager>.Instance.IsForceGuiding)
            _roomPwd.value = "987887";
    }
    /// <summary>   Handles the room create response. </summary>
    ///
    /// <param name="ms">   The message stream. </param>
    protected virtual void CreateRoomRes(MemoryStream ms)
    {
        // Any create reply closes the window. The stream content is not read here, so success and
        // failure are handled the same way.
        UIManager.CloseWindow(ConfigData.winName, true);
    }
    /// <summary>   Executes the click ok action. </summary>
    ///
    /// <param name="go">   The go. </param>
    protected virtual void OnClickOK(GameObject go)
    {

        // The name must come back from ValidateText unchanged. If validation alters it, a tip is
        // shown and no request is sent.
        if (_roomName.value != Helper.ValidateText(_roomName.value, false))
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2386), 0.5f, null);
            return;
        }
        CS_PacketRoomCreateReq req = new CS_PacketRoomCreateReq();
        req.id1 = BELROREN.PacketID.ROOM_PROTOCOL;
        req.id2 = BELROREN.PacketID2.ROOM_CREATE;
        req.roomname = _roomName.value;
        req.roomkind = _roomkind;
        req.passwd = _roomPwd.value;
        req.teammode = _teamMode;
        // The subclass hook runs after the common fields are filled, so it can add fields or
        // override them before sending.
        OnSetParams(ref req);
        // The window stays open after sending and is closed only when CreateRoomRes receives the
        // reply.
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }
    /// <summary>   Executes the set parameters action. </summary>
    ///
    /// <param name="req">  [in,out] The request. </param>
    protected virtual void OnSetParams(ref CS_PacketRoomCreateReq req)
    {
    }
    /// <summary>   Executes the set scene identifiers action. </summary>
    ///
    /// <param name="_sceneIds">    [in,out] List of identifiers for the scenes. </param>
    protected virtual void OnSetSceneIds(ref List<int> _sceneIds)
    {
    }
    /////////////////////////////////////////////////////////////////////////////////////////////////////
    /// <summary>   Executes the click cancel action. </summary>
    ///
    /// <param name="go">   The go. </param>
    /////////////////////////////////////////////////////////////////////////////////////////////////////
    // 点击取消
    private void OnClickCancel(GameObject go)
    {
        // 关闭窗口
        UIManager.CloseWindow(ConfigData.winName, true);
    }
    /////////////////////////////////////////////////////////////////////////////////////////////////////
    /// <summary>   Executes the click left action. </summary>
    ///
    /// <param name="go">   The go. </param>
    /////////////////////////////////////////////////////////////////////////////////////////////////////
    // 点击左
    private void OnClickLeft(GameObject go)
    {
        // 场景ID集合
        OnSetSceneIds(ref _sceneIds);
        // 当前索引
        int index = 0;
        // Looks up the current scene's position. If it is not in the list, index stays 0, which
        // makes the step below wrap to the last scene.
        for (int i = 0; i < _sceneIds.Count; i++)
        {
            if (_sceneId == _sceneIds[i])
            {
                index = i;
                break;
            }
        }
        // Wraps backwards. With ids [5,7,9], scene 5 moves to 9 and scene 7 moves to 5. The list
        // must be non-empty or the indexing throws.
        if (index == 0)
        {
            _sceneId = _sceneIds[_sceneIds.Count - 1];
        }
        else
        {
            _sceneId = _sceneIds[index - 1];
        }
        UpdateScenes();
    }
    /////////////////////////////////////////////////////////////////////////////////////////////////////
    /// <summary>   Executes the click right action. </summary>
    ///
    /// <param name="go">   The go. </param>
    /////////////////////////////////////////////////////////////////////////////////////////////////////
    // 点击右
    private void OnClickRight(GameObject go)
    {
        // 场景ID集合
        OnSetSceneIds(ref _sceneIds);
        // The list is refreshed by OnSetSceneIds first, and an id that is not in it is treated as
        // position 0.
        int index = 0;
        for (int i = 0; i < _sceneIds.Count; i++)
        {
            if (_sceneId == _sceneIds[i])
            {
                index = i;
                break;
            }
        }
        // Wraps forwards. With ids [5,7,9], scene 9 moves to 5 and 5 moves to 7. An id not found
        // in the list therefore moves to the second entry.
        if (index == _sceneIds.Count - 1)
        {
            _sceneId = _sceneIds[0];
        }
        else
        {
            _sceneId = _sceneIds[index + 1];
        }
        // Subclasses redraw icon, name and tags for the new scene id; the base version does
        // nothing.
        UpdateScenes();
    }
    /////////////////////////////////////////////////////////////////////////////////////////////////////
    /// <summary>   Executes the update scenes action. </summary>
    /////////////////////////////////////////////////////////////////////////////////////////////////////
    // 更新场景
    protected virtual void UpdateScenes()
    {
    }
}
