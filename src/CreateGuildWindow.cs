/*
 * Shows a guild founding dialog. OnOpen clears the name box and rebinds its two buttons. The
 * create button sends a request carrying the typed name and a badge id. The reply handler stores
 * the new guild id, closes the dialog and dispatches a refresh message. The reply handler is
 * registered in OnInit and removed in OnDestroy.
 */
using System.IO;
using BELROREN;
using ProtoBuf;

/// <summary>
/// Founds a guild (opened by name from the guild window): the name typed in and the first badge of
/// the guildbadge table are sent; on success the guild window reloads the player's new guild.
/// </summary>
public class CreateGuildWindow : UIWindow
{
    UIInput nameInput;

    protected override void OnInit()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_CREATE, onGuildCreateRes);
    }

    protected override void OnDestroy()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_CREATE, onGuildCreateRes);
    }

    protected override void OnOpen(params object[] pars)
    {
        nameInput = GetChildComponent<UIInput>("Mask/Board/input_guild_name");
        nameInput.value = string.Empty;
        UIButton createBtn = GetChildComponent<UIButton>("Mask/Board/btn_create");
        // Both listener lists are cleared before adding, so opening the window again does not add
        // a second handler that would send twice per click.
        createBtn.onClick.Clear();
        EventDelegate.Add(createBtn.onClick, onBtnCreateClicked);
        UIButton closeBtn = GetChildComponent<UIButton>("Mask/Board/btn_close");
        closeBtn.onClick.Clear();
        EventDelegate.Add(closeBtn.onClick, onBtnCloseClicked);
    }

    void onBtnCreateClicked()
    {
        if (string.IsNullOrEmpty(nameInput.value))
        {
            return;
        }
        CS_PacketGuildCreateReq req = new CS_PacketGuildCreateReq();
        req.id1 = PacketID.GUILD_PROTOCOL;
        req.id2 = PacketID2.GUILD_CREATE;
        req.name = nameInput.value;
        // Takes the first badge the table enumerates and stops; if the table is empty, req.icon
        // keeps its default value.
        foreach (var badge in Singleton<DataManager>.Instance._guildBadgeDatas.GetUnits().Values)
        {
            req.icon = badge.id;
            break;
        }
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    void onBtnCloseClicked()
    {
        UIManager.CloseWindow("CreateGuildWindow");
    }

    void onGuildCreateRes(MemoryStream ms)
    {
        CS_PacketGuildCreateRes res = Serializer.Deserialize<CS_PacketGuildCreateRes>(ms);
        // If Helper.CheckServerErrorCode rejects the result, nothing here changes and the dialog
        // stays open.
        if (Helper.CheckServerErrorCode(res.res))
        {
            // The id is stored before the refresh message goes out, so it is already set when that
            // message is handled.
            GuildManager.Instance.SelfGuildId = res.guildid;
            UIManager.CloseWindow("CreateGuildWindow");
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Guild, MsgAction.MA_Refresh, "createGuild");
        }
    }
}
