using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using BELROREN;
using ProtoBuf;
using Xunit;

// Chat and friends between the player's game (the start harness) and a second player, a plain TCP client on the
// same server stand-in that speaks the framing and keeps every frame it receives.
[Collection("Start")]
public class SocialTests
{
    private readonly StartHarness _h;
    // The role the game entered with, which an earlier test of the collection may have made.
    private readonly string _nick;

    public SocialTests(StartHarness h)
    {
        _h = h;
        _h.EnterHall("socialp");
        _nick = RoleManager.Instance.SelfData.Name;
    }

    internal sealed class Peer
    {
        public readonly int Usersn;
        private readonly NetworkStream _stream;
        private readonly List<byte[]> _got = new List<byte[]>();

        public Peer(int port, string name, StartHarness h)
        {
            _stream = new TcpClient("127.0.0.1", port).GetStream();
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

        /// <summary>The frames of that id received so far, read as T.</summary>
        public List<T> All<T>(PacketID2 id2)
        {
            lock (_got)
                return _got.Select(b => Serializer.Deserialize<CS_PacketFriendListReq>(new MemoryStream(b)).id2 == id2 ? Serializer.Deserialize<T>(new MemoryStream(b)) : default(T)).Where(m => m != null).ToList();
        }

        /// <summary>The first frame of that id, waiting for it while the player's frames run.</summary>
        public T Next<T>(PacketID2 id2, StartHarness h)
        {
            h.Until(() => All<T>(id2).Count > 0);
            T first = All<T>(id2)[0];
            lock (_got) _got.Remove(_got.First(b => Serializer.Deserialize<CS_PacketFriendListReq>(new MemoryStream(b)).id2 == id2));
            return first;
        }
    }

    private void Say(string text)
    {
        _h.Type("NormalUI/ChatWindow/Bottom/Input", text);
        _h.Click("NormalUI/ChatWindow/Bottom/Send");
    }

    private string Lines()
    {
        return PlayerInput.Lookup("NormalUI/ChatWindow/Board/Lines").GetComponent<UILabel>().text;
    }

    [Fact]
    public void AHallLineReachesTheOtherPlayerAndTheirsShowsInTheChatWindow()
    {
        Peer peer = new Peer(_h.Port, "chatpeer", _h);
        // The hall's chat entry, as Helper's trace to CHAT_WINDOW opens it.
        UIManager.OpenWindow(UINames.ChatWindow.ToString());
        _h.Until(() => PlayerInput.Lookup("NormalUI/ChatWindow/Bottom/Send") != null);

        // A word of the IllegalWord table goes out masked, the rest of the line as typed.
        Say("hello idiot hall");
        CS_PacketChatLobbyRes got = peer.Next<CS_PacketChatLobbyRes>(PacketID2.CHAT_LOBBY, _h);
        Assert.Equal("hello ***** hall", got.content);
        Assert.Equal(_nick, got.sourcenick);

        peer.Send(new CS_PacketChatPrivateReq { id1 = PacketID.CHAT_PROTOCOL, id2 = PacketID2.CHAT_LOBBY, content = "hi back" });
        _h.Until(() => Lines().Contains("chatpeer[-]: hi back"));
        Assert.Contains(_nick + "[-]: hello ***** hall", Lines());
        UIManager.CloseWindow("ChatWindow");
    }

    private const string Bubbles = "NormalUI/ChatSettingWindow/Mask/Background/Container/Scroll View/Grid/Element(Clone)";

    // The chat window's setting button opens the bubbles: the default first, then those held, then the rest by id
    // (Heart 30 diamonds, Crown for VIP 3, Star 5000 diamonds).
    private void OpenBubbles()
    {
        UIManager.OpenWindow(UINames.ChatWindow.ToString());
        _h.Until(() => PlayerInput.Lookup("NormalUI/ChatWindow/Bottom/Setting") != null);
        _h.Click("NormalUI/ChatWindow/Bottom/Setting");
        _h.Until(() => _h.Windows.Contains("ChatSettingWindow"));
    }

    [Fact]
    public void ABubbleBoughtAndSetIsTheOneTheRolesLinesCarry()
    {
        Peer peer = new Peer(_h.Port, "bubblepeer", _h);
        GameServer.Wallet w = GameServer.Shop.Of(_h.Server, RoleManager.Instance.SelfData.ID);
        int diamonds = w.Diamond;
        OpenBubbles();
        _h.Click(Bubbles + "[1]");
        _h.Until(() => _h.Windows.Contains("MessageBoxWindow"));
        _h.Click("NormalUI/MessageBoxWindow/Mask/Background/OK");
        _h.Until(() => ChatManager.Instance.checkChatItemHold(910002));
        _h.Click("NormalUI/ChatSettingWindow/Mask/Background/Set_Chat_Setting");
        _h.Until(() => !_h.Windows.Contains("ChatSettingWindow") && ChatManager.Instance.SkinID == 910002);
        lock (_h.Server) Assert.Equal(diamonds - 30, w.Diamond);
        Say("in my bubble");
        Assert.Equal(910002, peer.Next<CS_PacketChatLobbyRes>(PacketID2.CHAT_LOBBY, _h).bgcode);
        UIManager.CloseWindow("ChatWindow");
    }

    [Fact]
    public void ABubbleAboveTheRolesVipLevelOrPurseIsNotBought()
    {
        OpenBubbles();
        _h.Click(Bubbles + "[2]");
        _h.Wait(0.5f);
        Assert.DoesNotContain("MessageBoxWindow", _h.Windows);
        // Confirmed, the server refuses it and it stays unheld.
        _h.Click(Bubbles + "[3]");
        _h.Until(() => _h.Windows.Contains("MessageBoxWindow"));
        _h.Click("NormalUI/MessageBoxWindow/Mask/Background/OK");
        _h.Wait(1);
        Assert.False(ChatManager.Instance.checkChatItemHold(910004));
        lock (_h.Server) Assert.DoesNotContain(GameServer.Shop.Of(_h.Server, RoleManager.Instance.SelfData.ID).Pens, p => p.itemcode == 910004);
        _h.Click("NormalUI/ChatSettingWindow/Mask/Background/ButtonClose");
        UIManager.CloseWindow("ChatWindow");
    }

