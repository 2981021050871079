using BELROREN;

/// <summary>
/// One row of the guild log window: when, who, what (the GUILD_OPER of the entry) and to whom.
/// </summary>
public class GuildLogInfo : ChildWindow
{
    private GuildOperLog log;
    private UILabel timeLab;
    private UILabel nickLab;
    private UILabel operLab;
    private UILabel targetLab;

    public GuildLogInfo(UnityEngine.GameObject go)
        : base(go)
    {
        this.timeLab = GetChildComponent<UILabel>("lab_time");
        this.nickLab = GetChildComponent<UILabel>("lab_nick");
        this.operLab = GetChildComponent<UILabel>("lab_oper");
        this.targetLab = GetChildComponent<UILabel>("lab_target");
    }

    public void SetData(GuildOperLog info)
    {
        this.log = info;
        this.timeLab.text = System.DateTimeOffset.FromUnixTimeSeconds(info.sec).LocalDateTime.ToString("yyyy-MM-dd HH:mm");
        this.nickLab.text = info.nick;
        this.operLab.text = info.oper.ToString();
        this.targetLab.text = info.target;
    }
}
