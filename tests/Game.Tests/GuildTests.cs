using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using BELROREN;
using ProtoBuf;
using Xunit;

// Guilds from the hall's guild building: the player's game (the start harness) founds one and takes in players
// who apply from plain TCP clients on the same server stand-in.
[Collection("Start")]
public class GuildTests
{
    private const string Guild = "NormalUI/GuildWindow/Mask/Bottom/";
    private const string Apps = "NormalUI/GuildApplicationWindow/Mask/Board/";
    private readonly StartHarness _h;

    public GuildTests(StartHarness h)
    {
        _h = h;
        _h.EnterHall("guildp");
    }

    private sealed class Peer
    {
        private readonly NetworkStream _stream;
        private readonly List<byte[]> _got = new List<byte[]>();
        public readonly int Usersn;

        public Peer(StartHarness h, string name)
        {
            _stream = new TcpClient("127.0.0.1", h.Port).GetStream();
            new Thread(Read) { IsBackground = true }.Start();
            Send(new CS_PacketLoginRegisterReq { id1 = PacketID.LOGIN_PROTOCOL, id2 = PacketID2.LOGIN_REGISTER, username = name, passwd = "pw" });
            Send(new CS_PacketLoginLoginReq { id1 = PacketID.LOGIN_PROTOCOL, id2 = PacketID2.LOGIN_LOGIN, username = name, passwd = "pw" });
            Next<CS_PacketLoginLoginRes>(PacketID2.LOGIN_LOGIN, h);
            Usersn = h.Server.Accounts[name].Usersn;
        }

        public void Send<T>(T msg)
        {
            MemoryStream body = new MemoryStream();
            Serializer.Serialize(body, msg);
            int len = (int)body.Length;
            _stream.Write(new[] { (byte)(len >> 24), (byte)(len >> 16), (byte)(len >> 8), (byte)len }, 0, 4);
            body.WriteTo(_stream);
        }

        private void Read()
        {
            byte[] head = new byte[4];
            while (Full(head))
            {
                byte[] body = new byte[(head[0] << 24) | (head[1] << 16) | (head[2] << 8) | head[3]];
                if (!Full(body)) return;
                lock (_got) _got.Add(body);
            }
        }

        private bool Full(byte[] buf)
        {
            for (int got = 0, n; got < buf.Length; got += n)
                if ((n = _stream.Read(buf, got, buf.Length - got)) <= 0) return false;
            return true;
        }

        /// <summary>The first frame of that id, waiting for it while the player's frames run.</summary>
        public T Next<T>(PacketID2 id2, StartHarness h)
        {
            byte[] frame = null;
            h.Until(() => { lock (_got) return (frame = _got.FirstOrDefault(b => Serializer.Deserialize<CS_PacketGuildMyInfoReq>(new MemoryStream(b)).id2 == id2)) != null; });
            lock (_got) _got.Remove(frame);
            return Serializer.Deserialize<T>(new MemoryStream(frame));
        }

        public ret_error_code Apply(int guildid, StartHarness h)
        {
            Send(new CS_PacketGuildAppReq { id1 = PacketID.GUILD_PROTOCOL, id2 = PacketID2.GUILD_APP, guildid = guildid });
            return Next<CS_PacketGuildAppRes>(PacketID2.GUILD_APP, h).res;
        }
    }

    private string Text(string path)
    {
        return PlayerInput.Lookup(path).GetComponent<UILabel>().text;
    }

    /// <summary>The guild window from the hall's guild building; the player's guild founded there when it has none.</summary>
    private void OpenOwnGuild()
    {
        _h.Click("Guild");
        _h.Until(() => _h.Windows.Contains("GuildWindow"));
        if (GuildManager.Instance.SelfGuildId == 0)
        {
            _h.Click(Guild + "AllGuildActive/Bottom/btn_create_guild");
            _h.Until(() => _h.Windows.Contains("CreateGuildWindow"));
            _h.Type("NormalUI/CreateGuildWindow/Mask/Board/input_guild_name", "Moonlight");
            _h.Click("NormalUI/CreateGuildWindow/Mask/Board/btn_create");
        }
        _h.Until(() => PlayerInput.Lookup(Guild + "MyGuildActive") != null && Text(Guild + "MyGuildActive/Right/Info/lab_my_guild_name") == "Moonlight");
    }

    private void CloseGuild()
    {
        _h.Click("NormalUI/GuildWindow/Mask/TopLeft/btn_close");
        _h.Until(() => _h.Windows.Contains("CommunityWindow"));
    }

