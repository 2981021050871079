/*
 * Room-search dialog. The confirm button turns the typed room number into an int and hands it to
 * the client message dispatcher as a room search action. An empty field shows a tip instead. The
 * cancel button closes the window. Confirming does not close the window itself.
 */
using BELROREN;
using UnityEngine;
/// <summary>   Window for searching a room by its number. </summary>
// 查找房间
public class SearchRoomWindow : UIWindow
{
    /// <summary>   The room number. </summary>
    UIInput _roomNo;
    /////////////////////////////////////////////////////////////////////////////////////////////////////
    /// <summary>   Executes the open action. </summary>
    ///
    /// <param name="pars"> A variable-length parameters list containing pars. </param>
    /////////////////////////////////////////////////////////////////////////////////////////////////////
    // 打开
    protected override void OnOpen(params object[] pars)
    {
        _roomNo = GetChildComponent<UIInput>("RoomNumber");
        UIEventListener.Get(GetChild("Ensure")).onClick = OnClickOK;
        UIEventListener.Get(GetChild("Cancel")).onClick = OnClickCancel;
    }
    /////////////////////////////////////////////////////////////////////////////////////////////////////
    /// <summary>   Executes the click ok action. </summary>
    ///
    /// <param name="go">   The go. </param>
    /////////////////////////////////////////////////////////////////////////////////////////////////////
    // 点击确定
    private void OnClickOK(GameObject go)
    {
        // The text must parse as an int, because int.Parse is called directly on non-empty input.
        // The dispatch uses the room handle and search action with the parsed number.
        if (!string.IsNullOrEmpty(_roomNo.value))
        {
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Room, MsgAction.MA_SearchRoom, int.Parse(_roomNo.value));

        }
        else
        {
            // An empty field shows a short tip and nothing is dispatched.
            TopUI.Instance.ShowTip(Helper.GetLanguage(294), 0.5f, null);
        }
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
}
