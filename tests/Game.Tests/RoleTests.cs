/*
 * These tests check role creation, the personal page, renaming, dressing, wearing bag items,
 * levelling up and room walking, all in a running client against the harness's server. The
 * constructor enters the hall as "rolemaker" before each test. Each test drives the UI through the
 * harness's Click, Type, Until and Wait, then checks both client singletons and the server's own
 * state (Roles, Shop, Accounts). Other players are plain TCP clients that speak the 4-byte
 * length-prefixed protobuf frames built by Send, Read and ReadUntil. On the wire, a player must
 * register, then log in, then create a role before entering the game.
 */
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
    /// <summary>
    /// The harness is shared by the "Start" collection, so its server keeps accounts between tests;
    /// this is why each peer below registers under its own username.
    /// </summary>
    private readonly StartHarness _game;

    /// <summary>
    /// xUnit builds a new instance for each Fact, so EnterHall runs before every test and each one
    /// starts with "rolemaker" in the hall.
    /// </summary>
    public RoleTests(StartHarness game)
    {
        _game = game;
        _game.EnterHall("rolemaker");
    }

    [Fact]
    public void ANewAccountMakesItsRoleOnTheCreateScreenBeforeTheHall()
    {
        // Opened holds window names in the order they opened, so the create screen must appear
        // earlier in it than the hall.
        Assert.True(_game.Opened.IndexOf("CreateRoleWindow") < _game.Opened.IndexOf("CommunityWindow"));
        RoleData self = RoleManager.Instance.SelfData;
        // The client's view of itself is checked against the server: gender is cast between the
        // two enums, and the name must match the Nick of the one account with that usersn (Single
        // throws on zero or several).
        RoleState role = Roles.Of(_game.Server, self.ID);
        Assert.Equal((GENDER)self.Gender, role.Gender);
        Assert.Equal(self.Name, _game.Server.Accounts.Values.Single(a => a.Usersn == self.ID).Nick);
        // The role wears the starter items the create screen put on it.
        int hair = self.Avatar[(int)RolePart.Hair];
        // The hair slot holds a model id, which must be on the server's role and be the first
        // model of one of the gender's starter hair items.
        Assert.Contains(hair, role.Avatar);
        Assert.Contains(RoleManager.Instance.GetInitialItems(self.Gender)[RolePart.Hair], i => i.Models[0] == hair);
        // A drawn nick joins a first and a second part of the sex's columns of NickName.
        string drawn = CreateRoleWindow.RandomName(Gender.Boy);
        // The prefix and the suffix may come from different NickName rows; each check only needs
        // some row to match.
        Assert.Contains(DataManager.Instance._nickNameDatas.GetUnits().Values, r => drawn.StartsWith(r.male_1));
        Assert.Contains(DataManager.Instance._nickNameDatas.GetUnits().Values, r => drawn.EndsWith(r.male_2));
    }

    [Fact]
    public void TheServerAsksForARoleAndRefusesABlankOrTakenNick()
    {
        // A raw client that bypasses the UI, so the server's answers can be read directly.
        NetworkStream peer = new TcpClient("127.0.0.1", _game.Port).GetStream();
        Send(peer, new CS_PacketLoginRegisterReq { id1 = PacketID.LOGIN_PROTOCOL, id2 = PacketID2.LOGIN_REGISTER, username = "rolepeer", passwd = "pw" });
        // Replies are read only to keep the stream in step; their contents are not checked.
        Read<CS_PacketLoginRegisterRes>(peer);
        Send(peer, new CS_PacketLoginLoginReq { id1 = PacketID.LOGIN_PROTOCOL, id2 = PacketID2.LOGIN_LOGIN, username = "rolepeer", passwd = "pw" });
        Read<CS_PacketLoginLoginRes>(peer);
        // Kept so the same enter request can be sent again once a role exists.
        CS_PacketEnterGameReq enter = new CS_PacketEnterGameReq { id1 = PacketID.LOGIN_PROTOCOL, id2 = PacketID2.LOGIN_ENTER_GAME, gsid = 1 };
        Send(peer, enter);
        // Before any role exists, entering is answered with ERROR_ENTERGAME_NO_CHAR.
        Assert.Equal(ret_error_code.ERROR_ENTERGAME_NO_CHAR, Read<CS_PacketEnterGameRes>(peer).res);

        // Nicks are tried in this order: blank, the name "rolemaker" already holds, a fresh one,
        // then another fresh one after the account already has a role.
        foreach (string nick in new[] { " ", RoleManager.Instance.SelfData.Name, "Peer Role", "Second Role" })
        {
            Send(peer, new CS_PacketCreateCharReq { id1 = PacketID.GAME_PROTOCOL, id2 = PacketID2.GAME_CREATE_CHAR, nick = nick, gender = GENDER.GENDER_MALE });
            // Only "Peer Role" is accepted; every other try gets the server's single refusal code,
            // Roles.Refused.
            Assert.Equal(nick == "Peer Role" ? ret_error_code.SUCCEED : Roles.Refused, Read<CS_PacketCreateCharRes>(peer).res);
        }
        // Server accounts are keyed by username.
        Assert.Equal("Peer Role", _game.Server.Accounts["rolepeer"].Nick);
        Send(peer, enter);
        // With a role made, the same enter request now gets SUCCESS.
        Assert.Equal(ret_error_code.SUCCESS, Read<CS_PacketEnterGameRes>(peer).res);
    }

    /// <summary>
    /// Path of the card instance inside the personal page; Label and the lookups below append to
    /// it.
    /// </summary>
    private const string Card = "NormalUI/PersonalWindow/Mask/Board/personal_normal(Clone)/";

    /// <summary>
    /// Callers assert that the window closed or open a page again right after this, so they must
    /// not find the card that is still being destroyed.
    /// </summary>
    private void Back()
    {
        _game.Click("NormalUI/PersonalWindow/Mask/TopLeft/ButtonBack");
        // The card goes at the frame's end, as Unity's Destroy does.
        _game.Wait(0.1f);
    }

    private static string Label(string path)
    {
        // A missing path throws here, because Lookup gives null and GetComponent is called on it.
        return PlayerInput.Lookup(Card + path).GetComponent<UILabel>().text;
    }

    /// <summary>A second player with a role of that nick, through a plain client; its usersn.</summary>
    private int Peer(string name, string nick)
    {
        // Same register and login exchange as the test above, under the given username.
        NetworkStream peer = new TcpClient("127.0.0.1", _game.Port).GetStream();
        Send(peer, new CS_PacketLoginRegisterReq { id1 = PacketID.LOGIN_PROTOCOL, id2 = PacketID2.LOGIN_REGISTER, username = name, passwd = "pw" });
        Read<CS_PacketLoginRegisterRes>(peer);
        Send(peer, new CS_PacketLoginLoginReq { id1 = PacketID.LOGIN_PROTOCOL, id2 = PacketID2.LOGIN_LOGIN, username = name, passwd = "pw" });
        Read<CS_PacketLoginLoginRes>(peer);
        // The peer is female and located in "Rome", which the page tests later read back as the
        // city label.
        Send(peer, new CS_PacketCreateCharReq { id1 = PacketID.GAME_PROTOCOL, id2 = PacketID2.GAME_CREATE_CHAR, nick = nick, gender = GENDER.GENDER_FEMALE, location = "Rome" });
        // The usersn comes from the create reply; the peer never sends enter-game.
        return Read<CS_PacketCreateCharRes>(peer).usersn;
    }

    [Fact]
    public void MinePageFromTheHallMenuShowsTheOwnRoleAndAnotherPlayersPageTheirs()
    {
        RoleData self = RoleManager.Instance.SelfData;
        _game.Click("NormalUI/CommunityWindow/Bottom/BtnMenu");
        _game.Click("NormalUI/HallMenuWindow/Container/Grid/BtnMine");
        _game.Until(() => _game.Windows.Contains("PersonalWindow"));
        Assert.Equal(self.Name, Label("Base/Texts/name/LabelName"));
        Assert.Equal(self.ID.ToString(), Label("Base/Texts/ID/LabelID"));
        Assert.Equal("Lv." + self.Level, Label("Base/progresses/exp/LabelLevel"));
        // The edit-nick button exists only on the player's own page.
        Assert.NotNull(PlayerInput.Lookup(Card + "Base/mine/ButtonNick"));
        Back();
        Assert.DoesNotContain("PersonalWindow", _game.Windows);

        // Another player's page, as the callers that look at a player (SocialSystemMgr.GoLookPlayer) open it.
        int other = Peer("pagepeer", "Page Peer");
        // The level is set in the server's state before the page is requested, so the label must
        // come from the server and not from a client default.
        Roles.Of(_game.Server, other).Level = 3;
        SocialSystemMgr.Ins.GoLookPlayer(other);
        _game.Until(() => _game.Windows.Contains("PersonalWindow"));
        Assert.Equal("Page Peer", Label("Base/Texts/name/LabelName"));
        Assert.Equal("Lv.3", Label("Base/progresses/exp/LabelLevel"));
        Assert.Equal("Rome", Label("Base/Texts/city/LabelCity"));
        // Someone else's page has neither the nick button nor the select board's button.
        Assert.Null(PlayerInput.Lookup(Card + "Base/mine/ButtonNick"));
        Assert.Null(PlayerInput.Lookup("NormalUI/PersonalWindow/Mask/SelectBoard/Button"));
        Back();
    }

    [Fact]
    public void APageOpensOnTheTabItsCallerNamesAndAnUnknownPlayerOpensNone()
    {
        // The third argument is the tab to open: 3 shows the Gift part of the card and no Base
        // part.
        UIManager.OpenWindow(UINames.PersonalWindow.ToString(), RoleManager.Instance.SelfData, 3);
        _game.Until(() => _game.Windows.Contains("PersonalWindow"));
        Assert.NotNull(PlayerInput.Lookup(Card + "Gift"));
        Assert.Null(PlayerInput.Lookup(Card + "Base"));
        Back();
        // Closing the page resets the static tab choice to 0, so the next page opens on the first
        // tab again.
        Assert.Equal(0, PersonalDetail.curSelectType);

        // No role has usersn 99999, so after waiting a second no page may be open.
        SocialSystemMgr.Ins.GoLookPlayer(99999);
        _game.Wait(1f);
        Assert.DoesNotContain("PersonalWindow", _game.Windows);
    }

    private void Rename(string nick)
    {
        _game.Type("NormalUI/ChangeNameBoardWindow/Mask/Board/Input", nick);
        _game.Click("NormalUI/ChangeNameBoardWindow/Mask/Board/BtnOk");
        // A refusal changes no window, so there is nothing to wait for; the fixed wait lets the
        // server's reply arrive.
        _game.Wait(1f);
    }

    [Fact]
    public void ANewNickFromThePageIsTheRolesNameAndABlankOrTakenOneIsRefused()
    {
        RoleData self = RoleManager.Instance.SelfData;
        string old = self.Name;
        // The server's account for this role, used to check the stored Nick alongside the client's
        // name.
        Account acc = _game.Server.Accounts.Values.Single(a => a.Usersn == self.ID);
        // Makes "Taken Nick" belong to another role before the rename is tried.
        Peer("nickpeer", "Taken Nick");
        _game.Click("NormalUI/CommunityWindow/Bottom/BtnMenu");
        _game.Click("NormalUI/HallMenuWindow/Container/Grid/BtnMine");
        _game.Until(() => _game.Windows.Contains("PersonalWindow"));
        _game.Click(Card + "Base/mine/ButtonNick");
        _game.Until(() => _game.Windows.Contains("ChangeNameBoardWindow"));

        // For each refused nick, the dialog stays open and neither the client name nor the server
        // Nick changes.
        foreach (string refused in new[] { " ", "Taken Nick" })
        {
            Rename(refused);
            Assert.Contains("ChangeNameBoardWindow", _game.Windows);
            Assert.Equal(old, self.Name);
            Assert.Equal(old, acc.Nick);
        }
        Rename(old + " Two");
        // Only an accepted rename closes the dialog, so the test waits for it to go before
        // checking the three places the name lives.
        _game.Until(() => !_game.Windows.Contains("ChangeNameBoardWindow"));
        Assert.Equal(old + " Two", self.Name);
        Assert.Equal(old + " Two", acc.Nick);
        Assert.Equal(old + " Two", Label("Base/Texts/name/LabelName"));

        // The city picked on the page goes to the server with the page's other fields (GAME_MODIFY_USER).
        _game.Click(Card + "Base/mine/ButtonCity");
        _game.Until(() => _game.Windows.Contains("SelectCityWindow"));
        // OK is pressed without choosing a city; the server ends up with "Harbor City", which the
        // page label then shows.
        _game.Click("NormalUI/SelectCityWindow/Mask/Background/Button_OK");
        _game.Until(() => Roles.Of(_game.Server, self.ID).Location == "Harbor City");
        Assert.Equal("Harbor City", Label("Base/Texts/city/LabelCity"));
        Back();
    }

    [Fact]
    public void ASetTriedOnDressesTheRoleOnItsBoardPieceByPieceAndLeavesTheOwnLook()
    {
        // Item 200201 opens the set, and 200301 is the piece expected at item_1.
        Item top = ItemDataManager.Instance.GetItem(200201), skirt = ItemDataManager.Instance.GetItem(200301);
        RoleData self = RoleManager.Instance.SelfData;
        // The own item in the skirt's site before the try-on, which every later check compares
        // against.
        int ownPant = self.Avatar[skirt.Site];
        // As the callers that give an item open it (Helper.OpenRoleDressing).
        Helper.OpenRoleDressing(top, () => { });
        _game.Until(() => _game.Windows.Contains("RoleDressingWindow"));
        // Extra is the role shown on the dressing board; the item it was opened with is already on
        // it.
        Assert.Equal(top.ID, RoleManager.Instance.Extra.Data.Avatar[top.Site]);
        // The role on the board has its face, with the sex's face textures: the starter expression's row is registered.
        UnityEngine.Transform face = RoleManager.Instance.Extra.GetComponentsInChildren<UnityEngine.Transform>(true).Single(t => t.name == "Face");
        // The null-conditional lets a missing texture fail the assertion instead of throwing.
        Assert.StartsWith(self.Gender == Gender.Girl ? "face_1500_" : "face_1000_", face.GetComponentInChildren<UnityEngine.SkinnedMeshRenderer>(true).materials[0].mainTexture?.name);
        // The set's pieces are listed (RoleDressingItem); a piece tapped goes on, tapped again comes off.
        _game.Click("NormalUI/RoleDressingWindow/Mask/Right/item_1");
        Assert.Equal(skirt.ID, RoleManager.Instance.Extra.Data.Avatar[skirt.Site]);
        _game.Click("NormalUI/RoleDressingWindow/Mask/Right/item_1");
        // A second tap takes the piece off and puts the own item back, not an empty slot.
        Assert.Equal(ownPant, RoleManager.Instance.Extra.Data.Avatar[skirt.Site]);
        _game.Click("NormalUI/RoleDressingWindow/Mask/TopLeft/Return");
        Assert.DoesNotContain("RoleDressingWindow", _game.Windows);
        // The try-on never touched the player's own avatar.
        Assert.Equal(ownPant, self.Avatar[skirt.Site]);
    }

    [Fact]
    public void ASetOfFivePiecesListsTheFifthBelowTheFourth()
    {
        Helper.OpenRoleDressing(ItemDataManager.Instance.GetItem(200201), () => { });
        _game.Until(() => _game.Windows.Contains("RoleDressingWindow"));
        const string Right = "NormalUI/RoleDressingWindow/Mask/Right/";
        // Both positions are read before Return closes the window and removes the items.
        float y3 = PlayerInput.Lookup(Right + "item_3").transform.localPosition.y, y4 = PlayerInput.Lookup(Right + "item_4").transform.localPosition.y;
        _game.Click("NormalUI/RoleDressingWindow/Mask/TopLeft/Return");
        // The rows are 145 units apart, so the fifth item sits exactly 145 below the fourth; this
        // is an exact float comparison.
        Assert.Equal(y3 - 145f, y4);
    }

    [Fact]
    public void AnItemTappedInTheBagIsPutOnTheRoleAndTheServerKeepsItWorn()
    {
        RoleData self = RoleManager.Instance.SelfData;
        // Shoes are picked by gender, so the item fits the role.
        Item shoes = ItemDataManager.Instance.GetItem(self.Gender == Gender.Boy ? 300401 : 200401);
        // The role holds the shoes and nothing else it does not wear (the server's bag, told to the client).
        Wallet wallet = Shop.Of(_game.Server, self.ID);
        // ToList copies the values, because removing from the dictionary while enumerating it
        // would throw.
        foreach (PacketItemInfo item in wallet.Bag.Values.ToList())
            if (!item.inuse) wallet.Bag.Remove(item.itemcode);
        // Expires one day (86400 seconds) after now, in Unix seconds.
        wallet.Bag[shoes.ID] = new PacketItemInfo { itemcode = shoes.ID, itemcnt = 1, in_intime = true, expireddate = (uint)System.DateTimeOffset.UtcNow.ToUnixTimeSeconds() + 86400 };
        // Asks the client to fetch its user info again so that its bag learns about the
        // server-side change.
        Singleton<GameNetHandler>.Instance.GetSelfUserInfoReq();
        _game.Until(() => BagDataManager.Instance.CheckHasItem(shoes.ID));

        _game.Click("NormalUI/CommunityWindow/Bottom/BtnMenu");
        _game.Click("NormalUI/HallMenuWindow/Container/Grid/BtnBag");
        _game.Until(() => _game.Windows.Contains("BagWindow"));
        // An item not worn is named "b" in the bag's list; tapped, it goes on.
        _game.Click("NormalUI/BagWindow/Mask/BottomRight/Background/Board/DragablePanel/itemParent/b");
        // Waits on the server's own flag, which is set only once the equip request has been
        // handled.
        _game.Until(() => wallet.Bag[shoes.ID].inuse);
        Assert.Equal(shoes.ID, self.Avatar[shoes.Site]);
        Assert.Equal(shoes.ID, RoleManager.Instance.Extra.Data.Avatar[shoes.Site]);
        _game.Click("NormalUI/BagWindow/Mask/TopLeft/Return");
        _game.Until(() => _game.Windows.Contains("CommunityWindow"));
    }

    [Fact]
    public void AnOwnedItemPutOnShowsOnTheRolesPageAndOneNotOwnedIsRefused()
    {
        NetworkStream peer = new TcpClient("127.0.0.1", _game.Port).GetStream();
        // No replies are read between these sends; they queue up, and ReadUntil skips any that are
        // not the one wanted.
        Send(peer, new CS_PacketLoginRegisterReq { id1 = PacketID.LOGIN_PROTOCOL, id2 = PacketID2.LOGIN_REGISTER, username = "dresspeer", passwd = "pw" });
        Send(peer, new CS_PacketLoginLoginReq { id1 = PacketID.LOGIN_PROTOCOL, id2 = PacketID2.LOGIN_LOGIN, username = "dresspeer", passwd = "pw" });
        Send(peer, new CS_PacketCreateCharReq { id1 = PacketID.GAME_PROTOCOL, id2 = PacketID2.GAME_CREATE_CHAR, nick = "Dress Peer", gender = GENDER.GENDER_FEMALE });
        int sn = ReadUntil<CS_PacketCreateCharRes>(peer, PacketID2.GAME_CREATE_CHAR).usersn;
        ShopBatch batch = new ShopBatch();
        batch.shopid.Add(1200101);
        batch.buycnt.Add(1);
        Send(peer, new CS_PacketItemShopBuyReq { id1 = PacketID.ITEM_PROTOCOL, id2 = PacketID2.ITEM_SHOP_BUY, shopbatch = batch });
        // Waits for the purchase to finish so the equip requests come after it.
        ReadUntil<CS_PacketItemShopBuyRes>(peer, PacketID2.ITEM_SHOP_BUY);

        // Pink Ponytail (200101) is in the bag; Denim Skirt (200301) is not.
        foreach (int code in new[] { 200301, 200101 })
        {
            // The skirt, which is not owned, is tried first, so the refusal comes while nothing of
            // the set is worn.
            Send(peer, new CS_PacketItemEquipReq { id1 = PacketID.ITEM_PROTOCOL, id2 = PacketID2.ITEM_EQUIP, itemcode = code, inuse = true });
            Assert.Equal(code == 200101 ? ret_error_code.SUCCEED : Roles.Refused, ReadUntil<CS_PacketItemEquipRes>(peer, PacketID2.ITEM_EQUIP).res);
        }
        Assert.True(Shop.Of(_game.Server, sn).Bag[200101].inuse);

        // The role's page shows it wearing the hair, on its card's role.
        SocialSystemMgr.Ins.GoLookPlayer(sn);
        _game.Until(() => _game.Windows.Contains("PersonalWindow"));
        // Extra now shows the looked-at player's role, wearing what the server stored.
        Assert.Equal(200101, RoleManager.Instance.Extra.Data.Avatar[(int)RolePart.Hair]);
        Back();
    }

    [Fact]
    public void ALevelGainedOpensTheLevelUpNoticeWithTheLevelsRewards()
    {
        RoleData self = RoleManager.Instance.SelfData;
        int level = self.Level;
        // Enough experience for the next level, as a game's end gives it.
        Roles.AddExp(Roles.SessionOf(_game.Server, self.ID), DataManager.Instance._levelExpDatas.GetUnit(level - 1).exp - self.Exp);
        _game.Until(() => _game.Windows.Contains("RoleLevelUpWindow"));
        Assert.Equal(level + 1, self.Level);
        Assert.Equal(level + 1, Roles.Of(_game.Server, self.ID).Level);
        // The row at index level holds the rewards for reaching the next level: heart in the first
        // reward label, gcash in the second.
        PlayerLevelInfo row = DataManager.Instance._levelExpDatas.GetUnit(level);
        Assert.Equal(row.heart.ToString(), PlayerInput.Lookup("NormalUI/RoleLevelUpWindow/Mask/Board/item_view/Grid/RewardItem_0/lab_count_0").GetComponent<UILabel>().text);
        Assert.Equal(row.gcash.ToString(), PlayerInput.Lookup("NormalUI/RoleLevelUpWindow/Mask/Board/item_view/Grid/RewardItem_1/lab_count_1").GetComponent<UILabel>().text);
        _game.Click("NormalUI/RoleLevelUpWindow/Mask/Board/btn_ok");
        Assert.DoesNotContain("RoleLevelUpWindow", _game.Windows);
    }

    private static T ReadUntil<T>(NetworkStream stream, PacketID2 id2)
    {
        // Blocks until a frame with the wanted id2 arrives; if the stream ends first, ReadExactly
        // throws EndOfStreamException.
        while (true)
        {
            byte[] head = new byte[4];
            stream.ReadExactly(head, 0, 4);
            // The frame length is a 4-byte big-endian prefix.
            byte[] body = new byte[(head[0] << 24) | (head[1] << 16) | (head[2] << 8) | head[3]];
            stream.ReadExactly(body, 0, body.Length);
            // The body is first parsed as another message type only to read id2; this relies on
            // id2 having the same field number in every message, and protobuf skips the fields it
            // does not know.
            if (Serializer.Deserialize<CS_PacketFriendListReq>(new MemoryStream(body)).id2 == id2)
            {
                return Serializer.Deserialize<T>(new MemoryStream(body));
            }
        }
    }

    // A walk with the joystick in a dance room: the knob pushed right walks the role until it is let go, and the other
    // player in the room is told the walk, with the walker and where it stopped; that player's walk moves its role here.
    [Fact]
    public void AWalkWithTheJoystickIsToldToTheRoomAndAnotherPlayersWalkIsSeen()
    {
        _game.Click("DanceHall");
        _game.Until(() => _game.Windows.Contains("DanceHallWindow"));
        _game.Click("NormalUI/DanceHallWindow/Mask/BR/Bottom/CreateRoom");
        _game.Until(() => _game.Windows.Contains("CreateDanceRoomWindow"));
        _game.Type("NormalUI/CreateDanceRoomWindow/Roomname", "Promenade");
        _game.Click("NormalUI/CreateDanceRoomWindow/Ensure");
        // Both conditions matter: the window may show before the room has added the player's own
        // role.
        _game.Until(() => _game.Windows.Contains("DanceWaitingWindow") && Room.CurrentRoom.GetRole(RoleManager.Instance.UID) != null);
        RoomTests.Player peer = new RoomTests.Player(_game.Port, "walkpeer");
        peer.Enter(Room.CurrentRoom.RoomInfo.roomno, "");
        // The peer's usersn is read from the server, since RoomTests.Player is only given a
        // username.
        int other = _game.Server.Accounts["walkpeer"].Usersn;
        _game.Until(() => Room.CurrentRoom.GetRole(other) != null);

        Role me = Room.CurrentRoom.GetRole(RoleManager.Instance.UID);
        UnityEngine.Vector3 start = me.GetPosition();
        // The harness is made to wait for the value Drag returns, so the knob is let go before the
        // position is read.
        _game.Wait(PlayerInput.Drag("NormalUI/DanceWaitingWindow/Container/Left/Controller", 80, 0, 2));
        UnityEngine.Vector3 stop = me.GetPosition();
        // The role must have moved more than half a unit.
        Assert.True(UnityEngine.Vector3.Distance(start, stop) > 0.5f);
        CS_PacketRoomWalkRes walk;
        // The peer may get several walk messages; each one must name this role, and only the last,
        // with finalstep set, carries where it stopped.
        while (!(walk = peer.Expect<CS_PacketRoomWalkRes>(PacketID2.ROOM_WALK)).finalstep)
        {
            Assert.Equal(RoleManager.Instance.UID, walk.usersn);
        }
        Assert.Equal(RoleManager.Instance.UID, walk.usersn);
        // The reported stop must be within 0.01 of where the role really stands on the client.
        Assert.True(UnityEngine.Vector3.Distance(stop, new UnityEngine.Vector3(walk.posx, walk.posy, walk.posz)) < 0.01f);

        // The peer asks to walk to a point offset from where this client currently shows it.
        UnityEngine.Vector3 there = Room.CurrentRoom.GetRole(other).GetPosition() + new UnityEngine.Vector3(0.5f, 0, 1f);
        peer.Send(new CS_PacketRoomWalkReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_WALK, finalstep = true, posx = there.x, posy = there.y, posz = there.z, dirz = 1 });
        // The client must move the peer's role to within 0.05 of the point the peer sent.
        _game.Until(() => UnityEngine.Vector3.Distance(Room.CurrentRoom.GetRole(other).GetPosition(), there) < 0.05f);

        _game.Click("NormalUI/DanceWaitingWindow/Container/TopLeft/Return");
        // Waits until the room is really left (CurrentRoom is null) before leaving the hall.
        _game.Until(() => _game.Windows.Contains("DanceHallWindow") && Room.CurrentRoom == null);
        _game.Click("NormalUI/DanceHallWindow/Mask/TL/Back");
        _game.Until(() => _game.Windows.Contains("CommunityWindow"));
    }

    private static void Send<T>(NetworkStream stream, T msg)
    {
        MemoryStream body = new MemoryStream();
        Serializer.Serialize(body, msg);
        // Casting to byte keeps only the low 8 bits of each shift, so the length goes out
        // big-endian in 4 bytes, as Read and ReadUntil parse it.
        int len = (int)body.Length;
        stream.Write(new[] { (byte)(len >> 24), (byte)(len >> 16), (byte)(len >> 8), (byte)len }, 0, 4);
        body.WriteTo(stream);
    }

    private static T Read<T>(NetworkStream stream)
    {
        // Reads exactly one frame and does not check its id2, so it is used only where the next
        // frame is the reply being awaited.
        byte[] head = new byte[4];
        stream.ReadExactly(head, 0, 4);
        byte[] body = new byte[(head[0] << 24) | (head[1] << 16) | (head[2] << 8) | head[3]];
        stream.ReadExactly(body, 0, body.Length);
        return Serializer.Deserialize<T>(new MemoryStream(body));
    }
}
