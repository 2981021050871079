/*
 * One row in a guild list, showing the guild's name, level and member count, with buttons to apply
 * to the guild or to withdraw an application. SetData stores the guild summary, and both click
 * handlers later read its guildid, so SetData must run before either button is pressed.
 * showApplyBtn shows one of the two buttons at a time and hides both once the player already
 * belongs to a guild. Each click first dispatches this row on the guild message channel as the
 * current one, then sends its request packet over the TCP channel.
 */
using BELROREN;
using UnityEngine;

// 公会简要信息
public class GuildInfo : ChildWindow
{
    public GameObject gameObject;
    public GameObject activeGO;
    public UIButton btn;
    private UILabel nameLab;
    private UILabel levelLab;
    private UILabel memberLab;
    private UIButton applyBtn;
    private UILabel applyLab;
    private UIButton unapplyBtn;
    /// <summary>
    /// Summary last passed to SetData; null until SetData is called.
    /// </summary>
    private GuildLiteInfo _data;

    public GuildInfo(UnityEngine.GameObject go)
        : base(go)
    {
        this.gameObject = go;
        this.btn = go.GetComponent<UIButton>();
        this.nameLab = GetChildComponent<UILabel>("Content/lab_name");
        this.levelLab = GetChildComponent<UILabel>("Content/lab_level");
        this.memberLab = GetChildComponent<UILabel>("lab_member");
        this.activeGO = GetChild("Active");

        this.applyBtn = GetChildComponent<UIButton>("Functions/btn_apply");
        EventDelegate.Add(this.applyBtn.onClick, onApplyButtonClicked);
        this.applyLab = GetChildComponent<UILabel>("Functions/btn_apply/Label");
        this.unapplyBtn = GetChildComponent<UIButton>("Functions/btn_unapply");
        EventDelegate.Add(this.unapplyBtn.onClick, onUnapplyButtonClicked);
    }

    public GuildLiteInfo Data
    {
        get
        {
            return _data;
        }
    }

    public void SetData(GuildLiteInfo data, int rank)
    {
        this._data = data;
        this.nameLab.text = data.name;
        this.levelLab.text = "Lv." + data.level;
        this.memberLab.text = data.curuser + "/" + data.maxuser;
        // The apply button caption follows data.needacp: language entry 150 when it is set, 5000
        // when it is not.
        if (data.needacp)
        {
            this.applyLab.text = Helper.GetLanguage(150);
        }
        else
        {
            this.applyLab.text = Helper.GetLanguage(5000);
        }
    }

    public void setActiveGO(bool isActive)
    {
        this.activeGO.SetActive(isActive);
    }

    public void showApplyBtn(bool showApply)
    {
        if (GuildManager.Instance.SelfGuildId != 0)//已加入公会，申请按钮隐藏
        {
            this.applyBtn.gameObject.SetActive(false);
            this.unapplyBtn.gameObject.SetActive(false);
        }
        else
        {
            // Outside a guild exactly one button is visible: true shows apply, false shows
            // unapply.
            this.applyBtn.gameObject.SetActive(showApply);
            this.unapplyBtn.gameObject.SetActive(!showApply);
        }
    }

    private void onApplyButtonClicked()
    {
        // This row goes to the MH_Guild handler with MA_SetCurrent before the request packet is
        // built and sent.
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Guild, MsgAction.MA_SetCurrent, new object[] { this });
        // 发送申请协议
        CS_PacketGuildAppReq packet = new CS_PacketGuildAppReq();
        packet.id1 = PacketID.GUILD_PROTOCOL;
        packet.id2 = PacketID2.GUILD_APP;
        // Reads _data, so a click before SetData would throw a NullReferenceException here.
        packet.guildid = this._data.guildid;
        Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketGuildAppReq>(packet);
    }

    private void onUnapplyButtonClicked()
    {
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Guild, MsgAction.MA_SetCurrent, new object[] { this });
        // 发送取消申请协议
        CS_PacketGuildCancelMyAppListReq packet = new CS_PacketGuildCancelMyAppListReq();
        packet.id1 = PacketID.GUILD_PROTOCOL;
        packet.id2 = PacketID2.GUILD_CANCEL_MYAPP;
        // Identifies the application to withdraw by the same guildid used when applying.
        packet.guildid = this._data.guildid;
        Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketGuildCancelMyAppListReq>(packet);
    }
}