    [Fact]
    public void AnEmptyLineIsNotSentAndABlackListedSenderIsNotShown()
    {
        Peer peer = new Peer(_h.Port, "blackpeer", _h);
        UIManager.OpenWindow(UINames.ChatWindow.ToString());
        _h.Until(() => PlayerInput.Lookup("NormalUI/ChatWindow/Bottom/Send") != null);

        Say("   ");
        peer.Send(new CS_PacketBlackListAddReq { id1 = PacketID.SOCIAL_PROTOCOL, id2 = PacketID2.SOCIAL_BLACKLIST_ADD, usersn = RoleManager.Instance.SelfData.ID });
        Assert.Equal(ret_error_code.SUCCESS, peer.Next<CS_PacketBlackListAddRes>(PacketID2.SOCIAL_BLACKLIST_ADD, _h).res);
        Say("can you see me");
        // The player's own line comes back to its window; the one who black-listed it gets nothing, nor the blank line.
        _h.Until(() => Lines().Contains("can you see me"));
        _h.Wait(0.5f);
        Assert.Empty(peer.All<CS_PacketChatLobbyRes>(PacketID2.CHAT_LOBBY));
        UIManager.CloseWindow("ChatWindow");
    }

    [Fact]
    public void AFriendAddedThroughTheSocialPagesAndAcceptedShowsInBothLists()
    {
        Peer peer = new Peer(_h.Port, "friendpeer", _h);
        int me = RoleManager.Instance.SelfData.ID;
        const string page = "NormalUI/SocialSystemWindow/Mask/BottomRight/";
        _h.Click("NormalUI/CommunityWindow/Bottom/BtnMenu");
        _h.Until(() => PlayerInput.Lookup("NormalUI/HallMenuWindow/Container/Grid/BtnSocial") != null);
        _h.Click("NormalUI/HallMenuWindow/Container/Grid/BtnSocial");
        _h.Until(() => _h.Windows.Contains("SocialSystemMenu"));
        // The page opens on the tab it was left on; the friends' tab shows the search bar (the nearby one does not).
        _h.Click(page + "SecondClassification/ToggleFriend");

        // A number no role has finds no one: the search list stays empty.
        _h.Type(page + "Bottom/InputUserId", "99999");
        _h.Click(page + "Bottom/BtnSearch");
        _h.Until(() => SocialSystemMgr.Ins.SearchList.Count == 0);

        // The other player found by number shows on the search page and the menu offers to add it.
        _h.Type(page + "Bottom/InputUserId", peer.Usersn.ToString());
        _h.Click(page + "Bottom/BtnSearch");
        _h.Until(() => PlayerInput.Lookup("NormalUI/SocialSystemMenu/Mask/BottomLeft/ButtonAddFriend") != null);
        _h.Click("NormalUI/SocialSystemMenu/Mask/BottomLeft/ButtonAddFriend");
        _h.Until(() => PlayerInput.Lookup("NormalUI/SocialSystemMenu/Mask/BottomLeft/ButtonDelFriend") != null);
        Assert.Equal(_nick, peer.Next<CS_PacketFriendAddNoticeRes>(PacketID2.SOCIAL_FRIEND_ADD_NOTICE, _h).nick);
        _h.Click(page + "SecondClassification/ToggleFriend");
        Assert.NotNull(PlayerInput.Lookup(page + "Board/DragablePanel/Container/SocialSystemfriendItem(Clone)"));
        Assert.Contains(SocialSystemMgr.Ins.FriendList, f => f.usersn == peer.Usersn && !f.isfriend);

        // The other player accepts by adding back: both entries are then mutual.
        peer.Send(new CS_PacketFriendAddReq { id1 = PacketID.SOCIAL_PROTOCOL, id2 = PacketID2.SOCIAL_FRIEND_ADD, usersn = me });
        Assert.True(peer.Next<CS_PacketFriendAddRes>(PacketID2.SOCIAL_FRIEND_ADD, _h).info.isfriend);
        peer.Send(new CS_PacketFriendAddReq { id1 = PacketID.SOCIAL_PROTOCOL, id2 = PacketID2.SOCIAL_FRIEND_ADD, usersn = me });
        Assert.Equal(ret_error_code.ERROR_SOCIAL_FRIEND_ALREADY, peer.Next<CS_PacketFriendAddRes>(PacketID2.SOCIAL_FRIEND_ADD, _h).res);
        SocialSystemMgr.Ins.SendFriendListReq();
        _h.Until(() => SocialSystemMgr.Ins.FriendList.Any(f => f.usersn == peer.Usersn && f.isfriend));

        // Deleted through the menu's button and its confirm box, the other player leaves the list, here and on the server.
        _h.Click("NormalUI/SocialSystemMenu/Mask/BottomLeft/ButtonDelFriend");
        _h.Until(() => _h.Windows.Contains("MessageBoxWindow"));
        _h.Click("NormalUI/MessageBoxWindow/Mask/Background/OK");
        _h.Until(() => !SocialSystemMgr.Ins.FriendList.Any(f => f.usersn == peer.Usersn));
        Assert.DoesNotContain(peer.Usersn, GameServer.Social.Of(_h.Server, me).Friends);

        BackFromTheSocialPage();
    }

    [Fact]
    public void AMailsAttachmentTakenLandsInTheBagAndTheMailIsMarkedThenGone()
    {
        const string mails = "NormalUI/Email/Board/Grid/", gift = "NormalUI/EmailGiftWindow/Container/Mask/EmailAera/Box/InBox/EmailContent/";
        Peer peer = new Peer(_h.Port, "mailpeer", _h);
        int me = RoleManager.Instance.SelfData.ID, cards = BagDataManager.Instance.GetItemNum(100008);
        GameServer.Wallet payer = GameServer.Shop.Of(_h.Server, peer.Usersn);
        int money = payer.Gold + payer.Diamond;
        // The other player pays two bag extension cards (shop row 1100008, 20 each) for the player: they come as a mail.
        ShopBatch batch = new ShopBatch();
        batch.shopid.Add(1100008);
        batch.buycnt.Add(2);
        peer.Send(new CS_PacketItemShopSendReq { id1 = PacketID.ITEM_PROTOCOL, id2 = PacketID2.ITEM_SHOP_SEND, targetsn = me, shopbatch = batch, content = "for you" });
        Assert.Equal(ret_error_code.SUCCEED, peer.Next<CS_PacketItemShopSendRes>(PacketID2.ITEM_SHOP_SEND, _h).res);
        Assert.Equal(money - 40, payer.Gold + payer.Diamond);

        _h.Click("NormalUI/CommunityWindow/Bottom/BtnMenu");
        _h.Until(() => PlayerInput.Lookup("NormalUI/HallMenuWindow/Container/Grid/BtnEmail") != null);
        _h.Click("NormalUI/HallMenuWindow/Container/Grid/BtnEmail");
        _h.Until(() => PlayerInput.Lookup(mails + "Mail0") != null);
        Assert.Equal("A gift from mailpeer", PlayerInput.Lookup(mails + "Mail0/Title").GetComponent<UILabel>().text);
        Assert.True(PlayerInput.Lookup(mails + "Mail0/New").activeSelf);

        // Opened, it is marked read and shows the sender's words; its attachment taken, it is gone and the bag holds it.
        _h.Click(mails + "Mail0");
        _h.Until(() => PlayerInput.Lookup(gift + "RewardNomalContainer/btnOk") != null);
        Assert.True(GameServer.Mail.Of(_h.Server, me)[0].Info.readflag);
        Assert.Equal("for you", PlayerInput.Lookup(gift + "RewardNomalContainer/Content/contentlab").GetComponent<UILabel>().text);
        _h.Click(gift + "RewardNomalContainer/btnOk");
        _h.Until(() => BagDataManager.Instance.GetItemNum(100008) == cards + 2);
        Assert.Empty(EmailManager.Ins.PacketNoteList);
        Assert.Empty(GameServer.Mail.Of(_h.Server, me));
        _h.Click("NormalUI/Email/Close");
        _h.Until(() => _h.Windows.Contains("CommunityWindow"));
    }

