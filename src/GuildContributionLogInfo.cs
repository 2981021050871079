/*
 * One row of the guild contribution log: the constructor binds the name, today and total labels,
 * and SetData writes a record's nickname, today's points and total points into them.
 */
using BELROREN;

public class GuildContributionLogInfo : ChildWindow
{
    private UILabel nameLab;
    private UILabel todayLab;
    private UILabel totalLab;

    public GuildContributionLogInfo(UnityEngine.GameObject go)
        : base(go)
    {
        this.nameLab = GetChildComponent<UILabel>("lab_name");
        this.todayLab = GetChildComponent<UILabel>("lab_today");
        this.totalLab = GetChildComponent<UILabel>("lab_total");
    }

    public void SetData(BELROREN.GuildContributeInfo log)
    {
        this.nameLab.text = log.nick;
        this.todayLab.text = log.todaypoint.ToString();
        this.totalLab.text = log.totalpoint.ToString();
    }
}
