using System.Collections.Generic;
using BELROREN;
using UnityEngine;

/// <summary>
/// The room master's setting of a dance room, opened by name from the waiting room: each mode button
/// ("Mode/<n>", n the base mode 1 to 4) asks the room for that mode, its team mode kept, and a song of that mode
/// when the room's song has no chart in it; the window closes.
/// The song list ("Songs/Grid", a DanceSongItem row a dance song of the room's mode, the random row first) and the
/// scenes ("Scenes/Grid/<id>", the stages open to everyone, and "Random") ask the room for the song or the stage.
/// </summary>
public class DanceSettingWindow : UIWindow
{
    private GameObject _songItem;
    private GameObject _sceneItem;
    private readonly List<DanceSongItem> _songItems = new List<DanceSongItem>();
    private readonly HashSet<int> _scenes = new HashSet<int>();

    protected override void OnOpen(params object[] pars)
    {
        for (int m = 1; m <= 4; m++)
        {
            UIEventListener.Get(GetChild("Mode/" + m)).onClick = OnClickMode;
        }
        if (_songItem == null)
        {
            _songItem = GetChild("Songs/Grid/SongItem");
            _songItem.SetActive(false);
            _sceneItem = GetChild("Scenes/Grid/SceneItem");
            _sceneItem.SetActive(false);
            UIEventListener.Get(GetChild("Scenes/Grid/Random")).onClick = go => Room.RandStageReq();
            UIEventListener.Get(GetChild("Close")).onClick = go => UIManager.CloseWindow(ConfigData.winName);
        }
        PacketRoomInfo info = Room.CurrentRoom.RoomInfo;
        GAMEMODE mode = (GAMEMODE)((int)info.gamemode % 100);
        List<DanceSongData> songs = new List<DanceSongData> { null };
        songs.AddRange(MusicManager.Instance.SearchDanceSongs(""));
        for (int i = 0; i < songs.Count; i++)
        {
            if (_songItems.Count <= i)
                _songItems.Add(new DanceSongItem(PrefabManager.Instantiate(_songItem, _songItem.transform.parent)));
            _songItems[i].m_Root.SetActive(true);
            _songItems[i].SetData(songs[i], OnSelectSong, mode, info.diff, info.randmode);
            _songItems[i].SetSelect(songs[i] == null ? info.randmusic : !info.randmusic && songs[i].ID == info.musicid);
        }
        foreach (SceneInfo scene in Singleton<DataManager>.Instance._sceneDatas.GetUnits().Values)
        {
            if (scene.jurisdiction != 0 || !_scenes.Add(scene.id))
                continue;
            GameObject go = PrefabManager.Instantiate(_sceneItem, _sceneItem.transform.parent);
            go.name = scene.id.ToString();
            go.SetActive(true);
            Helper.GetElement<UILabel>(go, "Name").text = scene.name;
            int stageid = scene.id;
            UIEventListener.Get(go).onClick = g => Room.ChangeStageReq(stageid, false);
        }
    }

    private void OnClickMode(GameObject go)
    {
        GAMEMODE mode = (GAMEMODE)int.Parse(go.name);
        PacketRoomInfo info = Room.CurrentRoom.RoomInfo;
        Room.ChangeModeReq((GAMEMODE)((int)mode + info.teammode * 100), false);
        if (!info.randmusic && !MusicManager.Instance.GetDanceSongData((uint)info.musicid).IsInModel(mode))
            Room.ChangeMusicReq(MusicManager.Instance.RandDanceSong(mode, info.diff), info.diff, info.speed, false);
        UIManager.CloseWindow(ConfigData.winName);
    }

    private void OnSelectSong(object selected)
    {
        DanceSongItem item = (DanceSongItem)selected;
        foreach (DanceSongItem other in _songItems)
        {
            if (other != item)
                other.SetSelect(false);
        }
        PacketRoomInfo info = Room.CurrentRoom.RoomInfo;
        if (item.Data == null)
            Room.RandMusicReq((GAMEMODE)((int)info.gamemode % 100));
        else
            Room.ChangeMusicReq((int)item.Data.ID, info.diff, info.speed, false);
    }
}
