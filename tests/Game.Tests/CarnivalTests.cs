using System;
using BELROREN;
using UnityEngine;
using Xunit;

// The carnival: its hall from a daily task's trace, a carnival room made there and another player in it, then the
// claw machine and the wish pool of the room's stage.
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
        _h.Until(() => PlayerInput.Lookup(Pool + "WishPool/DragablePanel/Grid/" + other) != null);
        _h.Click("NormalUI/WishPoolWindow/Container/TopLeft/btnClose");
        _h.Until(() => _h.Windows.Contains("CarnivalWindow") && !_h.Windows.Contains("WishPoolWindow"));
        BackToHall();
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
