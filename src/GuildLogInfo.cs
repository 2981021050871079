using BELROREN;

/// <summary>
/// One row of the guild log window. GuildOperLog declares no field that a caller reads, so the row
/// keeps its entry and shows nothing of it.
/// </summary>
public class GuildLogInfo : ChildWindow
{
    private GuildOperLog log;

    public GuildLogInfo(UnityEngine.GameObject go)
        : base(go)
    {
    }

    public void SetData(GuildOperLog info)
    {
        this.log = info;
    }
}
