/// <summary>
/// The waiting window of a singing room ("SingWaitingWindow"). It remembers whom the present
/// window last sent a present to, so the next present goes to the same player.
/// </summary>
public class SingWattingWindow : UIWindow
{
    private int presentTargetSn;
    private string presentTargetName;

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
