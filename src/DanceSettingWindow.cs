using BELROREN;
using UnityEngine;

/// <summary>
/// The room master's setting of a dance room, opened by name from the waiting room: each mode button
/// ("Mode/<n>", n the base mode 1 to 4) asks the room for that mode, its team mode kept, and the window closes.
/// </summary>
public class DanceSettingWindow : UIWindow
{
    protected override void OnOpen(params object[] pars)
    {
        for (int mode = 1; mode <= 4; mode++)
        {
            UIEventListener.Get(GetChild("Mode/" + mode)).onClick = OnClickMode;
        }
    }

    private void OnClickMode(GameObject go)
    {
        Room.ChangeModeReq((GAMEMODE)(int.Parse(go.name) + Room.CurrentRoom.RoomInfo.teammode * 100), false);
        UIManager.CloseWindow(ConfigData.winName);
    }
}
