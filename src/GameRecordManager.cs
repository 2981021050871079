using System.IO;
using BELROREN;

/// <summary>
/// Keeps the recorder of the game being played (set by the game when it starts recording) and
/// plays recorded games back: ReplayGame loads a record file, makes the room it was played in and
/// starts that game as a replay, which lasts until PlayRecorderEnd.
/// </summary>
public class GameRecordManager : Singleton<GameRecordManager>
{
    private GameRecorder _curRecorder;
    private bool _isReplay;
    private Room _room;
    private string _curFile;
    private string _savePath;

    public GameRecorder CurRecorder
    {
        get { return _curRecorder; }
    }

    public bool IsReplay
    {
        get { return _isReplay; }
    }

    /// <summary>
    /// The room of the record being replayed.
    /// </summary>
    public Room Room
    {
        get { return _room; }
        set { _room = value; }
    }

    public string CurFile
    {
        get { return _curFile; }
    }

    public string savePath
    {
        get { return _savePath; }
        set { _savePath = value; }
    }

    public void SetRecorder(GameRecorder recorder)
    {
        _curRecorder = recorder;
    }

    public void PlayRecorderEnd()
    {
        _isReplay = false;
        _room = null;
        _curFile = null;
    }

    /// <summary>
    /// The room and players a record file was played with; null when it cannot be read.
    /// </summary>
    public RoomInfoRecord GetRoomInfo(string file)
    {
        GameRecorder recorder = LoadRecorder(file, new GameRecorder());
        return recorder != null ? recorder.roomInfo : null;
    }

    public void ReplayGame(string file)
    {
        RoomInfoRecord roomInfo = GetRoomInfo(file);
        if (roomInfo == null || roomInfo.roominfo == null)
        {
            Debugger.LogError("Replay file : " + file + " load fail!");
            return;
        }

        GameRecorder recorder = LoadRecorder(file, NewRecorder(roomInfo.roominfo));
        if (recorder == null)
        {
            return;
        }

        SetRecorder(recorder);
        _isReplay = true;
        _curFile = file;
        _room = new Room(roomInfo.roominfo, roomInfo.players);
        _room.StartGame(true);
    }

    /// <summary>
    /// The recorder kind of the room's game: a KTV room's song, else the dance of its mode (the
    /// mode id taken % 100, as GuildBattleMgr does).
    /// </summary>
    private GameRecorder NewRecorder(PacketRoomInfo roominfo)
    {
        if (roominfo.roomkind == ROOMKIND.ROOMKIND_KTV)
        {
            return new SingGameRecorder();
        }
        switch ((int)roominfo.gamemode % 100)
        {
            case (int)GameMode.Classic:
                return new ClassicsDanceRecoder();
            case (int)GameMode.Music:
                return new MusicDanceRecorder();
            case (int)GameMode.DanceShow:
                return new TaiguDanceRecorder();
            case (int)GameMode.Elimination:
                return new BubbleDanceRecorder();
        }
        return new GameRecorder();
    }

    private GameRecorder LoadRecorder(string file, GameRecorder recorder)
    {
        if (!File.Exists(file))
        {
            return null;
        }
        try
        {
            using (FileStream fs = File.OpenRead(file))
            {
                recorder.Load(fs);
            }
        }
        catch (System.Exception e)
        {
            Debugger.LogError(e);
            return null;
        }
        return recorder;
    }
}