    [Fact]
    public void APresentSentFromTheSocialMenuMovesFromTheBagToTheOthersWhoHearsIt()
    {
        const int rose = 100501;
        Peer peer = new Peer(_h.Port, "giftpeer", _h);
        GameServer.Wallet mine = GameServer.Shop.Of(_h.Server, RoleManager.Instance.SelfData.ID);
        mine.Bag[rose] = new PacketItemInfo { itemcode = rose, itemcnt = 3 };
        const string page = "NormalUI/SocialSystemWindow/Mask/BottomRight/Bottom/";
        _h.Click("NormalUI/CommunityWindow/Bottom/BtnMenu");
        _h.Until(() => PlayerInput.Lookup("NormalUI/HallMenuWindow/Container/Grid/BtnSocial") != null);
        _h.Click("NormalUI/HallMenuWindow/Container/Grid/BtnSocial");
        _h.Until(() => PlayerInput.Lookup(page + "InputUserId") != null);
        _h.Type(page + "InputUserId", peer.Usersn.ToString());
        _h.Click(page + "BtnSearch");
        _h.Until(() => PlayerInput.Lookup("NormalUI/SocialSystemMenu/Mask/BottomLeft/Container/Anchor/SendGifts/Button") != null);

        // The menu's present opens PresentWindow on the other player; the rose of its list opens the send step.
        _h.Click("NormalUI/SocialSystemMenu/Mask/BottomLeft/Container/Anchor/SendGifts/Button");
        _h.Until(() => PlayerInput.Lookup("NormalUI/PresentWindow/Mask/Board/item_list/item_0") != null);
        _h.Click("NormalUI/PresentWindow/Mask/Board/item_list/item_0");
        _h.Until(() => PlayerInput.Lookup("NormalUI/PresentSendWindow/Mask/Board/btn_send") != null);
        _h.Type("NormalUI/PresentSendWindow/Mask/Board/Count_Input", "2");
        _h.Click("NormalUI/PresentSendWindow/Mask/Board/btn_send");

        CS_PacketItemSendPresentRes heard = peer.Next<CS_PacketItemSendPresentRes>(PacketID2.ITEM_SEND_PRESENT, _h);
        Assert.Equal(ret_error_code.ERROR_SEND_PRESENT_NOTICE, heard.res);
        Assert.Equal(RoleManager.Instance.SelfData.ID, heard.sourcesn);
        Assert.Equal(2, heard.itemcnt);
        Assert.Equal(1, mine.Bag[rose].itemcnt);
        Assert.Equal(2, GameServer.Shop.Of(_h.Server, peer.Usersn).Bag[rose].itemcnt);
        // It is in the other's present log.
        peer.Send(new CS_PacketItemPresentLogReq { id1 = PacketID.ITEM_PROTOCOL, id2 = PacketID2.ITEM_PRESENT_LOG });
        CS_PacketItemPresentLogRes log = peer.Next<CS_PacketItemPresentLogRes>(PacketID2.ITEM_PRESENT_LOG, _h);
        Assert.Equal(new[] { rose }, log.itemcode.ToArray());
        Assert.Equal(new[] { 2 }, log.itemcnt.ToArray());
        UIManager.CloseWindow("PresentWindow");
        BackFromTheSocialPage();
    }

    [Fact]
    public void APresentNeitherHeldNorPaidForIsRefusedAndNothingMoves()
    {
        Peer peer = new Peer(_h.Port, "poorgiver", _h);
        GameServer.Wallet payer = GameServer.Shop.Of(_h.Server, peer.Usersn);
        payer.Gold = 5;
        int me = RoleManager.Instance.SelfData.ID, had = GameServer.Shop.Of(_h.Server, me).Bag.TryGetValue(100501, out PacketItemInfo r) ? r.itemcnt : 0;
        // The rose's shop row is 10 gold: what the bag lacks can't be bought.
        peer.Send(new CS_PacketItemSendPresentReq { id1 = PacketID.ITEM_PROTOCOL, id2 = PacketID2.ITEM_SEND_PRESENT, itemcode = 100501, itemcnt = 1, targetsn = me });
        Assert.Equal(ret_error_code.ERROR_SHOP_BUY_NO_MONEY, peer.Next<CS_PacketItemSendPresentRes>(PacketID2.ITEM_SEND_PRESENT, _h).res);
        Assert.Equal(5, payer.Gold);
        Assert.Equal(had, GameServer.Shop.Of(_h.Server, me).Bag.TryGetValue(100501, out r) ? r.itemcnt : 0);
    }

