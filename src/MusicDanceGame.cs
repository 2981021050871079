using BELROREN;

/// <summary>
/// The VOS (music) dance game: the dance game in VOS mode, recorded by a MusicDanceRecorder,
/// with the guide finger its controller moves over the keys.
/// </summary>
public class MusicDanceGame : DanceGame
{
    public UISprite m_Finger;

    public override void SetRecorder()
    {
        var recorder = new MusicDanceRecorder();
        Singleton<GameRecordManager>.Instance.SetRecorder(recorder);
    }

    public override void OnAwake()
    {
        m_GameMode = GAMEMODE.SINGLE_GAMEMODE_VOS;
    }
}
