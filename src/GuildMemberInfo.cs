/*
 * One row in a guild member list. The constructor binds the row's labels, state objects and head
 * icon texture by child path. SetData fills them from a member record: it looks up the duty's
 * display name in the guild rights table, loads the head icon through RoleData and turns the
 * offline time into a days or hours label. Data returns the last record passed to SetData.
 */
using BELROREN;
using UnityEngine;


// 公会成员信息
public class GuildMemberInfo : ChildWindow
{
    public GameObject gameObject;
    public Transform transform;
    public UIButton btn;
    private UILabel jobLab;
    private UILabel nameLab;
    private UILabel levelLab;
    private UILabel contributionLab;
    private UITexture iconTex;
    private BELROREN.GuildMemberInfo _data;
    private GameObject stateOn;
    private GameObject stateOff;
    private UILabel onlineStateLab;

    public GuildMemberInfo(UnityEngine.GameObject go)
        : base(go)
    {
        this.gameObject = go;
        this.transform = go.transform;
        this.btn = go.GetComponent<UIButton>();
        this.nameLab = GetChildComponent<UILabel>("Content/lab_name");
        this.levelLab = GetChildComponent<UILabel>("Content/lab_level");
        this.jobLab = GetChildComponent<UILabel>("Content/lab_job");
        this.stateOn = GetChild("Content/StateOn");
        this.stateOff = GetChild("Content/StateOff");
        this.contributionLab = GetChildComponent<UILabel>("Content/lab_contribution");
        this.iconTex = GetChildComponent<UITexture>("Content/Board/tex_icon");
        this.onlineStateLab = GetChildComponent<UILabel>("Content/lab_online_state");
    }

    public void setActiveGO(bool isActive)
    {

    }

    public void SetData(BELROREN.GuildMemberInfo data)
    {
        this._data = data;
        this.contributionLab.text = "0";
        this.nameLab.text = data.nick;
        this.levelLab.text = "Lv." + data.level;

        // The duty value is cast to int to key the rights table, and the name of the returned row
        // becomes the job label.
        GuildRight right = BELROREN.Singleton<DataManager>.Instance._guildRightDatas.GetUnit((int)(data.duty), true);
        this.jobLab.text = right.name;
        RoleData.GetHeadIcon(data.usersn, iconTex, data.icon, data.url, data.urlmd5);
        contributionLab.text = data.contribute_here.ToString();

        if (data.isonline)
        {
            onlineStateLab.text = Helper.GetLanguage(1105);
        }
        else if (data.offlinesec > 60 * 60 * 24)
        {
            onlineStateLab.text = string.Format(Helper.GetLanguage(2256), data.offlinesec / (60 * 60 * 24));
        }
        else if (data.offlinesec > 60 * 60)
        {
            // Whole hours, rounded down, e.g. 7300 seconds gives 2.
            onlineStateLab.text = string.Format(Helper.GetLanguage(2257), data.offlinesec / (60 * 60));
        }
        else
        {
            // An hour or less is shown with the hours text and a count of 1.
            onlineStateLab.text = string.Format(Helper.GetLanguage(2257), 1);
        }
    }

    public BELROREN.GuildMemberInfo Data
    {
        get
        {
            return _data;
        }
    }
}