    [Fact]
    public void ABigHornSpendsItsItemAndReachesEveryClientAsLineAndBannerButNotWithoutOne()
    {
        Peer peer = new Peer(_h.Port, "hornpeer", _h);
        GameServer.Wallet mine = GameServer.Shop.Of(_h.Server, RoleManager.Instance.SelfData.ID);
        mine.Bag.Remove(100004);
        // The world channel, as SuperHorn2's banner opens it: a line there is a big horn (CHAT_DALABA).
        UIManager.OpenWindow(UINames.ChatWindow.ToString(), ChatChannel.World);
        _h.Until(() => PlayerInput.Lookup("NormalUI/ChatWindow/Bottom/Send") != null);

        Say("no horn here");
        // The refusal is shown as the other areas show theirs.
        _h.Until(() => PlayerInput.Lookup("TopUI/Tip")?.GetComponent<UILabel>().text == Helper.GetErrorCode((int)ret_error_code.NONE));
        Assert.Empty(peer.All<CS_PacketChatDalabaRes>(PacketID2.CHAT_DALABA));

        mine.Bag[100004] = new PacketItemInfo { itemcode = 100004, itemcnt = 1 };
        Say("big news");
        Assert.Equal("big news", peer.Next<CS_PacketChatDalabaRes>(PacketID2.CHAT_DALABA, _h).content);
        CS_PacketChatDalabaRes banner = peer.Next<CS_PacketChatDalabaRes>(PacketID2.CHAT_DALABA_HENGFU, _h);
        Assert.Equal(ret_error_code.SUCCESS, banner.res);
        Assert.Equal(_nick, banner.sourcenick);
        _h.Until(() => Lines().Contains("big news"));
        Assert.DoesNotContain("no horn here", Lines());
        // The banner shows on TopUI's big horn lamp and on the chat square's banner.
        _h.Until(() => SuperHorn.ins != null && SuperHorn.ins._label.text.Contains("big news") && UnityEngine.Object.FindObjectOfType<SuperHorn2>().content.text.Contains("big news"));
        Assert.False(mine.Bag.ContainsKey(100004));
        UIManager.CloseWindow("ChatWindow");
    }

    [Fact]
    public void ATapOnTheChannelButtonPopsTheChannelsAndTheOneTappedTakesTheNextLine()
    {
        Peer peer = new Peer(_h.Port, "poppeer", _h);
        GameServer.Shop.Of(_h.Server, RoleManager.Instance.SelfData.ID).Bag[100004] = new PacketItemInfo { itemcode = 100004, itemcnt = 1 };
        UIManager.OpenWindow(UINames.ChatWindow.ToString());
        _h.Until(() => PlayerInput.Lookup("NormalUI/ChatWindow/Bottom/Send") != null);

        // The pop lists the channels (hall, world, ...) as its board grows; the second is the world's.
        _h.Click("NormalUI/ChatWindow/Bottom/Channel");
        _h.Until(() => PlayerInput.Lookup("NormalUI/ChatWindow/Bottom/Channel/Select(Clone)[4]") != null);
        _h.Click("NormalUI/ChatWindow/Bottom/Channel/Select(Clone)[1]");
        Assert.Equal("World", PlayerInput.Lookup("NormalUI/ChatWindow/Bottom/Channel/Select").GetComponent<UILabel>().text);
        Say("on the world");
        Assert.Equal("on the world", peer.Next<CS_PacketChatDalabaRes>(PacketID2.CHAT_DALABA, _h).content);
        Assert.Empty(peer.All<CS_PacketChatLobbyRes>(PacketID2.CHAT_LOBBY));
        // The pop's board shrinks back before the chat closes (a closed window stops its animation midway).
        _h.Wait(1);
        UIManager.CloseWindow("ChatWindow");
    }

    [Fact]
    public void TheFriendshipWindowShowsTheServersQuestsAndAGiftReachedIsTakenOnce()
    {
        Peer peer = new Peer(_h.Port, "shippeer", _h);
        int me = RoleManager.Instance.SelfData.ID;
        GameServer.SocialData mine = GameServer.Social.Of(_h.Server, me);
        Singleton<Client>.Instance._tcpClient.Channel.Send(new CS_PacketFriendAddReq { id1 = PacketID.SOCIAL_PROTOCOL, id2 = PacketID2.SOCIAL_FRIEND_ADD, usersn = peer.Usersn });
        _h.Until(() => mine.Friends.Contains(peer.Usersn));
        const string win = "NormalUI/FriendShipWindow/mask/";
        _h.Click("NormalUI/CommunityWindow/Bottom/BtnMenu");
        _h.Until(() => PlayerInput.Lookup("NormalUI/HallMenuWindow/Container/Grid/BtnFriendShip") != null);
        _h.Click("NormalUI/HallMenuWindow/Container/Grid/BtnFriendShip");
        // The daily tab shows the server's progress: a friend made finishes the first task.
        _h.Until(() => PlayerInput.Lookup(win + "Boards/perDay/Panel/Grid/Item(Clone)/SprFinish") != null);

        _h.Click(win + "left/Grid/gift");
        _h.Until(() => PlayerInput.Lookup(win + "Boards/Gift/Panel/Grid/1/BtnGet") != null);
        Assert.True(GameServer.Social.Point(_h.Server, me) < 30);
        int gold = GameServer.Shop.Of(_h.Server, me).Gold;
        _h.Click(win + "Boards/Gift/Panel/Grid/1/BtnGet");
        // Taken again and a gift not reached: both refused; the friend list asked after them comes back once they are answered.
        foreach (int id in new[] { 1, 2 })
            Singleton<Client>.Instance._tcpClient.Channel.Send(new CS_PacketFriendQuestGetReq { id1 = PacketID.SOCIAL_PROTOCOL, id2 = PacketID2.SOCIAL_FRIEND_QUEST_GET, id = id });
        SocialSystemMgr.Ins.FriendList.Clear();
        SocialSystemMgr.Ins.SendFriendListReq();
        _h.Until(() => SocialSystemMgr.Ins.FriendList.Any(f => f.usersn == peer.Usersn));
        Assert.Equal(new[] { 1 }, mine.FriendGifts);
        Assert.Equal(gold + 500, GameServer.Shop.Of(_h.Server, me).Gold);
        _h.Until(() => PlayerInput.Lookup(win + "Boards/Gift/Panel/Grid/1/SprFinish") != null);
        Assert.Null(PlayerInput.Lookup(win + "Boards/Gift/Panel/Grid/1/BtnGet"));
        _h.Click(win + "ButtonClose");
        _h.Until(() => _h.Windows.Contains("CommunityWindow"));
    }

