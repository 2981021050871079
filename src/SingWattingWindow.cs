using BELROREN;
using UnityEngine;

/// <summary>
/// The waiting window of a singing room ("SingWaitingWindow"). It remembers whom the present
/// window last sent a present to, so the next present goes to the same player. Opening, it gives
/// the room the seats of its scene (Room._positions, each told its index); its SelectSong button
/// opens the song picker, its Return leaves the room, and a song starting (MH_KSong MA_Start)
/// opens the sing game window anew.
/// </summary>
public class SingWattingWindow : UIWindow
{
    private int presentTargetSn;
    private string presentTargetName;

    protected override void OnInit()
    {
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_KSong, MsgAction.MA_Start, OnSongStart);
    }

    protected override void OnDestroy()
    {
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_KSong, MsgAction.MA_Start, OnSongStart);
    }

    protected override void OnOpen(params object[] pars)
    {
        Room.CurrentRoom.TakeSeats();
        UIEventListener.Get(GetChild("Container/BottomRight/Normal/SelectSong")).onClick = OnSelectSong;
        UIEventListener.Get(GetChild("Container/TopLeft/Return")).onClick = OnReturn;
    }

    private void OnSelectSong(GameObject go)
    {
        UIManager.OpenWindow("SingSelectSongWindow");
    }

    private void OnReturn(GameObject go)
    {
        Room.LeaveRoomReq(null);
    }

    // The window of the song before is made again for this one (its lyric controller reads the song as it wakes), a
    // frame later: the old controller's OnDestroy, at the frame's end, marks every controller's loads as stale.
    private void OnSongStart(params object[] pars)
    {
        if (Room.CurrentRoom == null || Room.CurrentRoom.RoomInfo.roomkind != ROOMKIND.ROOMKIND_KTV)
            return;
        UIManager.CloseWindow("SingGameWindow", true);
        Singleton<TimerManager>.Instance.AddFarmeTimer(1, p => UIManager.OpenWindow("SingGameWindow"));
    }

    public int getPresentTargetSn()
    {
        return presentTargetSn;
    }

    public string getPresentTargetName()
    {
        return presentTargetName;
    }

    public void setPresentTargetSn(int targetSn)
    {
        presentTargetSn = targetSn;
    }

    public void setPresentTargetName(string targetName)
    {
        presentTargetName = targetName;
    }
}
