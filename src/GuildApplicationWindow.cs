using System.Collections.Generic;
using System.IO;
using UnityEngine;
using BELROREN;

/// <summary>
/// The guild's pending applications (opened by name from the guild window's examine button, which asks
/// for the guild's info first): a row per candidate of GuildManager, whose buttons accept or refuse the
/// player; the rows are rebuilt when the guild's info or an answer to an acceptance comes back.
/// </summary>
public class GuildApplicationWindow : UIWindow
{
    GameObject rowGO;
    UIGrid grid;
    List<InvitationUserInfo> rows = new List<InvitationUserInfo>();

    protected override void OnInit()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_MYINFO, onGuildMyInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_ACP, onGuildAcpRes);
    }

    protected override void OnDestroy()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_MYINFO, onGuildMyInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_ACP, onGuildAcpRes);
    }

    protected override void OnOpen(params object[] pars)
    {
        rowGO = GetChild("Mask/Board/application_list/Grid/InvitationUserInfo");
        rowGO.SetActive(false);
        grid = GetChildComponent<UIGrid>("Mask/Board/application_list/Grid");
        UIButton closeBtn = GetChildComponent<UIButton>("Mask/Board/btn_close");
        closeBtn.onClick.Clear();
        EventDelegate.Add(closeBtn.onClick, () => UIManager.CloseWindow("GuildApplicationWindow"));
        showApplications();
    }

    void showApplications()
    {
        foreach (InvitationUserInfo row in rows)
        {
            GameObject.Destroy(row.gameObject);
        }
        rows.Clear();
        int seqNum = 1;
        foreach (BELROREN.GuildMemberInfo info in GuildManager.Instance.candidates)
        {
            GameObject go = PrefabManager.Instantiate(rowGO, grid.transform);
            go.name = "app_" + seqNum++;
            go.SetActive(true);
            InvitationUserInfo row = new InvitationUserInfo(go);
            row.SetData(info);
            rows.Add(row);
        }
        grid.repositionNow = true;
    }

    void onGuildMyInfoRes(MemoryStream ms)
    {
        showApplications();
    }

    void onGuildAcpRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketGuildAcpRes res = ProtoBuf.Serializer.Deserialize<CS_PacketGuildAcpRes>(ms);
        if (Helper.CheckServerErrorCode(res.res))
        {
            GuildManager.Instance.removeCandidate(res.targetsn);
            showApplications();
            // The guild's info again, so the member list shows the one taken in.
            CS_PacketGuildMyInfoReq req = new CS_PacketGuildMyInfoReq();
            req.id1 = PacketID.GUILD_PROTOCOL;
            req.id2 = PacketID2.GUILD_MYINFO;
            Singleton<Client>.Instance._tcpClient.Channel.Send(req);
        }
    }
}
