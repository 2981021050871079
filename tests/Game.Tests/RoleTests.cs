using System.IO;
using System.Linq;
using System.Net.Sockets;
using BELROREN;
using GameServer;
using ProtoBuf;
using Xunit;

// The role: made on the create screen when a new account enters (the start harness's EnterHall goes through it),
// and the server's rules for making it, from a second client on the same server stand-in.
[Collection("Start")]
public class RoleTests
{
    private readonly StartHarness _game;

    public RoleTests(StartHarness game)
    {
        _game = game;
        _game.EnterHall("rolemaker");
    }

    [Fact]
    public void ANewAccountMakesItsRoleOnTheCreateScreenBeforeTheHall()
    {
        Assert.True(_game.Opened.IndexOf("CreateRoleWindow") < _game.Opened.IndexOf("CommunityWindow"));
        RoleData self = RoleManager.Instance.SelfData;
        RoleState role = Roles.Of(_game.Server, self.ID);
        Assert.Equal((GENDER)self.Gender, role.Gender);
        Assert.Equal(self.Name, _game.Server.Accounts.Values.Single(a => a.Usersn == self.ID).Nick);
        // The role wears the starter items the create screen put on it.
        int hair = self.Avatar[(int)RolePart.Hair];
        Assert.Contains(hair, role.Avatar);
        Assert.Contains(RoleManager.Instance.GetInitialItems(self.Gender)[RolePart.Hair], i => i.Models[0] == hair);
        // A drawn nick joins a first and a second part of the sex's columns of NickName.
        string drawn = CreateRoleWindow.RandomName(Gender.Boy);
        Assert.Contains(DataManager.Instance._nickNameDatas.GetUnits().Values, r => drawn.StartsWith(r.male_1));
        Assert.Contains(DataManager.Instance._nickNameDatas.GetUnits().Values, r => drawn.EndsWith(r.male_2));
    }

    [Fact]
    public void TheServerAsksForARoleAndRefusesABlankOrTakenNick()
    {
        NetworkStream peer = new TcpClient("127.0.0.1", _game.Port).GetStream();
        Send(peer, new CS_PacketLoginRegisterReq { id1 = PacketID.LOGIN_PROTOCOL, id2 = PacketID2.LOGIN_REGISTER, username = "rolepeer", passwd = "pw" });
        Read<CS_PacketLoginRegisterRes>(peer);
        Send(peer, new CS_PacketLoginLoginReq { id1 = PacketID.LOGIN_PROTOCOL, id2 = PacketID2.LOGIN_LOGIN, username = "rolepeer", passwd = "pw" });
        Read<CS_PacketLoginLoginRes>(peer);
        CS_PacketEnterGameReq enter = new CS_PacketEnterGameReq { id1 = PacketID.LOGIN_PROTOCOL, id2 = PacketID2.LOGIN_ENTER_GAME, gsid = 1 };
        Send(peer, enter);
        Assert.Equal(ret_error_code.ERROR_ENTERGAME_NO_CHAR, Read<CS_PacketEnterGameRes>(peer).res);

        foreach (string nick in new[] { " ", RoleManager.Instance.SelfData.Name, "Peer Role", "Second Role" })
        {
            Send(peer, new CS_PacketCreateCharReq { id1 = PacketID.GAME_PROTOCOL, id2 = PacketID2.GAME_CREATE_CHAR, nick = nick, gender = GENDER.GENDER_MALE });
            Assert.Equal(nick == "Peer Role" ? ret_error_code.SUCCEED : Roles.Refused, Read<CS_PacketCreateCharRes>(peer).res);
        }
        Assert.Equal("Peer Role", _game.Server.Accounts["rolepeer"].Nick);
        Send(peer, enter);
        Assert.Equal(ret_error_code.SUCCESS, Read<CS_PacketEnterGameRes>(peer).res);
    }

    private static void Send<T>(NetworkStream stream, T msg)
    {
        MemoryStream body = new MemoryStream();
        Serializer.Serialize(body, msg);
        int len = (int)body.Length;
        stream.Write(new[] { (byte)(len >> 24), (byte)(len >> 16), (byte)(len >> 8), (byte)len }, 0, 4);
        body.WriteTo(stream);
    }

    private static T Read<T>(NetworkStream stream)
    {
        byte[] head = new byte[4];
        stream.ReadExactly(head, 0, 4);
        byte[] body = new byte[(head[0] << 24) | (head[1] << 16) | (head[2] << 8) | head[3]];
        stream.ReadExactly(body, 0, body.Length);
        return Serializer.Deserialize<T>(new MemoryStream(body));
    }
}
