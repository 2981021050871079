/*
 * Shows a tip with the current room's song name, mode, difficulty and scene, plus the song's
 * remaining time. OnOpen takes a SongInfoItem as its first argument. With one, it fills the fixed
 * labels once and refreshes the time every frame. Without one, it hides the whole window.
 */
using UnityEngine;

using XLua;

public class DanceGameInfoTip : UIWindow
{
    private UILabel _songname;
    private UILabel _songtime;
    private UILabel _dancemode;
    private UILabel _dancediff;
    private UILabel _scenename;

    private SongInfoItem _songitem;
    private uint _totaltime;

    public DanceGameInfoTip()
    {
        
    }

    protected override void OnInit()
    {
        base.OnInit();
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
    }


    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);
        _songname = GetChildComponent<UILabel>("mask/Top/Clip/LabelSongName");
        _songtime = GetChildComponent<UILabel>("mask/Top/LabelBpm");
        _dancemode = GetChildComponent<UILabel>("mask/Top/LabelModeName");
        _dancediff = GetChildComponent<UILabel>("mask/Top/LabelDiff");
        _scenename = GetChildComponent<UILabel>("mask/Top/LabelSceneName");
        // The as cast yields null for a missing or wrong-type argument, and Unity's bool test on
        // the item is then false, so the root is hidden and no update is started.
        _songitem = pars[0] as SongInfoItem;
        if (_songitem)
        {
            StartUpdate();
            _songitem.transform.localPosition = new Vector3(0, 2048);
            setInfo();
            setTime();
        }
        else
        {
            _root.SetActive(false);
        }
    }

    protected override void OnClose()
    {
        base.OnClose();
    }

    protected override bool OnUpdate(float time)
    {
        setTime();
        return false;
    }

    private void setInfo()
    {
        DanceSongData danceSongData = MusicManager.Instance.GetDanceSongData((uint)Room.CurrentRoom.RoomInfo.musicid);
        _songname.text = danceSongData.Name;
        // Only the last two digits of the mode pick the text; e.g. mode 203 reads language entry
        // 383.
        int key = (int)Room.CurrentRoom.RoomInfo.gamemode % 100;
        _dancemode.text = Helper.GetLanguage(key + 380);
        // Difficulty text is language entry 123 plus the room's difficulty value.
        _dancediff.text = Helper.GetLanguage(123 + Room.CurrentRoom.RoomInfo.diff);
        _scenename.text = DataManager.Instance._sceneDatas.GetUnit(Room.CurrentRoom.RoomInfo.stageid, true).name;
        _totaltime = danceSongData.Time;
    }

    private void setTime()
    {
        // Remaining time is the song length minus the item's current time truncated to a whole
        // number; e.g. 180 and 45.7 give 135.
        _songtime.text = Helper.ConvertNumberToTime(_totaltime - (uint)_songitem.mCurrentTime, true);
    }

}
