/*
 * Shows one applicant in a guild request list, with the name, level and head icon taken from a
 * GuildMemberInfo. The agree and refuse buttons each build a guild accept request for that
 * member's usersn and send it over the client's TCP channel, with acp true to accept and false to
 * refuse. SetData must run before either button is pressed, since both handlers read the stored
 * data.
 */
using UnityEngine;
using BELROREN;

public class InvitationUserInfo : ChildWindow
{
    public GameObject gameObject;
    public UIButton btn;
    private UIButton agreeBtn;
    private UIButton refuseBtn;
    public UILabel nameLab;
    public UILabel levelLab;
    public UITexture iconTex;
    private BELROREN.GuildMemberInfo _data;
    private OnBoolUintChange mOnStateChange;

    public event OnBoolUintChange onStateChange
    {
        add
        {
            mOnStateChange += value;
        }
        remove
        {
            mOnStateChange -= value;
        }
    }

    public InvitationUserInfo(GameObject go) : base(go)
    {
        gameObject = go;
        btn = go.GetComponent<UIButton>();
        nameLab = GetChildComponent<UILabel>("Content/lab_name");
        levelLab = GetChildComponent<UILabel>("Content/Level/lab_level");
        iconTex = GetChildComponent<UITexture>("Content/Portrait/tex_icon");
        agreeBtn = GetChildComponent<UIButton>("Buttons/btn_agree");

        // Existing handlers are cleared so pressing the button runs only this row's handler.
        agreeBtn.onClick.Clear();
        EventDelegate.Add(agreeBtn.onClick, onBtnAgreeClicked);

        refuseBtn = GetChildComponent<UIButton>("Buttons/btn_refuse");
        refuseBtn.onClick.Clear();
        EventDelegate.Add(refuseBtn.onClick, onBtnRefuseClicked);
    }



    public void SetData(BELROREN.GuildMemberInfo data)
    {
        _data = data;
        nameLab.text = data.nick;
        RoleData.GetHeadIcon(data.usersn, iconTex, data.icon, data.url, data.urlmd5);
        levelLab.text = "Lv." + data.level;
    }

    public BELROREN.GuildMemberInfo Data
    {
        get
        {
            return _data;
        }
    }


    private void onBtnAgreeClicked()
    {
        // Both handlers build the same packet and differ only in the acp flag; id1 and id2 select
        // the guild protocol and its accept sub-command.
        CS_PacketGuildAcpReq request = new CS_PacketGuildAcpReq();
        request.id1 = PacketID.GUILD_PROTOCOL;
        request.id2 = PacketID2.GUILD_ACP;
        request.targetsn = _data.usersn;
        request.acp = true;
        Client.Instance._tcpClient.Channel.Send<CS_PacketGuildAcpReq>(request);
    }

    private void onBtnRefuseClicked()
    {
        CS_PacketGuildAcpReq request = new CS_PacketGuildAcpReq();
        request.id1 = PacketID.GUILD_PROTOCOL;
        request.id2 = PacketID2.GUILD_ACP;
        request.targetsn = _data.usersn;
        request.acp = false;
        Client.Instance._tcpClient.Channel.Send<CS_PacketGuildAcpReq>(request);
    }
}
