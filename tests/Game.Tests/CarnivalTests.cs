using System;
using BELROREN;
using UnityEngine;
using Xunit;

// The carnival: its hall from a daily task's trace, a carnival room made there and another player in it, then the
// claw machine and the wish pool of the room's stage; a chair's action, the swing's push, a firework, a pose and a
// flight told to the other in the room; a tumbler knocked down and the holiday tree's reward and wait.
[Collection("Start")]
public class CarnivalTests
{
    private const string Carnival = "NormalUI/CarnivalWindow/Container/";
    private readonly StartHarness _h;

    public CarnivalTests(StartHarness h)
    {
        _h = h;
        _h.EnterHall("carnivalp");
    }

    // The hall's daily task leads to the carnival hall, whose room made there opens the carnival.
    private void EnterOwnRoom()
    {
        const string Task = "NormalUI/TaskWindow/Mask/TaskWidget/background/";
        _h.Click("NormalUI/CommunityWindow/Bottom/BtnMenu");
        _h.Until(() => _h.Windows.Contains("HallMenuWindow"));
        _h.Click("NormalUI/HallMenuWindow/Container/Grid/BtnTask");
        _h.Until(() => _h.Windows.Contains("TaskWindow"));
        _h.Click(Task + "Title/DailyTog");
        _h.Until(() => PlayerInput.Lookup(Task + "DailyTaskBoard/DragablePanel/Grid/71008") != null);
        _h.Click(Task + "DailyTaskBoard/DragablePanel/Grid/71008/background/btnGetTaskReward");
        _h.Until(() => _h.Windows.Contains("CarnivalHallWindow"));
        _h.Click("NormalUI/CarnivalHallWindow/Mask/CreateRoom");
        _h.Until(() => _h.Windows.Contains("CreateCarnivalRoomWindow"));
        _h.Type("NormalUI/CreateCarnivalRoomWindow/Roomname", "Fair");
        _h.Click("NormalUI/CreateCarnivalRoomWindow/Ensure");
        _h.Until(() => _h.Windows.Contains("CarnivalWindow") && Room.CurrentRoom.GetMyRole() != null);
        // The day's carnival quest as it was, told to the client: once done, its task button claims it and leads here no
        // more (the tests after).
        lock (_h.Server)
        {
            GameServer.Tasks.Of(_h.Server, RoleManager.Instance.SelfData.ID).Traced.Clear();
            GameServer.Tasks.QuestsChanged(Array.Find(GameServer.Rooms.All[Room.CurrentRoom.RoomInfo.roomno].Sessions, s => s != null && s.Account.Usersn == RoleManager.Instance.SelfData.ID));
        }
    }

    // Out of the room to the carnival hall, and from there back to the community.
    private void BackToHall()
    {
        _h.Click(Carnival + "TopLeft/Return");
        _h.Until(() => !_h.Windows.Contains("CarnivalWindow") && PlayerInput.Lookup("NormalUI/CarnivalHallWindow/Mask/ButtonClose") != null);
        _h.Click("NormalUI/CarnivalHallWindow/Mask/ButtonClose");
        _h.Until(() => _h.Windows.Contains("CommunityWindow"));
    }