    /// <summary>The leader takes the peer's pending application in the applications window.</summary>
    private void Accept(Peer peer)
    {
        int members = GuildManager.Instance.members.Count;
        _h.Click(Guild + "MyGuildActive/Right/buttons/btn_examine_application");
        _h.Until(() => GuildManager.Instance.candidates.Any(c => c.usersn == peer.Usersn) && PlayerInput.Lookup(Apps + "application_list/Grid/app_1") != null);
        int row = GuildManager.Instance.candidates.FindIndex(c => c.usersn == peer.Usersn) + 1;
        _h.Click(Apps + "application_list/Grid/app_" + row + "/Buttons/btn_agree");
        Assert.Equal(GUILD_UPDATE_TYPE.GUILD_UPDATE_ACP, peer.Next<CS_PacketGuildNotcieRes>(PacketID2.GUILD_NOTICE, _h).type);
        _h.Until(() => GuildManager.Instance.members.Count == members + 1);
        _h.Click(Apps + "btn_close");
    }

    [Fact]
    public void AGuildFoundedListsItsLeaderAndAnAcceptedApplicantJoins()
    {
        OpenOwnGuild();
        int self = RoleManager.Instance.SelfData.ID;
        Assert.Equal(GUILDDUTY.GUILD_DUTY_SHAIKH, GuildManager.Instance.members.Single(m => m.usersn == self).duty);
        Assert.Equal(RoleManager.Instance.SelfData.Name, GuildManager.Instance.SelfGuildInfoDetail.shaikhnick);

        Peer peer = new Peer(_h, "guildpeer");
        Assert.Equal(ret_error_code.error_succeed, peer.Apply(GuildManager.Instance.SelfGuildId, _h));
        // A second application to the same guild is still pending, not a new one.
        Assert.Equal(ret_error_code.ERROR_GUILD_APP_APPING, peer.Apply(GuildManager.Instance.SelfGuildId, _h));
        Accept(peer);

        Assert.Equal(GUILDDUTY.GUILD_DUTY_NORMAL, GuildManager.Instance.members.Single(m => m.usersn == peer.Usersn).duty);
        _h.Until(() => Text(Guild + "MyGuildActive/Right/Info/lab_my_guild_member_count") == GuildManager.Instance.members.Count + "/20");
        // The one taken in is a member for the server too: its own guild info names the guild.
        peer.Send(new CS_PacketGuildMyInfoReq { id1 = PacketID.GUILD_PROTOCOL, id2 = PacketID2.GUILD_MYINFO });
        Assert.Equal("Moonlight", peer.Next<CS_PacketGuildMyInfoRes>(PacketID2.GUILD_MYINFO, _h).guildinfo.name);
        CloseGuild();
    }

    [Fact]
    public void AMemberWithoutTheRightIsRefused()
    {
        OpenOwnGuild();
        Peer member = new Peer(_h, "guildmember");
        member.Apply(GuildManager.Instance.SelfGuildId, _h);
        Accept(member);
        Peer applicant = new Peer(_h, "guildapplicant");
        Assert.Equal(ret_error_code.error_succeed, applicant.Apply(GuildManager.Instance.SelfGuildId, _h));

        // A plain member's duty has neither JoinPermission nor FamSetting in the guildright table: the server
        // refuses its acceptance, and the guild window opens neither window for that duty.
        member.Send(new CS_PacketGuildAcpReq { id1 = PacketID.GUILD_PROTOCOL, id2 = PacketID2.GUILD_ACP, targetsn = applicant.Usersn, acp = true });
        Assert.NotEqual(ret_error_code.SUCCEED, member.Next<CS_PacketGuildAcpRes>(PacketID2.GUILD_ACP, _h).res);
        Assert.Contains(GameServer.Guild.Of(_h.Server).Guilds[GuildManager.Instance.SelfGuildId].Apps, sn => sn == applicant.Usersn);

        GUILDDUTY duty = GuildManager.Instance.Duty;
        GuildManager.Instance.Duty = GUILDDUTY.GUILD_DUTY_NORMAL;
        try
        {
            _h.Click(Guild + "MyGuildActive/Right/buttons/btn_setting");
            _h.Click(Guild + "MyGuildActive/Right/buttons/btn_examine_application");
            _h.Wait(0.5f);
            Assert.DoesNotContain("GuildSetWindow", _h.Windows);
            Assert.DoesNotContain("GuildApplicationWindow", _h.Windows);
        }
        finally
        {
            GuildManager.Instance.Duty = duty;
        }
        CloseGuild();
    }
}