    [Fact]
    public void AFriendshipWindowOpenedAgainShowsEachDailyQuestOnceWithTheServersNewProgress()
    {
        const string win = "NormalUI/FriendShipWindow/mask/";
        const string grid = win + "Boards/perDay/Panel/Grid";
        int me = RoleManager.Instance.SelfData.ID;
        int quests = DataManager.Instance._friendTaskInfoDatas.GetUnits().Count;
        Peer peer = new Peer(_h.Port, "againpeer", _h);
        for (int open = 0; open < 2; open++)
        {
            if (open == 1)
            {
                // A friend made in between, through the social page.
                FindOnTheSocialPage(peer);
                _h.Click("NormalUI/SocialSystemMenu/Mask/BottomLeft/ButtonAddFriend");
                _h.Until(() => PlayerInput.Lookup("NormalUI/SocialSystemMenu/Mask/BottomLeft/ButtonDelFriend") != null);
                BackFromTheSocialPage();
            }
            _h.Click("NormalUI/CommunityWindow/Bottom/BtnMenu");
            _h.Until(() => PlayerInput.Lookup("NormalUI/HallMenuWindow/Container/Grid/BtnFriendShip") != null);
            _h.Click("NormalUI/HallMenuWindow/Container/Grid/BtnFriendShip");
            _h.Until(() => PlayerInput.Lookup(grid + "/Item(Clone)") != null);
            _h.Wait(1);
            // One row a quest of the table; the second ("Make three friends") counts the friends the server holds now.
            UnityEngine.Transform rows = PlayerInput.Lookup(grid).transform;
            Assert.Equal(quests, Enumerable.Range(0, rows.childCount).Count(i => rows.GetChild(i).gameObject.activeSelf && rows.GetChild(i).name == "Item(Clone)"));
            int friends = GameServer.Social.Of(_h.Server, me).Friends.Count;
            if (friends >= 3) Assert.NotNull(PlayerInput.Lookup(grid + "/Item(Clone)[1]/SprFinish"));
            else Assert.Contains(PlayerInput.Text(grid + "/Item(Clone)[1]/Progress/LabProgress"), t => t.Contains(friends + "/3"));
            _h.Click(win + "ButtonClose");
            _h.Until(() => _h.Windows.Contains("CommunityWindow"));
        }

        // The friend deleted again, as the friendship's point stood before.
        FindOnTheSocialPage(peer);
        _h.Until(() => PlayerInput.Lookup("NormalUI/SocialSystemMenu/Mask/BottomLeft/ButtonDelFriend") != null);
        _h.Wait(1);
        _h.Click("NormalUI/SocialSystemMenu/Mask/BottomLeft/ButtonDelFriend");
        _h.Until(() => _h.Windows.Contains("MessageBoxWindow"));
        _h.Click("NormalUI/MessageBoxWindow/Mask/Background/OK");
        _h.Until(() => !GameServer.Social.Of(_h.Server, me).Friends.Contains(peer.Usersn));
        BackFromTheSocialPage();
    }

    private const string Page = "NormalUI/SocialSystemWindow/Mask/BottomRight/";

    /// <summary>The social page from the lobby menu, the other player searched by number (the menu on it then offered).</summary>
    private void FindOnTheSocialPage(Peer peer)
    {
        _h.Click("NormalUI/CommunityWindow/Bottom/BtnMenu");
        _h.Until(() => PlayerInput.Lookup("NormalUI/HallMenuWindow/Container/Grid/BtnSocial") != null);
        _h.Click("NormalUI/HallMenuWindow/Container/Grid/BtnSocial");
        _h.Until(() => _h.Windows.Contains("SocialSystemMenu"));
        // The page opens on the tab it was left on; the friends' tab shows the search bar.
        _h.Click(Page + "SecondClassification/ToggleFriend");
        _h.Until(() => PlayerInput.Lookup(Page + "Bottom/InputUserId") != null);
        _h.Type(Page + "Bottom/InputUserId", peer.Usersn.ToString());
        _h.Click(Page + "Bottom/BtnSearch");
        _h.Until(() => SocialSystemMgr.Ins.SearchList.Any(f => f.usersn == peer.Usersn) && PlayerInput.Lookup("NormalUI/SocialSystemMenu/Mask/BottomLeft/ButtonPrivateChat") != null);
    }

    /// <summary>The social page's back, which goes back to the hall.</summary>
    private void BackFromTheSocialPage()
    {
        _h.Click("NormalUI/SocialSystemWindow/Mask/TopLeft/ButtonBack");
        _h.Until(() => _h.Windows.Contains("CommunityWindow") && !_h.Windows.Contains("SocialSystemWindow"));
    }

    [Fact]
    public void AnOwnPrivateLineShowsInTheSendersChatOnTheOneItWentTo()
    {
        Peer peer = new Peer(_h.Port, "whisperpeer", _h);
        // A private chat opens on a role: the other player makes its own.
        peer.Send(new CS_PacketEnterGameReq { id1 = PacketID.LOGIN_PROTOCOL, id2 = PacketID2.LOGIN_ENTER_GAME, gsid = 1 });
        peer.Send(new CS_PacketCreateCharReq { id1 = PacketID.GAME_PROTOCOL, id2 = PacketID2.GAME_CREATE_CHAR, nick = "whisperpeer", gender = GENDER.GENDER_MALE });
        peer.Next<CS_PacketCreateCharRes>(PacketID2.GAME_CREATE_CHAR, _h);
        FindOnTheSocialPage(peer);
        // The private chat takes the next role detail that comes: the page's own detail requests are answered first.
        _h.Wait(1);
        _h.Click("NormalUI/SocialSystemMenu/Mask/BottomLeft/ButtonPrivateChat");
        _h.Until(() => ChatManager.Instance.GetUserSimpleInfoBySn(peer.Usersn) != null && PlayerInput.Lookup("NormalUI/ChatWindow/Bottom/Send") != null);
        Say("just for you");
        Assert.Equal("just for you", peer.Next<CS_PacketChatPrivateRes>(PacketID2.CHAT_PRIVATE, _h).content);
        _h.Until(() => Lines().Contains(_nick + "[-]: just for you"));
        peer.Send(new CS_PacketChatPrivateReq { id1 = PacketID.CHAT_PROTOCOL, id2 = PacketID2.CHAT_PRIVATE, targetsn = RoleManager.Instance.SelfData.ID, content = "and back" });
        _h.Until(() => Lines().Contains("whisperpeer[-]: and back"));
        UIManager.CloseWindow("ChatWindow");
        BackFromTheSocialPage();
    }

