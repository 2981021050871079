using System.IO;
using BELROREN;
using ProtoBuf;

/// <summary>
/// Renames the guild (opened by name from the settings window, for a duty whose guildright row has
/// rename): the name typed in is sent; on success the guild's detail takes the new name, the settings
/// window shows it (MA_SetName) and this window closes.
/// </summary>
public class GuildModifyNameWindow : UIWindow
{
    UIInput nameInput;

    protected override void OnInit()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_MODIFY_NAME, onModifyNameRes);
    }

    protected override void OnDestroy()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_MODIFY_NAME, onModifyNameRes);
    }

    protected override void OnOpen(params object[] pars)
    {
        nameInput = GetChildComponent<UIInput>("Mask/Board/input_guild_name");
        nameInput.value = GuildManager.Instance.SelfGuildInfoDetail.name;
        UIButton okBtn = GetChildComponent<UIButton>("Mask/Board/btn_ok");
        okBtn.onClick.Clear();
        EventDelegate.Add(okBtn.onClick, onBtnOkClicked);
        UIButton closeBtn = GetChildComponent<UIButton>("Mask/Board/btn_close");
        closeBtn.onClick.Clear();
        EventDelegate.Add(closeBtn.onClick, () => UIManager.CloseWindow("GuildModifyNameWindow"));
    }

    void onBtnOkClicked()
    {
        if (string.IsNullOrEmpty(nameInput.value) || nameInput.value == GuildManager.Instance.SelfGuildInfoDetail.name)
        {
            return;
        }
        CS_PacketGuildModifyNameReq req = new CS_PacketGuildModifyNameReq();
        req.id1 = PacketID.GUILD_PROTOCOL;
        req.id2 = PacketID2.GUILD_MODIFY_NAME;
        req.name = nameInput.value;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    void onModifyNameRes(MemoryStream ms)
    {
        CS_PacketGuildModifyNameRes res = Serializer.Deserialize<CS_PacketGuildModifyNameRes>(ms);
        if (Helper.CheckServerErrorCode(res.res))
        {
            GuildManager.Instance.SelfGuildInfoDetail.name = res.name;
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Guild, MsgAction.MA_SetName, res.name);
            UIManager.CloseWindow("GuildModifyNameWindow");
        }
    }
}
