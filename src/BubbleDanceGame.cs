using BELROREN;

/// <summary>
/// The bubble dance game: the dance game in bubble mode, recorded by a BubbleDanceRecorder.
/// </summary>
public class BubbleDanceGame : DanceGame
{
    public override void SetRecorder()
    {
        Singleton<GameRecordManager>.Instance.SetRecorder(new BubbleDanceRecorder());
    }

    public override void OnAwake()
    {
        m_GameMode = GAMEMODE.SINGLE_GAMEMODE_PAOPAO;
    }
}