    // A present received in the hall, after the social page was left by its back: the game stays in the hall (FirstWindow
    // is not opened again to take the bag's userinfo as an entry) and the gift page of the role's own card shows it.
    [Fact]
    public void APresentReceivedInTheHallAfterTheSocialPageShowsOnTheGiftPage()
    {
        const int rose = 100501;
        Peer peer = new Peer(_h.Port, "roseswain", _h);
        _h.Click("NormalUI/CommunityWindow/Bottom/BtnMenu");
        _h.Until(() => PlayerInput.Lookup("NormalUI/HallMenuWindow/Container/Grid/BtnSocial") != null);
        _h.Click("NormalUI/HallMenuWindow/Container/Grid/BtnSocial");
        _h.Until(() => _h.Windows.Contains("SocialSystemWindow"));
        BackFromTheSocialPage();
        int entries = _h.Opened.Count(w => w == "FirstWindow"), had = BagDataManager.Instance.GetItemNum(rose);

        peer.Send(new CS_PacketItemSendPresentReq { id1 = PacketID.ITEM_PROTOCOL, id2 = PacketID2.ITEM_SEND_PRESENT, itemcode = rose, itemcnt = 1, targetsn = RoleManager.Instance.SelfData.ID });
        Assert.Equal(ret_error_code.SUCCESS, peer.Next<CS_PacketItemSendPresentRes>(PacketID2.ITEM_SEND_PRESENT, _h).res);
        _h.Until(() => BagDataManager.Instance.GetItemNum(rose) == had + 1);
        _h.Wait(1);
        Assert.Equal(entries, _h.Opened.Count(w => w == "FirstWindow"));
        Assert.Contains("CommunityWindow", _h.Windows);

        const string card = "NormalUI/PersonalWindow/Mask/Board/personal_normal(Clone)/";
        _h.Click("NormalUI/CommunityWindow/Bottom/BtnMenu");
        _h.Until(() => PlayerInput.Lookup("NormalUI/HallMenuWindow/Container/Grid/BtnMine") != null);
        _h.Click("NormalUI/HallMenuWindow/Container/Grid/BtnMine");
        _h.Until(() => PlayerInput.Lookup(card + "Tab3") != null);
        _h.Click(card + "Tab3");
        _h.Until(() => PlayerInput.Lookup(card + "Gift/HasGift/Scroll View/Grid/UserDetailGiftItem(Clone)") != null);
        UIManager.CloseWindow("PersonalWindow");
    }

    // The cart's Get asks a friend for its items (AskForGift): the friend finds the ask in its mails and pays it, and
    // the items come to the player's Email as a mail.
    [Fact]
    public void ItemsAskedForFromTheCartArePaidByTheFriendAndComeAsAMail()
    {
        const string shop = "NormalUI/ShopWindow/Mask/BottomRight/ShopNormal/loopSrollView/itemParent/", ask = "NormalUI/AskForGift/Mask/";
        Peer peer = new Peer(_h.Port, "askedpeer", _h);
        int me = RoleManager.Instance.SelfData.ID;
        FindOnTheSocialPage(peer);
        _h.Click("NormalUI/SocialSystemMenu/Mask/BottomLeft/ButtonAddFriend");
        _h.Until(() => SocialSystemMgr.Ins.FriendList.Any(f => f.usersn == peer.Usersn));
        BackFromTheSocialPage();

        _h.Click("NormalUI/CommunityWindow/Bottom/BtnMenu");
        _h.Until(() => PlayerInput.Lookup("NormalUI/HallMenuWindow/Container/Grid/BtnShop") != null);
        _h.Click("NormalUI/HallMenuWindow/Container/Grid/BtnShop");
        _h.Until(() => PlayerInput.Lookup(shop + "item_00") != null);
        Item hair = PlayerInput.Lookup(shop + "item_00").GetComponent<ShopItemInfo>()._ItemData;
        _h.Click(shop + "item_00/buy");
        _h.Click("NormalUI/ShopWindow/Mask/LeftBottom/Cart");
        _h.Until(() => _h.Windows.Contains("CartWindow"));
        _h.Click("NormalUI/CartWindow/Mask/Button/Get");
        _h.Until(() => PlayerInput.Lookup(ask + "AskLst/friendLst/background/DragablePanel/Grid/" + peer.Usersn) != null);
        _h.Click(ask + "AskLst/friendLst/background/DragablePanel/Grid/" + peer.Usersn + "/background/Toggle");
        _h.Type(ask + "Msg", "this one please");
        _h.Click(ask + "BtnOk");
        _h.Until(() => !_h.Windows.Contains("AskForGift"));
        Assert.Empty(RoleManager.Instance.Cart.CartItems);

        // The friend's mails hold the ask, the hair's shop row in it; it pays it for the player.
        peer.Send(new CS_PacketNoteListReq { id1 = PacketID.ITEM_PROTOCOL, id2 = PacketID2.ITEM_NOTE_LIST });
        PacketNoteInfoLite asked = peer.Next<CS_PacketNoteListRes>(PacketID2.ITEM_NOTE_LIST, _h).notelist.Single();
        Assert.Equal(NOTE_TYPE.NOTE_TYPE_TAKE, asked.type);
        Assert.Equal(me, asked.sendersn);
        ShopBatch batch = new ShopBatch();
        batch.shopid.AddRange(asked.pid);
        batch.buycnt.AddRange(asked.pidcnt);
        GameServer.Shop.Of(_h.Server, peer.Usersn).Gold = 100000;
        peer.Send(new CS_PacketItemShopSendReq { id1 = PacketID.ITEM_PROTOCOL, id2 = PacketID2.ITEM_SHOP_SEND, targetsn = me, noteid = asked.id, shopbatch = batch, content = "here" });
        Assert.Equal(ret_error_code.SUCCEED, peer.Next<CS_PacketItemShopSendRes>(PacketID2.ITEM_SHOP_SEND, _h).res);
        UIManager.CloseWindow("MessageBoxWindow");
        _h.Click("NormalUI/ShopWindow/Mask/TopLeft/Return");
        _h.Until(() => _h.Windows.Contains("CommunityWindow"));

        const string mails = "NormalUI/Email/Board/Grid/";
        _h.Click("NormalUI/CommunityWindow/Bottom/BtnMenu");
        _h.Until(() => PlayerInput.Lookup("NormalUI/HallMenuWindow/Container/Grid/BtnEmail") != null);
        _h.Click("NormalUI/HallMenuWindow/Container/Grid/BtnEmail");
        _h.Until(() => PlayerInput.Lookup(mails + "Mail0") != null);
        Assert.Equal("A gift from askedpeer", PlayerInput.Lookup(mails + "Mail0/Title").GetComponent<UILabel>().text);
        Assert.Equal(asked.pid, GameServer.Mail.Of(_h.Server, me).Single().Info.pid);
        _h.Click("NormalUI/Email/Close");
        _h.Until(() => _h.Windows.Contains("CommunityWindow"));
    }

