using BELROREN;

/// <summary>
/// The taiko dance game: the dance game in taiko mode, recorded by a TaiguDanceRecorder (its controller records
/// the drum keys there).
/// </summary>
public class TaiguDanceGame : DanceGame
{
    public override void SetRecorder()
    {
        Singleton<GameRecordManager>.Instance.SetRecorder(new TaiguDanceRecorder());
    }

    public override void OnAwake()
    {
        m_GameMode = GAMEMODE.SINGLE_GAMEMODE_TAIKO;
    }
}
