using UnityEngine;

/// <summary>
/// The room master's box to rename the room and set or clear its password; OK sends both
/// (Room.RoomModifyReq) and the room refreshes when the server answers.
/// </summary>
public class ModifyRoomName : UIWindow
{
    private UIInput _name;
    private UIInput _password;

    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);
        _name = GetChildComponent<UIInput>("Mask/Background/InputName");
        _password = GetChildComponent<UIInput>("Mask/Background/InputPassword");
        _name.value = Room.CurrentRoom.RoomInfo.roomname;
        _password.value = Room.CurrentRoom.RoomInfo.passwdstr;
        UIEventListener.Get(GetChild("Mask/Background/OK")).onClick = OnOKClick;
        UIEventListener.Get(GetChild("Mask/Background/Cancel")).onClick = OnCancelClick;
    }

    void OnOKClick(GameObject go)
    {
        if (string.IsNullOrEmpty(_name.value))
        {
            return;
        }
        Room.RoomModifyReq(_name.value, _password.value);
        UIManager.CloseWindow(_configData.winName);
    }

    void OnCancelClick(GameObject go)
    {
        UIManager.CloseWindow(_configData.winName);
    }
}