    // The cart's Send gives its items to a friend (GiftGiving): the player pays the price it shows, and the items
    // come to the friend as a mail with the player's words.
    [Fact]
    public void AGiftGivenFromTheCartIsPaidByThePlayerAndComesToTheFriendAsAMail()
    {
        const string shop = "NormalUI/ShopWindow/Mask/BottomRight/ShopNormal/loopSrollView/itemParent/", give = "NormalUI/GiftGiving/Mask/";
        Peer peer = new Peer(_h.Port, "givenpeer", _h);
        int me = RoleManager.Instance.SelfData.ID;
        FindOnTheSocialPage(peer);
        _h.Click("NormalUI/SocialSystemMenu/Mask/BottomLeft/ButtonAddFriend");
        _h.Until(() => SocialSystemMgr.Ins.FriendList.Any(f => f.usersn == peer.Usersn));
        BackFromTheSocialPage();

        GameServer.Wallet mine = GameServer.Shop.Of(_h.Server, me);
        mine.Gold = 100000;
        _h.Click("NormalUI/CommunityWindow/Bottom/BtnMenu");
        _h.Until(() => PlayerInput.Lookup("NormalUI/HallMenuWindow/Container/Grid/BtnShop") != null);
        _h.Click("NormalUI/HallMenuWindow/Container/Grid/BtnShop");
        _h.Until(() => PlayerInput.Lookup(shop + "item_00") != null);
        _h.Click(shop + "item_00/buy");
        _h.Click("NormalUI/ShopWindow/Mask/LeftBottom/Cart");
        _h.Until(() => _h.Windows.Contains("CartWindow"));
        _h.Click("NormalUI/CartWindow/Mask/Button/Send");
        _h.Until(() => _h.Windows.Contains("MessageBoxWindow"));
        _h.Click("NormalUI/MessageBoxWindow/Mask/Background/OK");
        _h.Until(() => PlayerInput.Lookup(give + "AskLst/friendLst/background/DragablePanel/Grid/" + peer.Usersn) != null);
        int price = int.Parse(PlayerInput.Lookup(give + "OneCost/CutOffLab").GetComponent<UILabel>().text);
        _h.Click(give + "AskLst/friendLst/background/DragablePanel/Grid/" + peer.Usersn + "/background/Toggle");
        _h.Type(give + "Msg", "for you");
        _h.Click(give + "BtnOk");
        _h.Until(() => !_h.Windows.Contains("GiftGiving"));
        Assert.Empty(RoleManager.Instance.Cart.CartItems);
        Assert.Equal(100000 - price, mine.Gold);
        GameServer.Note given = GameServer.Mail.Of(_h.Server, peer.Usersn).Single();
        Assert.Equal(NOTE_TYPE.NOTE_TYPE_SEND, given.Info.type);
        Assert.Equal(me, given.Info.sendersn);
        Assert.Equal("for you", given.Content);
        _h.Click("NormalUI/ShopWindow/Mask/TopLeft/Return");
        _h.Until(() => _h.Windows.Contains("CommunityWindow"));
        // No friend left for the tests after (the social page's menu acts on the first of its list).
        SocialSystemMgr.Ins.SendDelFriendtReq(peer.Usersn);
        _h.Until(() => !SocialSystemMgr.Ins.FriendList.Any(f => f.usersn == peer.Usersn));
    }

    // Another player asks the player for a bag extension card (20 diamonds): the ask, opened from the mails, is paid
    // by Accept and the box's OK; the card goes to the asker as a mail and the ask is gone.
    [Fact]
    public void AnAskOpenedFromTheMailsIsPaidByAcceptAndGoesToTheAsker()
    {
        const string mails = "NormalUI/Email/Board/Grid/", ask = "NormalUI/EmailGiftWindow/Container/Mask/EmailAera/Box/InBox/EmailContent/RewardPrayContainer/";
        Peer peer = new Peer(_h.Port, "askingpeer", _h);
        peer.Send(new CS_PacketEnterGameReq { id1 = PacketID.LOGIN_PROTOCOL, id2 = PacketID2.LOGIN_ENTER_GAME, gsid = 1 });
        peer.Send(new CS_PacketCreateCharReq { id1 = PacketID.GAME_PROTOCOL, id2 = PacketID2.GAME_CREATE_CHAR, nick = "askingpeer", gender = GENDER.GENDER_MALE });
        peer.Next<CS_PacketCreateCharRes>(PacketID2.GAME_CREATE_CHAR, _h);
        int me = RoleManager.Instance.SelfData.ID;
        GameServer.Wallet mine = GameServer.Shop.Of(_h.Server, me);
        mine.Diamond = 100;
        Singleton<Client>.Instance._tcpClient.Channel.Send(new CS_PacketUpdateMoneyReq { id1 = PacketID.GAME_PROTOCOL, id2 = PacketID2.GAME_UPDATE_MONEY });
        _h.Until(() => RoleManager.Instance.SelfData.Diamond == 100);
        ShopBatch batch = new ShopBatch();
        batch.shopid.Add(1100008);
        batch.buycnt.Add(1);
        peer.Send(new CS_PacketItemShopTakeReq { id1 = PacketID.ITEM_PROTOCOL, id2 = PacketID2.ITEM_SHOP_TAKE, targetsn = me, shopbatch = batch, content = "a card please" });
        peer.Next<CS_PacketItemShopSendRes>(PacketID2.ITEM_SHOP_TAKE, _h);

        _h.Click("NormalUI/CommunityWindow/Bottom/BtnMenu");
        _h.Until(() => PlayerInput.Lookup("NormalUI/HallMenuWindow/Container/Grid/BtnEmail") != null);
        _h.Click("NormalUI/HallMenuWindow/Container/Grid/BtnEmail");
        _h.Until(() => PlayerInput.Lookup(mails + "Mail0") != null);
        string asked = Enumerable.Range(0, 20).Select(i => mails + "Mail" + i).First(m => PlayerInput.Lookup(m + "/Title").GetComponent<UILabel>().text == "askingpeer asks you for a gift");
        _h.Click(asked);
        _h.Until(() => PlayerInput.Lookup(ask + "btnAccept") != null);
        _h.Click(ask + "btnAccept");
        _h.Until(() => _h.Windows.Contains("MessageBoxWindow"));
        _h.Click("NormalUI/MessageBoxWindow/Mask/Background/OK");
        _h.Until(() => _h.Windows.Contains("Email") && !_h.Windows.Contains("EmailGiftWindow"));
        GameServer.Note paid = GameServer.Mail.Of(_h.Server, peer.Usersn).Single();
        Assert.Equal(NOTE_TYPE.NOTE_TYPE_SEND, paid.Info.type);
        Assert.Equal(new[] { 1100008 }, paid.Info.pid.ToArray());
        Assert.Equal(80, mine.Diamond);
        Assert.DoesNotContain(GameServer.Mail.Of(_h.Server, me), n => n.Info.type == NOTE_TYPE.NOTE_TYPE_TAKE);
        _h.Click("NormalUI/Email/Close");
        _h.Until(() => _h.Windows.Contains("CommunityWindow"));
    }