    // Another player, over the raw protocol, in the room the game is in.
    private SocialTests.Peer PeerIn(string name)
    {
        SocialTests.Peer peer = new SocialTests.Peer(_h.Port, name + Guid.NewGuid().ToString("N").Substring(0, 6), _h);
        peer.Send(new CS_PacketRoomEtnerReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_ENTER, roomno = Room.CurrentRoom.RoomInfo.roomno, passwd = "" });
        peer.Next<CS_PacketRoomEnterRes>(PacketID2.ROOM_ENTER, _h);
        _h.Until(() => Room.CurrentRoom.GetRole(peer.Usersn) != null);
        return peer;
    }

    // The game's session on the server.
    private GameServer.Session Me()
    {
        lock (_h.Server) return Array.Find(GameServer.Rooms.All[Room.CurrentRoom.RoomInfo.roomno].Sessions, s => s != null && s.Account.Usersn == RoleManager.Instance.UID);
    }

    [Fact]
    public void ACarnivalRoomMadeFromItsHallShowsTheOtherPlayerWhoEnters()
    {
        EnterOwnRoom();
        Assert.Equal("Fair", Room.CurrentRoom.RoomInfo.roomname);
        Assert.Equal(ROOMKIND.ROOMKIND_SNS, Room.CurrentRoom.RoomInfo.roomkind);

        string name = "carnpeer" + Guid.NewGuid().ToString("N").Substring(0, 6);
        RoomTests.Player peer = new RoomTests.Player(_h.Port, name);
        peer.Enter(Room.CurrentRoom.RoomInfo.roomno, "");
        int usersn;
        lock (_h.Server) usersn = _h.Server.Accounts[name].Usersn;
        // The room's player list shows the one who came in, by the nick the room holds for them, and the count.
        _h.Until(() => Room.CurrentRoom.GetRole(usersn) != null);
        string nick = Room.CurrentRoom.Players.Find(p => p.slotstate == SLOT_STATE.STATE_EXIST && p.baseinfo.usersn == usersn).baseinfo.nick;
        _h.Until(() => Array.Exists(PlayerInput.Lookup(Carnival + "TopRight/PlayersContainer/BG/Scroll View/Grid").GetComponentsInChildren<UILabel>(), l => l.name == "Name" && l.text == nick));
        Assert.Equal("2", PlayerInput.Lookup(Carnival + "TopRight/PlayersContainer/BG/bottom/LabelTip").GetComponent<UILabel>().text);
        BackToHall();
    }

    // A tap on a claw machine of the stage: the role takes its spot there and the claw window opens with the role's
    // coins of the day; a grab spends one, and one is bought from the top bar.
    [Fact]
    public void AClawMachineGrabSpendsACoinOfTheDay()
    {
        const string Claw = "NormalUI/WaWaJiWindow/Mask/";
        EnterOwnRoom();
        _h.Touch("Scene/wawaji/wawaji1");
        _h.Until(() => _h.Windows.Contains("WaWaJiWindow") && PlayerInput.Lookup(Claw + "btnStart") != null);
        GameServer.Claw mine;
        lock (_h.Server) mine = GameServer.Carnival.Of(_h.Server, RoleManager.Instance.UID);
        int coins = mine.Tokens;
        _h.Wait(1);
        _h.Click(Claw + "btnStart");
        _h.Wait(2);
        _h.Click(Claw + "btnGrap");
        _h.Until(() => { lock (_h.Server) return mine.Tokens == coins - 1; });
        // The top bar shows the claw's coins (not the gold's), whose buy button buys the day's first tier for diamonds.
        _h.Click("TopUI/Riches/Riches/WaWa/wawajiBtn");
        _h.Click("NormalUI/MessageBoxWindow/Mask/Background/OK");
        _h.Until(() => { lock (_h.Server) return mine.Bought == 1 && mine.Tokens == coins; });
        _h.Click(Claw + "TopLeft/ButtonBack");
        _h.Until(() => _h.Windows.Contains("CarnivalWindow") && !_h.Windows.Contains("WaWaJiWindow"));
        BackToHall();
    }

    // A tap on the fountain: the wish pool opens with the server's wishes, the first of them another player's.
    [Fact]
    public void TheWishPoolAtTheFountainShowsTheServersWishes()
    {
        const string Pool = "NormalUI/WishPoolWindow/Container/Mask/Wish/Box/";
        int other = RoleManager.Instance.UID + 100000;
        lock (_h.Server) GameServer.Carnival.Wishes(_h.Server).Add(new WishInfo { id = 1, usersn = other, nick = "wisher", title = "a rose", remainsec = 3600 });
        EnterOwnRoom();
        _h.Touch("Scene/penquan");
        _h.Until(() => PlayerInput.Lookup(Pool + "WishPool/DragablePanel/Grid/1/LabName")?.GetComponent<UILabel>().text == "wisher");
        _h.Click("NormalUI/WishPoolWindow/Container/TopLeft/btnClose");
        _h.Until(() => _h.Windows.Contains("CarnivalWindow") && !_h.Windows.Contains("WishPoolWindow"));
        BackToHall();
    }

    // Sitting on a chair of the stage shows the seat's action button, whose action the other in the room is told.
    [Fact]
    public void AChairsActionIsToldToTheOtherInTheRoom()
    {
        EnterOwnRoom();
        SocialTests.Peer peer = PeerIn("carnchair");
        _h.Touch("Scene/yizi/yizi1");
        _h.Until(() => Room.CurrentRoom.GetMyPlayer().pos == SOCIAL_ROOM_POS.POS_CHAIR && PlayerInput.Lookup(Carnival + "BottomRight/Action") != null);
        _h.Click(Carnival + "BottomRight/Action");
        CS_PacketRoomPushWaterRes told = peer.Next<CS_PacketRoomPushWaterRes>(PacketID2.ROOM_PUSH_WATER, _h);
        Assert.Equal(RoleManager.Instance.UID, told.usersn);
        Assert.Equal(1, told.op);
        BackToHall();
    }

    // On a swing's seat its Swing button pushes it: the swing goes faster on the stage of both players.
    [Fact]
    public void ASwingPushedByItsRiderSwingsForTheOtherToo()
    {
        EnterOwnRoom();
        SocialTests.Peer peer = PeerIn("carnswing");
        _h.Touch("Scene/qiuqian/qiuqian1/Bip01/Bone01/objqiuqian1");
        _h.Until(() => Room.CurrentRoom.GetMyPlayer().pos == SOCIAL_ROOM_POS.POS_SWING && PlayerInput.Lookup(Carnival + "BottomRight/Swing") != null);
        _h.Click(Carnival + "BottomRight/Swing");
        CS_PacketRoomPushSwingRes told = peer.Next<CS_PacketRoomPushSwingRes>(PacketID2.ROOM_PUSH_SWING, _h);
        Assert.Equal(ret_error_code.ERROR_SUCCESS, told.res);
        Assert.Equal(0, told.point);
        Assert.Equal(1, told.speed);
        // The rider plays the swing's clip of that speed.
        _h.Until(() => Room.CurrentRoom.GetMyRole().IsPlayingAnim("qiuqian_02"));
        BackToHall();
    }

    // A firework slot offers its match for sale when the bag has none; bought, the slot offers to use it, and the
    // firework set off (the match burnt) is told to the other in the room.
    [Fact]
    public void AFireworkLitWithABoughtMatchIsToldToTheOtherInTheRoom()
    {
        const string Box = "NormalUI/MessageBoxWindow/Mask/Background/";
        EnterOwnRoom();
        SocialTests.Peer peer = PeerIn("carnfire");
        // The match's price in gold, told to the client as the top bar reads it.
        lock (_h.Server)
        {
            GameServer.Wallet w = GameServer.Shop.Of(_h.Server, RoleManager.Instance.UID);
            w.Gold = Math.Max(w.Gold, 50);
            GameServer.Shop.TellInfo(Me());
        }
        _h.Wait(1);
        _h.Touch("Scene/yanhua/yanhuo0");
        _h.Until(() => _h.Windows.Contains("MessageBoxWindow"));
        Assert.Equal("Buy a firework for 50 gold?", PlayerInput.Lookup(Box + "Label").GetComponent<UILabel>().text);
        _h.Click(Box + "OK");
        _h.Until(() => BagDataManager.Instance.GetItemNum(100471) == 1 && !_h.Windows.Contains("MessageBoxWindow"));
        _h.Touch("Scene/yanhua/yanhuo0");
        _h.Until(() => _h.Windows.Contains("MessageBoxWindow"));
        Assert.Equal("Set off a firework? You have 1.", PlayerInput.Lookup(Box + "Label").GetComponent<UILabel>().text);
        _h.Click(Box + "OK");
        CS_PacketFireRes told = peer.Next<CS_PacketFireRes>(PacketID2.ROOM_FIRE, _h);
        Assert.Equal(ret_error_code.SUCCEED, told.res);
        Assert.Equal(RoleManager.Instance.UID, told.usersn);
        Assert.Equal(0, told.pos);
        _h.Until(() => BagDataManager.Instance.GetItemNum(100471) == 0);
        // The firework burns out and the role puts its match down.
        _h.Wait(6);
        BackToHall();
    }

    // The pose button plays the first pose of the table, which the other in the room is told and the room keeps.
    [Fact]
    public void APoseIsToldToTheOtherInTheRoom()
    {
        EnterOwnRoom();
        SocialTests.Peer peer = PeerIn("carnpose");
        _h.Click(Carnival + "BottomRight/Grid/Pos");
        Assert.True(Room.CurrentRoom.GetMyRole().IsPlayingAnim("paizhao_01"));
        CS_PacketRoomSnsActionRes told = peer.Next<CS_PacketRoomSnsActionRes>(PacketID2.ROOM_SNS_ACTION, _h);
        Assert.Equal(RoleManager.Instance.UID, told.usersn);
        Assert.Equal(1, told.action);
        lock (_h.Server) Assert.Equal(1, Array.Find(GameServer.Rooms.All[Room.CurrentRoom.RoomInfo.roomno].Slots, u => u.baseinfo != null && u.baseinfo.usersn == RoleManager.Instance.UID).action);
        BackToHall();
    }

    // The other player takes off in the room (its wing's fly button): the game's room shows it flying.
    [Fact]
    public void AnotherPlayersFlightShowsInTheRoom()
    {
        EnterOwnRoom();
        SocialTests.Peer peer = PeerIn("carnfly");
        peer.Send(new CS_PacketRoomFlyStateReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_FLY_STATE, state = FLY_STATE.STATE_FLY });
        Assert.Equal(ret_error_code.ERROR_SUCCESS, peer.Next<CS_PacketRoomFlyStateRes>(PacketID2.ROOM_FLY_STATE, _h).res);
        _h.Until(() => Room.CurrentRoom.IsPlayerFly(peer.Usersn));
        Assert.Equal(FLY_STATE.STATE_FLY, Room.CurrentRoom.GetRole(peer.Usersn).Data.mFlyState);
        BackToHall();
    }

    // A tumbler of the stage touched falls: the tip says so and the round's bar moves on a step.
    [Fact]
    public void ATumblerKnockedDownMovesTheRoundsBar()
    {
        EnterOwnRoom();
        CarnivalWindow window = (CarnivalWindow)BELROREN.UIManager.GetWindow("CarnivalWindow");
        _h.Touch(PlayerInput.PathOf(window.tumblerGoLst[0].transform));
        _h.Until(() => PlayerInput.Lookup("TopUI/Tip")?.GetComponent<UILabel>().text == "You knocked down a tumbler!");
        Assert.Equal(0.48f, PlayerInput.Lookup(Carnival + "Toptumbler/ProgressBar").GetComponent<UISlider>().value, 3);
        Assert.Equal(RoleManager.Instance.UID, Room.CurrentRoom.TumblersUsnLst[0]);
        BackToHall();
    }

    // The holiday tree touched gives its reward; touched again the same day it tells the wait for the next.
    [Fact]
    public void TheHolidayTreesRewardThenItsWait()
    {
        EnterOwnRoom();
        _h.Touch("Scene/holiday reward");
        _h.Until(() => _h.Windows.Contains("CommonRewardWindow"));
        Assert.Equal("Holiday reward", PlayerInput.Lookup("NormalUI/CommonRewardWindow/Mask/Others/Sprite/Label_kafei").GetComponent<UILabel>().text);
        _h.Click("NormalUI/CommonRewardWindow/Mask/BtnOk");
        _h.Until(() => !_h.Windows.Contains("CommonRewardWindow"));
        _h.Touch("Scene/holiday reward");
        _h.Until(() => PlayerInput.Lookup("TopUI/Tip")?.GetComponent<UILabel>().text.EndsWith(" until the next holiday reward.") == true);
        BackToHall();
    }

    // A swing is pushed by its rider only, one step faster each push up to its fastest; a firework takes a match of its
    // slot's kind from the bag and not while its slot burns.
    [Fact]
    public void ASwingIsPushedByItsRiderAndAFireworkNeedsItsMatchAndAFreeSlot()
    {
        string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
        RoomTests.Player a = new RoomTests.Player(_h.Port, "carnrulea" + tag), b = new RoomTests.Player(_h.Port, "carnruleb" + tag);
        b.Enter(a.Create("").roomno, "");
        b.Send(new CS_PacketRoomPushSwingReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_PUSH_SWING, point = 0 });
        Assert.Equal(ret_error_code.NONE, b.Expect<CS_PacketRoomPushSwingRes>(PacketID2.ROOM_PUSH_SWING).res);
        a.Send(new CS_PacketRoomEnterPosReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_ENTER_POS, pos = SOCIAL_ROOM_POS.POS_SWING, point = 1 });
        a.Expect<CS_PacketRoomEnterPosRes>(PacketID2.ROOM_ENTER_POS);
        foreach (int speed in new[] { 1, 2, 2 })
        {
            a.Send(new CS_PacketRoomPushSwingReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_PUSH_SWING, point = 0 });
            Assert.Equal(speed, a.Expect<CS_PacketRoomPushSwingRes>(PacketID2.ROOM_PUSH_SWING).speed);
            Assert.Equal(speed, b.Expect<CS_PacketRoomPushSwingRes>(PacketID2.ROOM_PUSH_SWING).speed);
        }
        a.Send(new CS_PacketRoomPushSwingReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_PUSH_SWING, point = 1 });
        Assert.Equal(ret_error_code.NONE, a.Expect<CS_PacketRoomPushSwingRes>(PacketID2.ROOM_PUSH_SWING).res);

        CS_PacketFireReq fire = new CS_PacketFireReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_FIRE, pos = 0, matchid = 100471 };
        a.Send(fire);
        Assert.Equal(ret_error_code.NONE, a.Expect<CS_PacketFireRes>(PacketID2.ROOM_FIRE).res);
        ShopBatch batch = new ShopBatch();
        batch.shopid.AddRange(new[] { 1100471, 1100472 });
        batch.buycnt.AddRange(new[] { 2, 1 });
        a.Send(new CS_PacketItemShopBuyReq { id1 = PacketID.ITEM_PROTOCOL, id2 = PacketID2.ITEM_SHOP_BUY, shopbatch = batch });
        Assert.Equal(ret_error_code.SUCCESS, a.Expect<CS_PacketItemShopBuyRes>(PacketID2.ITEM_SHOP_BUY).res);
        // The big match is for the slots after the normal ones.
        a.Send(new CS_PacketFireReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_FIRE, pos = 0, matchid = 100472 });
        Assert.Equal(ret_error_code.NONE, a.Expect<CS_PacketFireRes>(PacketID2.ROOM_FIRE).res);
        a.Send(fire);
        Assert.Equal(ret_error_code.SUCCEED, a.Expect<CS_PacketFireRes>(PacketID2.ROOM_FIRE).res);
        Assert.Equal(0, b.Expect<CS_PacketFireRes>(PacketID2.ROOM_FIRE).pos);
        a.Send(fire);
        Assert.Equal(ret_error_code.NONE, a.Expect<CS_PacketFireRes>(PacketID2.ROOM_FIRE).res);
        a.Send(new CS_PacketFireReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_FIRE, pos = 1, matchid = 100471 });
        Assert.Equal(ret_error_code.SUCCEED, a.Expect<CS_PacketFireRes>(PacketID2.ROOM_FIRE).res);
        lock (_h.Server)
        {
            GameServer.Wallet w = GameServer.Shop.Of(_h.Server, _h.Server.Accounts["carnrulea" + tag].Usersn);
            Assert.False(w.Bag.ContainsKey(100471));
            Assert.Equal(1, w.Bag[100472].itemcnt);
        }
        foreach (RoomTests.Player p in new[] { b, a })
        {
            p.Send(new CS_PacketRoomLeaveReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_LEAVE });
            p.Expect<CS_PacketRoomLeaveRes>(PacketID2.ROOM_LEAVE);
        }
    }

    // A tumbler falls once a round and a role knocks one a round; one whose knocker left stands again; the round's last
    // gives each knocker the round's gold and the next round's placing, which stands only after its wait.
    [Fact]
    public void TumblersFallOnceARoundAndTheLastGivesEachKnockerItsGold()
    {
        string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
        RoomTests.Player[] p = new RoomTests.Player[4];
        for (int i = 0; i < p.Length; i++) p[i] = new RoomTests.Player(_h.Port, "carntumb" + i + tag);
        int roomno = p[0].Create("").roomno;
        for (int i = 1; i < p.Length; i++) p[i].Enter(roomno, "");
        int[] usersn = new int[p.Length];
        lock (_h.Server) for (int i = 0; i < p.Length; i++) usersn[i] = _h.Server.Accounts["carntumb" + i + tag].Usersn;
        // A knock's answer to its player (the others' knocks told to it before are passed over).
        Func<int, int, CS_PacketBudaowenRes> knocked = (who, idx) =>
        {
            p[who].Send(new CS_PacketBudaowenReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_BUDAOWENG, idx = idx });
            CS_PacketBudaowenRes res;
            while ((res = p[who].Expect<CS_PacketBudaowenRes>(PacketID2.ROOM_BUDAOWENG)).usersn != usersn[who]) { }
            return res;
        };
        Func<int, int, ret_error_code> knock = (who, idx) => knocked(who, idx).res;
        Assert.Equal(ret_error_code.SUCCEED, knock(0, 0));
        CS_PacketBudaowenRes told = p[1].Expect<CS_PacketBudaowenRes>(PacketID2.ROOM_BUDAOWENG);
        Assert.Equal(usersn[0], told.usersn);
        Assert.Equal(0, told.idx);
        Assert.Equal(ret_error_code.NONE, knock(1, 0));
        Assert.Equal(ret_error_code.NONE, knock(0, 1));
        p[0].Send(new CS_PacketRoomLeaveReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_LEAVE });
        p[0].Expect<CS_PacketRoomLeaveRes>(PacketID2.ROOM_LEAVE);
        Assert.Equal(ret_error_code.SUCCEED, knock(1, 0));
        Assert.Equal(ret_error_code.SUCCEED, knock(2, 1));
        int[] gold = new int[p.Length];
        lock (_h.Server) for (int i = 1; i < p.Length; i++) gold[i] = GameServer.Shop.Of(_h.Server, usersn[i]).Gold;
        CS_PacketBudaowenRes last = knocked(3, 2);
        Assert.Equal(ret_error_code.SUCCEED, last.res);
        Assert.Equal(700001, last.unzippedinfo.iteminfo[0].itemcode);
        Assert.Equal(GameServer.Fair.TumblerGold, last.unzippedinfo.itemcnt[0]);
        lock (_h.Server) for (int i = 1; i < p.Length; i++) Assert.Equal(gold[i] + GameServer.Fair.TumblerGold, GameServer.Shop.Of(_h.Server, usersn[i]).Gold);
        Assert.Equal(ret_error_code.NONE, knock(1, 0));
        for (int i = 1; i < p.Length; i++)
        {
            p[i].Send(new CS_PacketRoomLeaveReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_LEAVE });
            p[i].Expect<CS_PacketRoomLeaveRes>(PacketID2.ROOM_LEAVE);
        }
    }

    // A spot of the stage held by one player is refused to another; each move is told to the other in the room;
    // the claw machine's coins of the day run out and a grab then is refused.
    [Fact]
    public void ATakenSpotAndAGrabWithoutCoinsAreRefused()
    {
        string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
        RoomTests.Player a = new RoomTests.Player(_h.Port, "carnspota" + tag), b = new RoomTests.Player(_h.Port, "carnspotb" + tag);
        b.Enter(a.Create("").roomno, "");
        a.Send(new CS_PacketRoomEnterPosReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_ENTER_POS, pos = SOCIAL_ROOM_POS.POS_CLAWTOY, point = 0 });
        Assert.Equal(ret_error_code.ERROR_SUCCESS, a.Expect<CS_PacketRoomEnterPosRes>(PacketID2.ROOM_ENTER_POS).res);
        Assert.Equal(SOCIAL_ROOM_POS.POS_CLAWTOY, b.Expect<CS_PacketRoomEnterPosRes>(PacketID2.ROOM_ENTER_POS).pos);
        b.Send(new CS_PacketRoomEnterPosReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_ENTER_POS, pos = SOCIAL_ROOM_POS.POS_CLAWTOY, point = 0 });
        Assert.Equal(ret_error_code.NONE, b.Expect<CS_PacketRoomEnterPosRes>(PacketID2.ROOM_ENTER_POS).res);
        b.Send(new CS_PacketRoomEnterPosReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_ENTER_POS, pos = SOCIAL_ROOM_POS.POS_CLAWTOY, point = 1 });
        Assert.Equal(ret_error_code.ERROR_SUCCESS, b.Expect<CS_PacketRoomEnterPosRes>(PacketID2.ROOM_ENTER_POS).res);
        CS_PacketRoomEnterPosRes told = a.Expect<CS_PacketRoomEnterPosRes>(PacketID2.ROOM_ENTER_POS);
        Assert.Equal(1, told.point);

        for (int i = 0; i <= GameServer.Claw.DailyCoins; i++)
        {
            a.Send(new CS_PacketClawToyGrabReq { id1 = PacketID.ITEM_PROTOCOL, id2 = PacketID2.ITEM_CLAWTOY_GRAB });
            Assert.Equal(i < GameServer.Claw.DailyCoins ? ret_error_code.SUCCEED : ret_error_code.NONE, a.Expect<CS_PacketClawToyGrabRes>(PacketID2.ITEM_CLAWTOY_GRAB).res);
        }
        a.Send(new CS_PacketClawToyInfoReq { id1 = PacketID.ITEM_PROTOCOL, id2 = PacketID2.ITEM_CLAWTOY_INFO });
        Assert.Equal(0, a.Expect<CS_PacketClawToyInfoRes>(PacketID2.ITEM_CLAWTOY_INFO).tokens);
        foreach (RoomTests.Player p in new[] { b, a })
        {
            p.Send(new CS_PacketRoomLeaveReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_LEAVE });
            p.Expect<CS_PacketRoomLeaveRes>(PacketID2.ROOM_LEAVE);
        }
    }
}