    /// <summary>A second player with a role of that city, as the role made at its first entry.</summary>
    private Peer InCity(string name, string city)
    {
        Peer peer = new Peer(_h.Port, name, _h);
        peer.Send(new CS_PacketCreateCharReq { id1 = PacketID.GAME_PROTOCOL, id2 = PacketID2.GAME_CREATE_CHAR, nick = name, gender = GENDER.GENDER_FEMALE, location = city });
        peer.Next<CS_PacketCreateCharRes>(PacketID2.GAME_CREATE_CHAR, _h);
        return peer;
    }

    private string[] NearbyNames()
    {
        UnityEngine.GameObject board = PlayerInput.Lookup(Page + "Board/DragablePanel/Container");
        return board == null ? new string[0] : board.GetComponentsInChildren<UILabel>().Where(l => l.name == "LabelName").Select(l => l.text).ToArray();
    }

    [Fact]
    public void APlayerOfTheCityChosenOnTheNearbyTabIsListedThere()
    {
        Peer near = InCity("nearpeer", "Harbor City"), far = InCity("farpeer", "Riverside");
        _h.Click("NormalUI/CommunityWindow/Bottom/BtnMenu");
        _h.Until(() => PlayerInput.Lookup("NormalUI/HallMenuWindow/Container/Grid/BtnSocial") != null);
        _h.Click("NormalUI/HallMenuWindow/Container/Grid/BtnSocial");
        _h.Until(() => _h.Windows.Contains("SocialSystemMenu"));
        _h.Click(Page + "SecondClassification/ToggleFriend");
        _h.Click(Page + "SecondClassification/ToggleNearby");
        // A role with no city yet is offered the city picker (its first city, Harbor City); one that has chosen is listed at once.
        if (PlayerInput.Lookup(Page + "Board/NoCity/ButtonCity") != null)
        {
            _h.Click(Page + "Board/NoCity/ButtonCity");
            _h.Until(() => _h.Windows.Contains("SelectCityWindow"));
            _h.Click("NormalUI/SelectCityWindow/Mask/Background/Button_OK");
        }
        _h.Until(() => NearbyNames().Contains("nearpeer"));
        lock (_h.Server) Assert.Equal("Harbor City", GameServer.Roles.Of(_h.Server, RoleManager.Instance.SelfData.ID).Location);
        Assert.DoesNotContain("farpeer", NearbyNames());
        Assert.DoesNotContain(_nick, NearbyNames());
        BackFromTheSocialPage();
    }

    [Fact]
    public void NearbyListsTheOtherRolesOfTheAskersCityOnlyAndNoneForARoleWithoutOne()
    {
        Peer a = InCity("hillpeer1", "Hill Town"), b = InCity("hillpeer2", "Hill Town"), other = InCity("hillpeer3", "Riverside"), none = InCity("hillpeer4", "");
        System.Func<Peer, CS_PacketNearbyListRes> ask = p =>
        {
            p.Send(new CS_PacketNearbyListReq { id1 = PacketID.SOCIAL_PROTOCOL, id2 = PacketID2.SOCIAL_NEARBY_LIST, pageNo = 1 });
            return p.Next<CS_PacketNearbyListRes>(PacketID2.SOCIAL_NEARBY_LIST, _h);
        };
        CS_PacketNearbyListRes listed = ask(a);
        Assert.Equal(1, listed.pageNo);
        Assert.Contains(listed.info, f => f.usersn == b.Usersn && f.city == "Hill Town" && f.status == USER_STATUS.USER_STATUS_ONLINE);
        Assert.DoesNotContain(listed.info, f => f.usersn == a.Usersn || f.usersn == other.Usersn || f.usersn == none.Usersn);
        Assert.Empty(ask(none).info);
    }

    [Fact]
    public void TheCityWheelTurnedARowOnThePersonalPageGivesTheNextCity()
    {
        const string card = "NormalUI/PersonalWindow/Mask/Board/personal_normal(Clone)/Base/", wheel = "NormalUI/SelectCityWindow/Mask/Background/";
        int me = RoleManager.Instance.SelfData.ID;
        _h.Click("NormalUI/CommunityWindow/Bottom/BtnMenu");
        _h.Until(() => _h.Windows.Contains("HallMenuWindow"));
        _h.Click("NormalUI/HallMenuWindow/Container/Grid/BtnMine");
        _h.Until(() => _h.Windows.Contains("PersonalWindow"));
        // From Harbor City (held, or the first row preselected) a row's arc and a little up (RollBorad: 64.35 units) turns the
        // wheel to Riverside, the City table's next row; as much down turns it back to the city the other tests find.
        foreach (var turn in new[] { (66, "Riverside"), (-66, "Harbor City") })
        {
            _h.Click(card + "mine/ButtonCity");
            _h.Until(() => _h.Windows.Contains("SelectCityWindow"));
            _h.Wait(PlayerInput.Drag(wheel + "Bord/City", 0, turn.Item1, 1) + 1);
            _h.Click(wheel + "Button_OK");
            _h.Until(() => { lock (_h.Server) return GameServer.Roles.Of(_h.Server, me).Location == turn.Item2; });
            Assert.Equal(turn.Item2, PlayerInput.Lookup(card + "Texts/city/LabelCity").GetComponent<UILabel>().text);
        }
        _h.Click("NormalUI/PersonalWindow/Mask/TopLeft/ButtonBack");
        _h.Until(() => !_h.Windows.Contains("PersonalWindow"));
    }
}
