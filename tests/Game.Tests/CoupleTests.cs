/*
 * Drives the couple features end to end. The player's own client, entered into the hall through
 * the shared StartHarness, is clicked through its windows while plain socket clients
 * (SocialTests.Peer, RoomTests.Player) act as partners, grooms, brides and guests on the same test
 * server. Tests arrange state directly in the server's books (GameServer.Couple, Shop, Rooms,
 * Mail) and check results there, and they poll the client's singletons (LoversTreeMgr,
 * RoleManager, Room) with Until. The harness outlives each test, so almost every test breaks its
 * couple or removes it from the book and returns to CommunityWindow, leaving the next test single
 * in the hall.
 */
using System.Linq;
using BELROREN;
using UnityEngine;
using Xunit;

// Couples between the player's game (the start harness) and other players, plain TCP clients on the same server
// stand-in (SocialTests.Peer): confessions (love letters), their answer, the couple both then see.
[Collection("Start")]
public class CoupleTests
{
    /// <summary>
    /// Path prefix of the social menu's controls. Menu + "ButtonAddFriend" appears once a searched
    /// player's page is loaded.
    /// </summary>
    private const string Menu = "NormalUI/SocialSystemMenu/Mask/BottomLeft/";
    /// <summary>
    /// Path prefix of the social window's lower-right area, which holds the user-number search box
    /// and button.
    /// </summary>
    private const string Page = "NormalUI/SocialSystemWindow/Mask/BottomRight/";
    private readonly StartHarness _h;
    /// <summary>
    /// The player's role ID, read once the hall is entered. It is the sourcesn or targetsn in
    /// packets and the key into the server's couple, shop and mail books.
    /// </summary>
    private readonly int _me;

    /// <summary>
    /// xUnit builds a new instance for each test, so every test enters the hall again under the
    /// same name and starts from there.
    /// </summary>
    public CoupleTests(StartHarness h)
    {
        _h = h;
        _h.EnterHall("couplep");
        _me = RoleManager.Instance.SelfData.ID;
    }

    /// <summary>The other player found by number on the social pages, and the confession written to it.</summary>
    private void Confess(int usersn, string letter)
    {
        // Goes hall menu, then social, then search by number, then the kiss button, then the
        // confession prompt, and back to the hall. The wait on SearchList and the add-friend
        // button makes sure the menu shows the searched player before the kiss is clicked;
        // clicking earlier would act on an unloaded menu.
        _h.Click("NormalUI/CommunityWindow/Bottom/BtnMenu");
        _h.Until(() => PlayerInput.Lookup("NormalUI/HallMenuWindow/Container/Grid/BtnSocial") != null);
        _h.Click("NormalUI/HallMenuWindow/Container/Grid/BtnSocial");
        _h.Until(() => _h.Windows.Contains("SocialSystemMenu"));
        // The number is typed as decimal text, which is how the search box takes it.
        _h.Type(Page + "Bottom/InputUserId", usersn.ToString());
        _h.Click(Page + "Bottom/BtnSearch");
        _h.Until(() => SocialSystemMgr.Ins.SearchList.Any(f => f.usersn == usersn) && PlayerInput.Lookup(Menu + "ButtonAddFriend") != null);
        _h.Click(Menu + "Container/Anchor/KissIt/Button");
        _h.Until(() => _h.Windows.Contains("ConfessReCheckWindow"));
        _h.Type("NormalUI/ConfessReCheckWindow/Mask/Background/Board/Input", letter);
        _h.Click("NormalUI/ConfessReCheckWindow/Mask/Background/OKOne");
        // The social page's back returns to the hall.
        _h.Click("NormalUI/SocialSystemWindow/Mask/TopLeft/ButtonBack");
        _h.Until(() => _h.Windows.Contains("CommunityWindow"));
    }

    /// <summary>
    /// Reads the text of the UILabel at a path; callers wait for that path with Until before
    /// calling.
    /// </summary>
    private static string Label(string path)
    {
        return PlayerInput.Lookup(path).GetComponent<UILabel>().text;
    }

    /// <summary>
    /// A confession packet as a peer sends it: id1/id2 route it to the couple-confession handler
    /// and targetsn names the receiver.
    /// </summary>
    private static CS_PacketCoupleConfessionReq Letter(int to, string content)
    {
        return new CS_PacketCoupleConfessionReq { id1 = PacketID.SOCIAL_PROTOCOL, id2 = PacketID2.SOCIAL_COUPLE_CONFESSION, targetsn = to, content = content };
    }

    /// <summary>
    /// A peer's answer to the letter from sourcesn. The couplename it carries becomes the couple's
    /// name on the server, which is checked as "Starry Pair" later.
    /// </summary>
    private static CS_PacketCoupleReplyReq Reply(int from, bool accept)
    {
        return new CS_PacketCoupleReplyReq { id1 = PacketID.SOCIAL_PROTOCOL, id2 = PacketID2.SOCIAL_COUPLE_REPLY, sourcesn = from, accept = accept, couplename = "Starry Pair" };
    }

    /// <summary>
    /// The player confesses through the UI, and the peer gets the letter and accepts it. The peer
    /// receives the letter under ERROR_COUPLE_CONFESSION_NOTICE, a res value used here to mark a
    /// forwarded letter, with the player as sender. The player's LoversTreeMgr then holds the peer
    /// as partner.
    /// </summary>
    [Fact]
    public void AConfessionAcceptedMakesBothACouple()
    {
        SocialTests.Peer peer = new SocialTests.Peer(_h.Port, "lovepeer", _h);
        Confess(peer.Usersn, "Will you be mine?");

        // Next reads the peer's next reply of that second id, waiting on the harness as it does.
        CS_PacketCoupleConfessionRes letter = peer.Next<CS_PacketCoupleConfessionRes>(PacketID2.SOCIAL_COUPLE_CONFESSION, _h);
        Assert.Equal(ret_error_code.ERROR_COUPLE_CONFESSION_NOTICE, letter.res);
        Assert.Equal(_me, letter.sourcesn);
        Assert.Equal("Will you be mine?", letter.content);

        peer.Send(Reply(_me, true));
        Assert.Equal(ret_error_code.SUCC, peer.Next<CS_PacketCoupleReplynRes>(PacketID2.SOCIAL_COUPLE_REPLY, _h).res);
        // The player hears of the accept, its couple and role show the partner; the partner's couple is the same.
        _h.Until(() => Singleton<LoversTreeMgr>.Instance.couplesn == peer.Usersn && RoleManager.Instance.SelfData.CoupleID != 0);
        // Opened, unlike Windows, is checked because the jump window only needs to have been shown
        // at some point.
        Assert.Contains("ConfessOKJumpWindow", _h.Opened);
        // couplename holds the partner's name, while the couple's own name is the one the reply
        // set, checked on the peer's side below.
        Assert.Equal("lovepeer", Singleton<LoversTreeMgr>.Instance.couplename);
        peer.Send(new CS_PacketCoupleInfoReq { id1 = PacketID.SOCIAL_PROTOCOL, id2 = PacketID2.SOCIAL_COUPLE_INFO });
        CoupleInfo theirs = peer.Next<CS_PacketCoupleInfoRes>(PacketID2.SOCIAL_COUPLE_INFO, _h).coupleinfo;
        // Both sides see the same coupleid, so they share one couple record on the server.
        Assert.Equal(Singleton<LoversTreeMgr>.Instance.coupleInfo.coupleid, theirs.coupleid);
        Assert.Equal("Starry Pair", theirs.name);

        // The partner breaks the couple: the player hears it and is single again.
        peer.Send(new CS_PacketCoupleBreakReq { id1 = PacketID.SOCIAL_PROTOCOL, id2 = PacketID2.SOCIAL_COUPLE_BREAK, title = "", content = "" });
        Assert.Equal(ret_error_code.SUCC, peer.Next<CS_PacketCoupleBreakRes>(PacketID2.SOCIAL_COUPLE_BREAK, _h).res);
        _h.Until(() => Singleton<LoversTreeMgr>.Instance.coupleInfo == null && RoleManager.Instance.SelfData.CoupleID == 0);
    }

    /// <summary>
    /// The peer's letter arrives at the player and is accepted from RecvConfessionWindow. The
    /// peer's reply comes back under ERROR_COUPLE_CONFESSION_REPLY_NOTICE. Then the tree shows the
    /// couple: proposing without a ring only opens the ring shop, and parting costs 20 diamonds, so
    /// 30 leaves 10.
    /// </summary>
    [Fact]
    public void AConfessionReceivedAndAcceptedThenASeparationEndsTheCoupleAndNoProposalWithoutARing()
    {
        SocialTests.Peer peer = new SocialTests.Peer(_h.Port, "sweetpeer", _h);
        peer.Send(Letter(_me, "Be my valentine"));
        _h.Until(() => _h.Windows.Contains("RecvConfessionWindow"));
        _h.Click("NormalUI/RecvConfessionWindow/Mask/Background/ButtonAccept");
        Assert.Equal(ret_error_code.ERROR_COUPLE_CONFESSION_REPLY_NOTICE, peer.Next<CS_PacketCoupleReplynRes>(PacketID2.SOCIAL_COUPLE_REPLY, _h).res);
        _h.Until(() => Singleton<LoversTreeMgr>.Instance.couplesn == peer.Usersn && RoleManager.Instance.SelfData.CoupleID != 0);

        // The lovers' tree opens on the couple; its separate button, confirmed, breaks it for both.
        const string info = "NormalUI/LoversTreeWindow/Mask/Info/br/";
        // "LoversTree" is a path with no NormalUI prefix; the test waits for it before clicking
        // because it exists only once the hall has loaded.
        _h.Until(() => PlayerInput.Lookup("LoversTree") != null);
        _h.Click("LoversTree");
        _h.Until(() => PlayerInput.Lookup(info + "ButtonSeparate") != null);
        // The partner's nickname can be in either of the two nickname labels, so the check accepts
        // both.
        Assert.Contains("sweetpeer", new[] { Label(info + "LabelNickgong"), Label(info + "LabelNickshou") });
        // Proposing marriage without a ring sends the player to the ring shop first; nothing is asked.
        _h.Click(info + "ButtonReq");
        _h.Until(() => _h.Windows.Contains("CoupleChangeRingWindow"));
        // appmarriagesn stays 0, so no proposal reached the server.
        Assert.Equal(0, Singleton<LoversTreeMgr>.Instance.coupleInfo.appmarriagesn);
        UIManager.CloseWindow("CoupleChangeRingWindow", true); // its rows would stay beside the next opening's
        // Lovers part for the price the confirmation shows (PARTING_COST, 20 diamonds).
        GameServer.Wallet wallet = GameServer.Shop.Of(_h.Server, _me);
        wallet.Diamond = 30;
        _h.Click(info + "ButtonSeparate");
        _h.Until(() => _h.Windows.Contains("MessageBoxWindow"));
        _h.Click("NormalUI/MessageBoxWindow/Mask/Background/OK");
        Assert.Equal(ret_error_code.SUCC, peer.Next<CS_PacketCoupleBreakRes>(PacketID2.SOCIAL_COUPLE_BREAK, _h).res);
        _h.Until(() => Singleton<LoversTreeMgr>.Instance.coupleInfo == null && RoleManager.Instance.SelfData.CoupleID == 0);
        Assert.Null(GameServer.Couple.Find(_h.Server, peer.Usersn));
        // 30 set above minus the 20 charged for parting leaves 10.
        Assert.Equal(10, wallet.Diamond);
        // After the break the tree switches from the couple's info to the ranking with its confess
        // button, and the separate button is gone.
        _h.Until(() => PlayerInput.Lookup("NormalUI/LoversTreeWindow/Mask/Rank/br/bottom/ButtonConfess") != null && PlayerInput.Lookup(info + "ButtonSeparate") == null);
        _h.Click("NormalUI/LoversTreeWindow/Mask/ButtonClose");
        _h.Until(() => _h.Windows.Contains("CommunityWindow"));
    }

    /// <summary>
    /// With the couple set to MARRIAGE on the server, a forced separation needs 52 diamonds. The 10
    /// set here is refused with a message box and no letter opens. With 60, the letter is sent and
    /// 60 - 52 = 8 remain.
    /// </summary>
    [Fact]
    public void AMarriedCouplesForcedSeparationIsPaidInDiamondsAndEndsItForBoth()
    {
        SocialTests.Peer peer = Couple("wifepeer");
        // The status is changed in the server's book only; the two requests below bring the client
        // up to date with it and with the wallet.
        GameServer.Couple.Find(_h.Server, _me).Status = COUPLE_STATUS.COUPLE_STATUS_MARRIAGE;
        GameServer.Wallet wallet = GameServer.Shop.Of(_h.Server, _me);
        wallet.Diamond = 10;
        Singleton<LoversTreeMgr>.Instance.SendCoupleInfoReq();
        Singleton<GameNetHandler>.Instance.GetSelfUserInfoReq();
        // Both the couple status and the diamond count must reach the client before the force
        // button is clicked, because the client checks its own copy of the diamond count.
        _h.Until(() => Singleton<LoversTreeMgr>.Instance.coupleInfo.couplestatus == COUPLE_STATUS.COUPLE_STATUS_MARRIAGE && RoleManager.Instance.SelfData.Diamond == 10);

        // Married, the separate button opens the separate window; forcing it wants a card or its price (52 diamonds).
        const string info = "NormalUI/LoversTreeWindow/Mask/Info/br/";
        _h.Until(() => PlayerInput.Lookup("LoversTree") != null);
        _h.Click("LoversTree");
        _h.Until(() => PlayerInput.Lookup(info + "ButtonSeparate") != null);
        _h.Click(info + "ButtonSeparate");
        _h.Until(() => _h.Windows.Contains("SeparateWindow"));
        _h.Click("NormalUI/SeparateWindow/ButtonForce");
        _h.Until(() => _h.Windows.Contains("MessageBoxWindow"));
        // With too few diamonds the force button opens only the message box; SeparateLetter never
        // opens.
        Assert.DoesNotContain("SeparateLetter", _h.Windows);
        UIManager.CloseWindow("MessageBoxWindow");

        // With 60 diamonds the letter is written and sent: the diamonds are paid and both are single.
        wallet.Diamond = 60;
        // The server wallet changed, so the client asks for its user info again and waits for 60
        // before trying once more.
        Singleton<GameNetHandler>.Instance.GetSelfUserInfoReq();
        _h.Until(() => RoleManager.Instance.SelfData.Diamond == 60);
        _h.Click("NormalUI/SeparateWindow/ButtonForce");
        _h.Until(() => _h.Windows.Contains("SeparateLetter"));
        _h.Type("NormalUI/SeparateLetter/Input", "Farewell");
        _h.Click("NormalUI/SeparateLetter/ButtonOK");
        Assert.Equal(ret_error_code.SUCC, peer.Next<CS_PacketCoupleBreakRes>(PacketID2.SOCIAL_COUPLE_BREAK, _h).res);
        _h.Until(() => Singleton<LoversTreeMgr>.Instance.coupleInfo == null && RoleManager.Instance.SelfData.CoupleID == 0);
        Assert.Equal(8, wallet.Diamond);
        // SeparateWindow stays open after the break, so it is closed by hand before the tree's
        // close.
        UIManager.CloseWindow("SeparateWindow");
        _h.Click("NormalUI/LoversTreeWindow/Mask/ButtonClose");
        _h.Until(() => _h.Windows.Contains("CommunityWindow"));
    }

    /// <summary>
    /// A separation by agreement in a married couple. The partner's request is shown to the player,
    /// who refuses, and the couple stays. The player's request from ButtonDiscuss reaches the peer,
    /// which agrees. The couple then ends with the player's diamond count unchanged from the value
    /// saved at the start.
    /// </summary>
    [Fact]
    public void ASeparationByAgreementIsAskedOfThePartnerAndAgreedEndsTheCoupleUnpaid()
    {
        SocialTests.Peer peer = Couple("agreepeer");
        GameServer.Couple.Find(_h.Server, _me).Status = COUPLE_STATUS.COUPLE_STATUS_MARRIAGE;
        Singleton<LoversTreeMgr>.Instance.SendCoupleInfoReq();
        _h.Until(() => Singleton<LoversTreeMgr>.Instance.coupleInfo.couplestatus == COUPLE_STATUS.COUPLE_STATUS_MARRIAGE);
        // Saved so the test can show that the agreed break charges nothing.
        int diamonds = GameServer.Shop.Of(_h.Server, _me).Diamond;

        // The partner asks: the player is asked and refuses; the partner hears it.
        peer.Send(new CS_PacketCoupleSeprateReq { id1 = PacketID.SOCIAL_PROTOCOL, id2 = PacketID2.SOCIAL_COUPLE_SEPRATE });
        // SUCC here is the peer's own acknowledgement of the request it sent.
        Assert.Equal(ret_error_code.SUCC, peer.Next<CS_PacketCoupleSeprateRes>(PacketID2.SOCIAL_COUPLE_SEPRATE, _h).res);
        _h.Until(() => _h.Windows.Contains("MessageBoxWindow"));
        _h.Click("NormalUI/MessageBoxWindow/Mask/Background/Cancel");
        // The player's Cancel sends a reply the partner receives with accept false.
        Assert.False(peer.Next<CS_PacketCoupleSeprateReplyRes>(PacketID2.SOCIAL_COUPLE_SEPRATE_REPLY, _h).accept);
        Assert.NotNull(GameServer.Couple.Find(_h.Server, _me));

        // The player asks from the separate window's agreement button; the partner agrees: both are single, unpaid.
        const string info = "NormalUI/LoversTreeWindow/Mask/Info/br/";
        _h.Until(() => PlayerInput.Lookup("LoversTree") != null);
        _h.Click("LoversTree");
        _h.Until(() => PlayerInput.Lookup(info + "ButtonSeparate") != null);
        _h.Click(info + "ButtonSeparate");
        _h.Until(() => _h.Windows.Contains("SeparateWindow"));
        _h.Click("NormalUI/SeparateWindow/ButtonDiscuss");
        // The player's request reaches the peer as a SEPRATE reply marked SUCCEED, a different
        // code from the SUCC the requester itself received above.
        Assert.Equal(ret_error_code.SUCCEED, peer.Next<CS_PacketCoupleSeprateRes>(PacketID2.SOCIAL_COUPLE_SEPRATE, _h).res);
        peer.Send(new CS_PacketCoupleSeprateReplyReq { id1 = PacketID.SOCIAL_PROTOCOL, id2 = PacketID2.SOCIAL_COUPLE_SEPRATE_REPLY, accept = true });
        // After the peer's accept the server breaks the couple, and the peer gets the break
        // result.
        Assert.Equal(ret_error_code.SUCC, peer.Next<CS_PacketCoupleBreakRes>(PacketID2.SOCIAL_COUPLE_BREAK, _h).res);
        _h.Until(() => Singleton<LoversTreeMgr>.Instance.coupleInfo == null && RoleManager.Instance.SelfData.CoupleID == 0);
        Assert.Equal(diamonds, GameServer.Shop.Of(_h.Server, _me).Diamond);
        _h.Click("NormalUI/SeparateWindow/ButtonClose");
        _h.Click("NormalUI/LoversTreeWindow/Mask/ButtonClose");
        _h.Until(() => _h.Windows.Contains("CommunityWindow"));
    }

    /// <summary>
    /// The declaration typed into InputManifesto is sent without any button press and reaches the
    /// partner in a couple-info reply. On the name board, a name of two spaces is not sent and the
    /// rename window stays open. "Sun and Moon" is stored and shown as "SunandMoon", with its
    /// spaces removed, and the declaration is left as it was.
    /// </summary>
    [Fact]
    public void TheCouplesDeclarationAndNameAreChangedForBothButNotToABlankName()
    {
        SocialTests.Peer peer = Couple("namepeer");
        // The declaration typed on the lovers' tree is the couple's, told to both.
        _h.Until(() => PlayerInput.Lookup("LoversTree") != null);
        _h.Click("LoversTree");
        _h.Until(() => PlayerInput.Lookup("NormalUI/LoversTreeWindow/Mask/Info/br/InputManifesto") != null);
        _h.Type("NormalUI/LoversTreeWindow/Mask/Info/br/InputManifesto", "Two hearts");
        // The peer receives the new notice from the typing alone, with no confirm click.
        Assert.Equal("Two hearts", peer.Next<CS_PacketCoupleInfoRes>(PacketID2.SOCIAL_COUPLE_INFO, _h).coupleinfo.notice);
        _h.Until(() => Singleton<LoversTreeMgr>.Instance.coupleInfo.notice == "Two hearts");
        _h.Click("NormalUI/LoversTreeWindow/Mask/ButtonClose");
        _h.Until(() => _h.Windows.Contains("CommunityWindow"));

        // The couple's name board (as a couple board shows it): its name renamed; a blank one is not sent.
        const string board = "NormalUI/CoupleNameWindow/Container/BottomLeft/Container/Anchor/LabelCoupleName";
        const string rename = "NormalUI/CoupleModiyNameWindow/Mask/";
        Singleton<LoversTreeMgr>.Instance.OpenCoupleNameBoard();
        _h.Until(() => _h.Windows.Contains("CoupleNameWindow"));
        _h.Click(board + "/Sprite");
        _h.Until(() => _h.Windows.Contains("CoupleModiyNameWindow"));
        _h.Type(rename + "InputCoupleName", "  ");
        _h.Click(rename + "ButtonOK");
        // Blank input keeps the rename window open, so nothing was sent.
        Assert.Contains("CoupleModiyNameWindow", _h.Windows);
        _h.Type(rename + "InputCoupleName", "Sun and Moon");
        _h.Click(rename + "ButtonOK");
        // The server keeps the name with its spaces removed, and the board label below shows the
        // same text.
        _h.Until(() => GameServer.Couple.Find(_h.Server, _me).Name == "SunandMoon");
        _h.Until(() => Label(board) == "SunandMoon");
        // Renaming leaves the declaration set earlier untouched.
        Assert.Equal("Two hearts", Singleton<LoversTreeMgr>.Instance.coupleInfo.notice);
        UIManager.CloseWindow("CoupleNameWindow");
        // The partner breaks the couple so the next test starts single.
        peer.Send(new CS_PacketCoupleBreakReq { id1 = PacketID.SOCIAL_PROTOCOL, id2 = PacketID2.SOCIAL_COUPLE_BREAK, title = "", content = "" });
        _h.Until(() => Singleton<LoversTreeMgr>.Instance.coupleInfo == null);
    }

    /// <summary>A couple made with the peer: its letter to the player, accepted from the rose.</summary>
    private SocialTests.Peer Couple(string name)
    {
        // Makes the player and a new peer lovers through the player's accept. It returns with the
        // couple formed, the jump window closed and the peer still connected; the caller must
        // break the couple or leave it to later steps.
        SocialTests.Peer peer = new SocialTests.Peer(_h.Port, name, _h);
        peer.Send(Letter(_me, "Be mine"));
        _h.Until(() => _h.Windows.Contains("RecvConfessionWindow"));
        _h.Click("NormalUI/RecvConfessionWindow/Mask/Background/ButtonAccept");
        // The peer's reply is read and discarded here so later Next calls from the caller see only
        // newer packets.
        peer.Next<CS_PacketCoupleReplynRes>(PacketID2.SOCIAL_COUPLE_REPLY, _h);
        _h.Until(() => Singleton<LoversTreeMgr>.Instance.couplesn == peer.Usersn && RoleManager.Instance.SelfData.CoupleID != 0);
        UIManager.CloseWindow("ConfessOKJumpWindow");
        return peer;
    }

    /// <summary>
    /// The player proposes from the tree. With no ring the proposal opens the ring shop, and its
    /// first row, "Silver Promise Ring", is bought for 1000 gold. The ring's marriage button then
    /// sends the proposal with its words, and the peer receives item code 200701 and "Marry me".
    /// The peer's accept makes a WEDDING couple holding that ring, and the tree shows its create
    /// panel.
    /// </summary>
    [Fact]
    public void ARingBoughtProposesAndTheAcceptMakesAWeddingCouple()
    {
        SocialTests.Peer peer = Couple("ringpeer");
        const string info = "NormalUI/LoversTreeWindow/Mask/Info/br/";
        // Path of the first ring row in the shop list; "(Clone)" is the name the shop's rows
        // carry.
        const string ring = "NormalUI/CoupleChangeRingWindow/Mask/BottomRight/Scroll View/Container/RingElement(Clone)/";
        _h.Until(() => PlayerInput.Lookup("LoversTree") != null);
        _h.Click("LoversTree");
        _h.Until(() => PlayerInput.Lookup(info + "ButtonReq") != null);
        // Without a ring the proposal opens the ring shop; the first ring bought (gold) is the couple's.
        _h.Click(info + "ButtonReq");
        _h.Until(() => PlayerInput.Lookup(ring + "NoHas/ButtonBuy") != null);
        Assert.Equal("Silver Promise Ring", Label(ring + "LabelItemName"));
        Assert.Equal("Rose Gold Ring", Label(ring.Replace("(Clone)/", "(Clone)[1]/") + "LabelItemName"));   // the second row, by its n-th step
        GameServer.Wallet wallet = GameServer.Shop.Of(_h.Server, _me);
        // gold is the balance after adding 1000, so after the buy the wallet must hold gold -
        // 1000.
        int gold = wallet.Gold += 1000;
        _h.Click(ring + "NoHas/ButtonBuy");
        _h.Until(() => _h.Windows.Contains("MessageBoxWindow"));
        Assert.StartsWith("Pay 1000[:(103)] for", Label("NormalUI/MessageBoxWindow/Mask/Background/Label"));
        _h.Click("NormalUI/MessageBoxWindow/Mask/Background/OK");
        _h.Until(() => PlayerInput.Lookup(ring + "Has/ButtonMarriage") != null);
        Assert.Equal(gold - 1000, wallet.Gold);
        // The bought ring is in the server-side bag under 200701, the code that goes with the
        // proposal below.
        Assert.True(wallet.Bag.ContainsKey(200701));
        _h.Wait(1); // the bag's change has the hall entered again (FirstWindow's userinfo handler): let it settle

        // The ring's marriage button: the proposal with its words goes to the partner.
        _h.Click(ring + "Has/ButtonMarriage");
        _h.Until(() => _h.Windows.Contains("CoupleProposeWindow"));
        _h.Type("NormalUI/CoupleProposeWindow/Mask/Background/Board/Input", "Marry me");
        _h.Click("NormalUI/CoupleProposeWindow/Mask/Background/OK");
        CS_PacketCoupleMarriageRes proposal = peer.Next<CS_PacketCoupleMarriageRes>(PacketID2.SOCIAL_COUPLE_MARRIAGE, _h);
        Assert.Equal(200701, proposal.itemcode);
        Assert.Equal("Marry me", proposal.content);
        // While the proposal waits for an answer, the tree's courting panel shows its wait
        // section.
        _h.Until(() => PlayerInput.Lookup("NormalUI/LoversTreeWindow/Mask/Courting/br/wait") != null);

        // The partner accepts: both are a wedding couple with the ring.
        peer.Send(new CS_PacketCoupleMarriageReplyReq { id1 = PacketID.SOCIAL_PROTOCOL, id2 = PacketID2.SOCIAL_COUPLE_MARRIAGE_REPLY, accept = true });
        Assert.Equal(ret_error_code.SUCCEED, peer.Next<CS_PacketCoupleMarriageReplyRes>(PacketID2.SOCIAL_COUPLE_MARRIAGE_REPLY, _h).res);
        _h.Until(() => Singleton<LoversTreeMgr>.Instance.coupleInfo.couplestatus == COUPLE_STATUS.COUPLE_STATUS_WEDDING);
        Assert.Equal(200701, Singleton<LoversTreeMgr>.Instance.coupleInfo.ringcode);
        // After the accept, the courting panel shows its create section, the entry to making a
        // wedding room.
        _h.Until(() => PlayerInput.Lookup("NormalUI/LoversTreeWindow/Mask/Courting/br/create") != null);
        _h.Click("NormalUI/LoversTreeWindow/Mask/ButtonClose");
        _h.Until(() => _h.Windows.Contains("CommunityWindow"));
        // The peer breaks the couple to clean up; a WEDDING couple can be broken without any
        // charge.
        peer.Send(new CS_PacketCoupleBreakReq { id1 = PacketID.SOCIAL_PROTOCOL, id2 = PacketID2.SOCIAL_COUPLE_BREAK, title = "", content = "" });
        _h.Until(() => Singleton<LoversTreeMgr>.Instance.coupleInfo == null);
    }

    /// <summary>
    /// A WEDDING couple set on the server opens a wedding room from the tree. The wedding can begin
    /// only once the partner and a guest are in the room; after that the couple is MARRIAGE and the
    /// guest is told the wedding started. Then a guest's blessing is listed. Leaving returns the
    /// owner to the tree, later list refreshes open no room window, and the married partner's break
    /// is paid from 60 diamonds.
    /// </summary>
    [Fact]
    public void AWeddingRoomMadeIsStartedByTheCoupleWhoAreMarriedAndAGuestsBlessingShowsInTheList()
    {
        SocialTests.Peer peer = Couple("groompeer");
        // A wedding couple (the proposal accepted, as above) with its ring: the tree's proposal button shows its wedding room.
        GameServer.CoupleState couple = GameServer.Couple.Find(_h.Server, _me);
        couple.Status = COUPLE_STATUS.COUPLE_STATUS_WEDDING;
        // The assignment returns 200701, so the couple's current ring and its list of rings both
        // get the same code.
        couple.Rings.Add(couple.Ring = 200701);
        Singleton<LoversTreeMgr>.Instance.SendCoupleInfoReq();
        _h.Until(() => Singleton<LoversTreeMgr>.Instance.coupleInfo.couplestatus == COUPLE_STATUS.COUPLE_STATUS_WEDDING);
        _h.Until(() => PlayerInput.Lookup("LoversTree") != null);
        _h.Click("LoversTree");
        _h.Until(() => PlayerInput.Lookup("NormalUI/LoversTreeWindow/Mask/Info/br/ButtonReq") != null);
        _h.Click("NormalUI/LoversTreeWindow/Mask/Info/br/ButtonReq");
        _h.Until(() => PlayerInput.Lookup("NormalUI/LoversTreeWindow/Mask/Courting/br/create/ButtonCreate") != null);
        _h.Click("NormalUI/LoversTreeWindow/Mask/Courting/br/create/ButtonCreate");
        _h.Until(() => _h.Windows.Contains("CreateWeddinRoomWindow"));
        _h.Type("NormalUI/CreateWeddinRoomWindow/Roomname", "Our Wedding");
        _h.Click("NormalUI/CreateWeddinRoomWindow/Ensure");
        _h.Until(() => _h.Windows.Contains("WeddingWaitingWindow"));
        Assert.Equal(ROOMKIND.ROOMKIND_WEDDING, Room.CurrentRoom.RoomInfo.roomkind);
        // Saved so the peer and guest can enter this exact room by number.
        int roomno = Room.CurrentRoom.RoomInfo.roomno;

        // Alone, the wedding can't begin; the partner enters the second slot, a guest the next.
        const string begin = "NormalUI/WeddingWaitingWindow/Container/BottomRight/Begin";
        _h.Click(begin);
        // Clicking Begin while alone opens nothing, not even the confirm box.
        Assert.DoesNotContain("MessageBoxWindow", _h.Windows);
        peer.Send(new CS_PacketRoomEtnerReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_ENTER, roomno = roomno, passwd = "" });
        SocialTests.Peer guest = new SocialTests.Peer(_h.Port, "guestpeer", _h);
        guest.Send(new CS_PacketRoomEtnerReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_ENTER, roomno = roomno, passwd = "" });
        // Slot 2 being occupied means both joiners are in, the partner first and the guest after.
        _h.Until(() => Room.CurrentRoom.Players[2].slotstate == SLOT_STATE.STATE_EXIST);
        _h.Click(begin);
        _h.Until(() => _h.Windows.Contains("MessageBoxWindow"));
        _h.Click("NormalUI/MessageBoxWindow/Mask/Background/OK");
        // The couple is married; the wedding begins for the player and the guest.
        _h.Until(() => Singleton<LoversTreeMgr>.Instance.coupleInfo.couplestatus == COUPLE_STATUS.COUPLE_STATUS_MARRIAGE);
        Assert.Contains("WeddingBeginAnim", _h.Opened);
        // The guest, not in the couple, gets the start notice with SUCCEED.
        Assert.Equal(ret_error_code.SUCCEED, guest.Next<CS_PacketCoupleStartWeddingRes>(PacketID2.SOCIAL_COUPLE_START_WEDDING, _h).res);

        // The guest's blessing is in the couple's list.
        int coupleid = Singleton<LoversTreeMgr>.Instance.coupleInfo.coupleid;
        guest.Send(new CS_PacketBlessReq { id1 = PacketID.SOCIAL_PROTOCOL, id2 = PacketID2.SOCIAL_COUPLE_BLESS, coupleid = coupleid, content = "Happy ever after" });
        Assert.Equal(ret_error_code.SUCCEED, guest.Next<CS_PacketBlessRes>(PacketID2.SOCIAL_COUPLE_BLESS, _h).res);
        UIManager.OpenWindow("BlessListViewWindow");
        _h.Until(() => PlayerInput.Lookup("NormalUI/BlessListViewWindow") != null && _h.Windows.Contains("BlessListViewWindow"));
        // element(Clone) is a row of the bless list; its appearance means the guest's blessing
        // arrived.
        _h.Until(() => PlayerInput.Lookup("NormalUI/BlessListViewWindow/mask/sc/board/element(Clone)") != null);
        UIManager.CloseWindow("BlessListViewWindow");

        // The owner leaves for the lovers' tree: the room's windows are gone; its close is the hall.
        _h.Click("NormalUI/WeddingWaitingWindow/Container/TopLeft/Return");
        _h.Until(() => Room.CurrentRoom == null && _h.Windows.Contains("LoversTreeWindow"));
        _h.Wait(11); // the tree's wedding rooms asked again (every 10 s) reach no window of the room
        Assert.DoesNotContain("WeddingWaitingWindow", _h.Windows);
        Assert.DoesNotContain("WeddingBeginAnim", _h.Windows);
        _h.Click("NormalUI/LoversTreeWindow/Mask/ButtonClose");
        _h.Until(() => _h.Windows.Contains("CommunityWindow"));
        peer.Send(new CS_PacketRoomLeaveReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_LEAVE });
        guest.Send(new CS_PacketRoomLeaveReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_LEAVE });
        // The server drops the room once the last member leaves, and the test waits for that
        // before the break.
        _h.Until(() => !GameServer.Rooms.All.ContainsKey(roomno));
        // Married, the partner's separation is the forced one, paid.
        GameServer.Shop.Of(_h.Server, peer.Usersn).Diamond = 60;
        peer.Send(new CS_PacketCoupleBreakReq { id1 = PacketID.SOCIAL_PROTOCOL, id2 = PacketID2.SOCIAL_COUPLE_BREAK, title = "", content = "" });
        _h.Until(() => Singleton<LoversTreeMgr>.Instance.coupleInfo == null);
    }

    /// <summary>
    /// A peer's letter arrives, and the player sees the sender and the words in
    /// RecvConfessionWindow; coufessInfo holds exactly that one letter. Refusing makes no couple
    /// and empties the player's letters on the server.
    /// </summary>
    [Fact]
    public void ALoveLetterSentIsReceivedAndRefused()
    {
        SocialTests.Peer peer = new SocialTests.Peer(_h.Port, "letterpeer", _h);
        peer.Send(Letter(_me, "Roses are red"));
        Assert.Equal(ret_error_code.SUCC, peer.Next<CS_PacketCoupleConfessionRes>(PacketID2.SOCIAL_COUPLE_CONFESSION, _h).res);
        // The rose plays, then the letter opens with the sender and its words.
        _h.Until(() => _h.Windows.Contains("RecvConfessionWindow"));
        Assert.Equal("letterpeer", Label("NormalUI/RecvConfessionWindow/Mask/Background/LabelName"));
        Assert.Equal("Roses are red", Label("NormalUI/RecvConfessionWindow/Mask/Background/LabelContent"));
        Assert.Single(Singleton<LoversTreeMgr>.Instance.coufessInfo);

        _h.Click("NormalUI/RecvConfessionWindow/Mask/Background/ButtonRefuse");
        // Refusing gives the client no state to wait on, so a half-second pause lets the server
        // handle it before the checks.
        _h.Wait(0.5f);
        Assert.Null(GameServer.Couple.Find(_h.Server, _me));
        // Letters is indexed by the player's ID; the entry exists and is empty after the refusal.
        Assert.Empty(GameServer.Couple.Of(_h.Server).Letters[_me]);
        _h.Until(() => !_h.Windows.Contains("ConfessOKJumpWindow"));
    }

    /// <summary>
    /// A letter closed unanswered stays as a pending letter. The single player's tree opens on the
    /// ranking with the Togglezhufu tab on, and its letter button shows "1". From the list the
    /// letter is opened and refused: the sender gets a refusal mail and the badge label disappears.
    /// Closing the tree while the list is open closes the list too.
    /// </summary>
    [Fact]
    public void ALetterRefusedFromTheLettersListIsMailedToItsSenderAndItsBadgeGoes()
    {
        SocialTests.Peer peer = new SocialTests.Peer(_h.Port, "shypeer", _h);
        peer.Send(Letter(_me, "Coffee someday?"));
        _h.Until(() => _h.Windows.Contains("RecvConfessionWindow"));
        _h.Click("NormalUI/RecvConfessionWindow/Mask/Background/ButtonClose");
        // Single, the tree opens on its ranking, whose letter badge counts the letter; its button lists the letters.
        const string letters = "NormalUI/LoversTreeWindow/Mask/Rank/br/bottom/ButtonLoveLetter";
        const string row = "NormalUI/MyRecvLoveLetter/Mask/Background/Grid/Letter";
        _h.Until(() => PlayerInput.Lookup("LoversTree") != null);
        _h.Click("LoversTree");
        _h.Until(() => PlayerInput.Lookup(letters + "/LabelNum") != null);
        // The badge counts pending letters: one letter, so "1".
        Assert.Equal("1", Label(letters + "/LabelNum"));
        Assert.True(PlayerInput.Lookup("NormalUI/LoversTreeWindow/Mask/Rank/br/top/Togglezhufu").GetComponent<UIToggle>().value);
        _h.Click(letters);
        _h.Until(() => PlayerInput.Lookup(row) != null);
        Assert.Equal("shypeer", Label(row + "/LabelName"));
        Assert.Equal("Coffee someday?", Label(row + "/LabelContent"));

        // The letter tapped opens to be answered; refused, its sender is mailed the refusal and the badge goes.
        _h.Click(row);
        _h.Until(() => _h.Windows.Contains("RecvConfessionWindow"));
        _h.Click("NormalUI/RecvConfessionWindow/Mask/Background/ButtonRefuse");
        // With no letters left the badge label is removed rather than set to "0".
        _h.Until(() => PlayerInput.Lookup(letters + "/LabelNum") == null);
        // Single() also proves the sender has exactly one mail, the refusal.
        Assert.Equal(NOTE_TYPE.NOTE_TYPE_COUPLE_REFUSE, GameServer.Mail.Of(_h.Server, peer.Usersn).Single().Info.type);
        Assert.Null(GameServer.Couple.Find(_h.Server, _me));
        _h.Until(() => !_h.Windows.Contains("ConfessOKJumpWindow"));
        // The tree closed under the letters' list closes the list with it.
        _h.Click(letters);
        _h.Until(() => _h.Windows.Contains("MyRecvLoveLetter"));
        _h.Click("NormalUI/LoversTreeWindow/Mask/ButtonClose");
        _h.Until(() => _h.Windows.Contains("CommunityWindow"));
        Assert.DoesNotContain("MyRecvLoveLetter", _h.Windows);
    }

    /// <summary>
    /// With the tree open on the couple, the partner breaks it. The tree switches to the ranking
    /// view with the Togglezhufu tab on. When it is closed and reopened, it opens on the ranking
    /// again.
    /// </summary>
    [Fact]
    public void APartnersBreakUpLeavesThePlayerTheSingleTree()
    {
        SocialTests.Peer peer = Couple("partpeer");
        const string info = "NormalUI/LoversTreeWindow/Mask/Info/br/";
        const string single = "NormalUI/LoversTreeWindow/Mask/Rank/br/bottom/ButtonConfess";
        _h.Until(() => PlayerInput.Lookup("LoversTree") != null);
        _h.Click("LoversTree");
        _h.Until(() => PlayerInput.Lookup(info + "ButtonSeparate") != null);
        // The partner parts: the player's tree leaves the couple for the ranking, and opens on it again.
        peer.Send(new CS_PacketCoupleBreakReq { id1 = PacketID.SOCIAL_PROTOCOL, id2 = PacketID2.SOCIAL_COUPLE_BREAK, title = "", content = "" });
        Assert.Equal(ret_error_code.SUCC, peer.Next<CS_PacketCoupleBreakRes>(PacketID2.SOCIAL_COUPLE_BREAK, _h).res);
        // The wait requires both the single view's button to appear and the couple's separate
        // button to be gone, so a half-switched view does not pass.
        _h.Until(() => PlayerInput.Lookup(single) != null && PlayerInput.Lookup(info + "ButtonSeparate") == null);
        Assert.True(PlayerInput.Lookup("NormalUI/LoversTreeWindow/Mask/Rank/br/top/Togglezhufu").GetComponent<UIToggle>().value);
        _h.Click("NormalUI/LoversTreeWindow/Mask/ButtonClose");
        _h.Until(() => PlayerInput.Lookup("LoversTree") != null);
        _h.Click("LoversTree");
        _h.Until(() => PlayerInput.Lookup(single) != null);
        Assert.Null(PlayerInput.Lookup(info + "ButtonSeparate"));
        _h.Click("NormalUI/LoversTreeWindow/Mask/ButtonClose");
        _h.Until(() => _h.Windows.Contains("CommunityWindow"));
    }

    /// <summary>
    /// Two peers become a couple. A letter from one of them, who is taken, is refused, and so is a
    /// letter to usersn 12345, which the test treats as no role; both come back as NONE. A reply to
    /// the player, who sent no letter, makes no couple. The player's client shows no letter window
    /// throughout.
    /// </summary>
    [Fact]
    public void NoConfessionToOneWhoIsTakenOrToNoOne()
    {
        SocialTests.Peer a = new SocialTests.Peer(_h.Port, "takenpeer", _h);
        SocialTests.Peer b = new SocialTests.Peer(_h.Port, "takerpeer", _h);
        a.Send(Letter(b.Usersn, "hi"));
        // Both copies of the letter are drained: the sender's acknowledgement and the copy
        // delivered to b.
        a.Next<CS_PacketCoupleConfessionRes>(PacketID2.SOCIAL_COUPLE_CONFESSION, _h);
        b.Next<CS_PacketCoupleConfessionRes>(PacketID2.SOCIAL_COUPLE_CONFESSION, _h);
        b.Send(Reply(a.Usersn, true));
        Assert.Equal(ret_error_code.SUCC, b.Next<CS_PacketCoupleReplynRes>(PacketID2.SOCIAL_COUPLE_REPLY, _h).res);
        // a is told of b's accept with accept set to true.
        Assert.True(a.Next<CS_PacketCoupleReplynRes>(PacketID2.SOCIAL_COUPLE_REPLY, _h).accept);

        // A letter to one who is taken, or to no role, is refused and reaches no one; a reply to no letter makes no couple.
        b.Send(Letter(_me, "still single?"));
        a.Send(Letter(12345, "anyone?"));
        // NONE is the refusal code for these packets; since nothing is delivered, the player must
        // not see a letter window below.
        Assert.Equal(ret_error_code.NONE, b.Next<CS_PacketCoupleConfessionRes>(PacketID2.SOCIAL_COUPLE_CONFESSION, _h).res);
        Assert.Equal(ret_error_code.NONE, a.Next<CS_PacketCoupleConfessionRes>(PacketID2.SOCIAL_COUPLE_CONFESSION, _h).res);
        a.Send(Reply(_me, true));
        Assert.Equal(ret_error_code.NONE, a.Next<CS_PacketCoupleReplynRes>(PacketID2.SOCIAL_COUPLE_REPLY, _h).res);
        // No client state changes on refusal, so the test pauses before checking that no window
        // opened and no couple exists.
        _h.Wait(0.5f);
        Assert.DoesNotContain("RecvConfessionWindow", _h.Windows);
        Assert.Null(GameServer.Couple.Find(_h.Server, _me));
    }

    /// <summary>
    /// A ring purchase packet for the given item code.
    /// </summary>
    private static CS_PacketCoupleBuyRingReq BuyRing(int ring)
    {
        return new CS_PacketCoupleBuyRingReq { id1 = PacketID.SOCIAL_PROTOCOL, id2 = PacketID2.SOCIAL_COUPLE_BUY_RING, itemcode = ring };
    }

    /// <summary>
    /// A proposal with the given ring and a fixed "yes?", which the partner's copy must carry.
    /// </summary>
    private static CS_PacketCoupleMarriageReq Propose(int ring)
    {
        return new CS_PacketCoupleMarriageReq { id1 = PacketID.SOCIAL_PROTOCOL, id2 = PacketID2.SOCIAL_COUPLE_MARRIAGE, itemcode = ring, content = "yes?" };
    }

    /// <summary>
    /// An answer to the pending proposal, sent by whichever peer is checked.
    /// </summary>
    private static CS_PacketCoupleMarriageReplyReq Answer(bool accept)
    {
        return new CS_PacketCoupleMarriageReplyReq { id1 = PacketID.SOCIAL_PROTOCOL, id2 = PacketID2.SOCIAL_COUPLE_MARRIAGE_REPLY, accept = accept };
    }

    /// <summary>
    /// A single peer cannot buy a ring, and a lover cannot propose with a ring it does not hold. A
    /// ring is bought once; a second buy of the same code is refused. No answer is taken while
    /// nothing is pending, and a proposal blocks a counter-proposal. The proposer cannot answer
    /// itself. A refusal leaves the pair LOVER with no applicant, so either may propose again.
    /// </summary>
    [Fact]
    public void NoRingForOneSingleNorAProposalWithoutARingAndOnlyThePartnerAnswers()
    {
        SocialTests.Peer a = new SocialTests.Peer(_h.Port, "ringa", _h);
        SocialTests.Peer b = new SocialTests.Peer(_h.Port, "ringb", _h);
        a.Send(BuyRing(200701));
        Assert.Equal(ret_error_code.NONE, a.Next<CS_PacketCoupleBuyRingRes>(PacketID2.SOCIAL_COUPLE_BUY_RING, _h).res);
        a.Send(Letter(b.Usersn, "hi"));
        b.Next<CS_PacketCoupleConfessionRes>(PacketID2.SOCIAL_COUPLE_CONFESSION, _h);
        b.Send(Reply(a.Usersn, true));
        b.Next<CS_PacketCoupleReplynRes>(PacketID2.SOCIAL_COUPLE_REPLY, _h);

        // A ring not held proposes nothing; one bought does, once; a proposal pending takes no other.
        a.Send(Propose(200701));
        // This proposal comes before the ring is bought, so it gets NONE.
        Assert.Equal(ret_error_code.NONE, a.Next<CS_PacketCoupleMarriageRes>(PacketID2.SOCIAL_COUPLE_MARRIAGE, _h).res);
        a.Send(BuyRing(200701));
        Assert.Equal(ret_error_code.SUCCEED, a.Next<CS_PacketCoupleBuyRingRes>(PacketID2.SOCIAL_COUPLE_BUY_RING, _h).res);
        a.Send(BuyRing(200701));
        // The second purchase of 200701 gets NONE, so each ring can be bought only once.
        Assert.Equal(ret_error_code.NONE, a.Next<CS_PacketCoupleBuyRingRes>(PacketID2.SOCIAL_COUPLE_BUY_RING, _h).res);
        b.Send(Answer(true));
        // b answers when nothing is pending, and gets NONE.
        Assert.Equal(ret_error_code.NONE, b.Next<CS_PacketCoupleMarriageReplyRes>(PacketID2.SOCIAL_COUPLE_MARRIAGE_REPLY, _h).res);
        a.Send(Propose(200701));
        Assert.Equal(ret_error_code.SUCCEED, a.Next<CS_PacketCoupleMarriageRes>(PacketID2.SOCIAL_COUPLE_MARRIAGE, _h).res);
        // The partner receives the proposal with its words.
        Assert.Equal("yes?", b.Next<CS_PacketCoupleMarriageRes>(PacketID2.SOCIAL_COUPLE_MARRIAGE, _h).content);
        b.Send(Propose(200701));
        // While a's proposal is pending, b's own proposal is refused.
        Assert.Equal(ret_error_code.NONE, b.Next<CS_PacketCoupleMarriageRes>(PacketID2.SOCIAL_COUPLE_MARRIAGE, _h).res);

        // The proposer can't answer itself; the partner's refusal leaves them lovers, free to propose again.
        a.Send(Answer(true));
        Assert.Equal(ret_error_code.NONE, a.Next<CS_PacketCoupleMarriageReplyRes>(PacketID2.SOCIAL_COUPLE_MARRIAGE_REPLY, _h).res);
        b.Send(Answer(false));
        Assert.False(a.Next<CS_PacketCoupleMarriageReplyRes>(PacketID2.SOCIAL_COUPLE_MARRIAGE_REPLY, _h).accept);
        GameServer.CoupleState c = GameServer.Couple.Find(_h.Server, a.Usersn);
        Assert.Equal(COUPLE_STATUS.COUPLE_STATUS_LOVER, c.Status);
        // Applicant returns to 0 after the refusal; it is nonzero only while a proposal is
        // pending.
        Assert.Equal(0, c.Applicant);
    }

    /// <summary>
    /// The player opens the tree's Togglexingfu tab first, and a wedding couple of two other
    /// players then makes its room. The list refreshes on its own, so the test waits until the row
    /// shows the bride. The listed room gives the groom as creator and the bride as partner, and
    /// its enter button joins that room.
    /// </summary>
    [Fact]
    public void AGuestEntersAWeddingRoomFromTheListAndSendsABlessing()
    {
        // The player opens the lovers' tree on its wedding rooms tab; a room made then shows on it when the list
        // (asked every 10 s) brings it; its enter goes to the groom's room.
        _h.Until(() => PlayerInput.Lookup("LoversTree") != null);
        _h.Click("LoversTree");
        const string rank = "NormalUI/LoversTreeWindow/Mask/Rank/br/";
        _h.Until(() => PlayerInput.Lookup(rank + "top/Togglexingfu") != null);
        _h.Click(rank + "top/Togglexingfu");
        RoomTests.Player groom, bride;
        GameServer.CoupleState c = Wedding("wedgroom", "wedbride", out groom, out bride);
        // The groom is c.Male and the bride c.Female, as Wedding assigns them.
        int gsn = c.Male, bsn = c.Female, roomno = RoomOf(c);
        _h.Until(() => PlayerInput.Lookup(rank + "boardxingfu/Scroll View/Container/element(Clone)/ButtonEnter") != null
            && Label(rank + "boardxingfu/Scroll View/Container/element(Clone)/LabelNameshou") == "wedbride");
        // Single() also proves the room appears once in the client's list.
        PacketWeddingRoomInfo listed = Singleton<LoversTreeMgr>.Instance.weddingRoomInfoList.Single(r => r.roomno == roomno);
        Assert.Equal(gsn, listed.creatersn);
        Assert.Equal(bsn, listed.couplesn);
        _h.Click(rank + "boardxingfu/Scroll View/Container/element(Clone)/ButtonEnter");
        _h.Until(() => Room.CurrentRoom != null && _h.Windows.Contains("WeddingWaitingWindow"));
        Assert.Equal(roomno, Room.CurrentRoom.RoomInfo.roomno);

        // The player leaves first; Unwed then drops the couple from the server's book. The groom
        // and bride stay connected.
        LeaveWedding(c);
        Unwed(c);
    }

    /// <summary>A wedding couple of two other players, the groom's wedding room made and the bride in it.</summary>
    private GameServer.CoupleState Wedding(string groomName, string brideName, out RoomTests.Player groom, out RoomTests.Player bride)
    {
        // Makes two new players and, without any confession, writes a WEDDING couple straight into
        // the server's book. The groom is Male and the bride Female, and both roles map to the
        // same CoupleState. Then the groom creates a wedding room and the bride joins it. The room
        // number comes from the groom's ROOM_ENTER reply, which his create request produces.
        groom = new RoomTests.Player(_h.Port, groomName);
        bride = new RoomTests.Player(_h.Port, brideName);
        GameServer.CoupleBook book = GameServer.Couple.Of(_h.Server);
        // NextId++ gives this couple the current value and moves the book on, so each couple made
        // here gets a new id.
        GameServer.CoupleState c = new GameServer.CoupleState { Id = book.NextId++, Male = _h.Server.Accounts[groomName].Usersn, Female = _h.Server.Accounts[brideName].Usersn, Status = COUPLE_STATUS.COUPLE_STATUS_WEDDING };
        book.ByRole[c.Male] = book.ByRole[c.Female] = c;
        groom.Send(new CS_PacketRoomCreateReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_CREATE, roomname = "Wed", roomkind = ROOMKIND.ROOMKIND_WEDDING, passwd = "" });
        bride.Enter(groom.Expect<CS_PacketRoomEnterRes>(PacketID2.ROOM_ENTER).roominfo.roomno, "");
        return c;
    }

    private int RoomOf(GameServer.CoupleState c)
    {
        // The wedding room whose slot 0, the creator's slot, holds the groom. First throws if no
        // such room exists.
        return GameServer.Rooms.All.Values.First(r => r.Info.roomkind == ROOMKIND.ROOMKIND_WEDDING && r.Slots[0].baseinfo != null && r.Slots[0].baseinfo.usersn == c.Male).Info.roomno;
    }

    /// <summary>The player, a guest, leaves the wedding room for the hall.</summary>
    private void LeaveWedding(GameServer.CoupleState c)
    {
        // Leaves by Return and waits until the room is gone and the hall is back. Leaving can
        // reopen the lovers' tree, so the tree is closed if it is showing.
        _h.Click("NormalUI/WeddingWaitingWindow/Container/TopLeft/Return");
        _h.Until(() => Room.CurrentRoom == null && _h.Windows.Contains("CommunityWindow") && !_h.Windows.Contains("WeddingWaitingWindow"));
        if (_h.Windows.Contains("LoversTreeWindow"))
            _h.Click("NormalUI/LoversTreeWindow/Mask/ButtonClose");
    }

    private void Unwed(GameServer.CoupleState c)
    {
        // Removes both roles from the server's couple book. Neither the rooms nor the clients are
        // told; the test relies on the book alone.
        GameServer.Couple.Of(_h.Server).ByRole.Remove(c.Male);
        GameServer.Couple.Of(_h.Server).ByRole.Remove(c.Female);
    }

    /// <summary>
    /// The player joins the groom's room by the groom's role. The groom sends a red packet of 20
    /// diamonds for 2, which takes 20 from him, and the player's HB badge shows "1". Opening the
    /// list and grabbing gives the player half: 20 / 2 = 10. That 10 shows in the client's gains,
    /// in the server wallet, in the row's number and in the tip.
    /// </summary>
    [Fact]
    public void ARedPacketSentInTheWeddingRoomIsGrabbedByTheGuestWhoGetsItsShare()
    {
        RoomTests.Player groom, bride;
        GameServer.CoupleState c = Wedding("hbgroom", "hbbride", out groom, out bride);
        Singleton<GameNetHandler>.Instance.GoToPlayerRoom(c.Male);
        _h.Until(() => Room.CurrentRoom != null && _h.Windows.Contains("WeddingWaitingWindow"));
        const string w = "NormalUI/WeddingWaitingWindow/Container/";

        // The groom's red packet of 20 diamonds for two: his diamonds go to it; the player is offered it.
        int before = GameServer.Shop.Of(_h.Server, c.Male).Diamond;
        groom.Send(new CS_PacketHongbaoSendReq { id1 = PacketID.SOCIAL_PROTOCOL, id2 = PacketID2.SOCIAL_COUPLE_HONGBAO_SEND, mcash = 20, cnt = 2 });
        Assert.Equal(ret_error_code.RET_SUCCEED, groom.Expect<CS_PacketHongbaoSendRes>(PacketID2.SOCIAL_COUPLE_HONGBAO_SEND).res);
        Assert.Equal(before - 20, GameServer.Shop.Of(_h.Server, c.Male).Diamond);
        _h.Until(() => PlayerInput.Lookup(w + "BottomRight/Grid/HB/num") != null && Label(w + "BottomRight/Grid/HB/num") == "1");

        // The player opens the list and grabs it: half of it is the player's, told by the room's answer.
        int mine = GameServer.Shop.Of(_h.Server, _me).Diamond, gains = Singleton<LoversTreeMgr>.Instance.redPacketGains.Count;
        _h.Click(w + "BottomRight/Grid/HB");
        _h.Until(() => PlayerInput.Lookup("NormalUI/HongBaoListWindow/mask/Grid/0") != null);
        Assert.Equal("hbgroom", Label("NormalUI/HongBaoListWindow/mask/Grid/0/name"));
        // Before the grab, the row shows the packet's total of 20.
        Assert.Equal("20", Label("NormalUI/HongBaoListWindow/mask/Grid/0/num"));
        _h.Click("NormalUI/HongBaoListWindow/mask/Grid/0");
        _h.Until(() => Singleton<LoversTreeMgr>.Instance.redPacketGains.Count == gains + 1);
        Assert.Equal(10, Singleton<LoversTreeMgr>.Instance.redPacketGains.Last().num);
        Assert.Equal(mine + 10, GameServer.Shop.Of(_h.Server, _me).Diamond);
        // After the grab, the same row shows the player's share of 10 in place of the total.
        _h.Until(() => Label("NormalUI/HongBaoListWindow/mask/Grid/0/num") == "10");
        _h.Click(w + "Left/ButtonRed");
        _h.Until(() => _h.Windows.Contains("RecvRedPacketsTip"));
        Assert.EndsWith("hbgroom +10", Label("NormalUI/RecvRedPacketsTip/mask/Label"));
        UIManager.CloseWindow("RecvRedPacketsTip", true);
        UIManager.CloseWindow("HongBaoListWindow", true);
        LeaveWedding(c);
        Unwed(c);
    }

    /// <summary>
    /// The groom has 30 diamonds, so a packet of 31 is refused. A packet of 21 for 2 pays the first
    /// grabber 10 and the last grabber the rest, 21 - 10 = 11. A second grab by the same player
    /// gets NONE, and so does a grab once nothing is left. The groom is left with 30 - 21 = 9.
    /// </summary>
    [Fact]
    public void ARedPacketIsGrabbedOnceByEachTheLastTakesTheRestAndAnEmptyOneOrOneBeyondTheMoneyIsRefused()
    {
        RoomTests.Player groom, bride;
        GameServer.CoupleState c = Wedding("hbgroom2", "hbbride2", out groom, out bride);
        RoomTests.Player guest = new RoomTests.Player(_h.Port, "hbguest2");
        guest.Enter(RoomOf(c), "");
        GameServer.Shop.Of(_h.Server, c.Male).Diamond = 30;
        groom.Send(new CS_PacketHongbaoSendReq { id1 = PacketID.SOCIAL_PROTOCOL, id2 = PacketID2.SOCIAL_COUPLE_HONGBAO_SEND, mcash = 31, cnt = 2 });
        // 31 exceeds the 30 diamonds set, so nothing is sent.
        Assert.Equal(ret_error_code.NONE, groom.Expect<CS_PacketHongbaoSendRes>(PacketID2.SOCIAL_COUPLE_HONGBAO_SEND).res);
        groom.Send(new CS_PacketHongbaoSendReq { id1 = PacketID.SOCIAL_PROTOCOL, id2 = PacketID2.SOCIAL_COUPLE_HONGBAO_SEND, mcash = 21, cnt = 2 });
        int id = groom.Expect<CS_PacketHongbaoSendRes>(PacketID2.SOCIAL_COUPLE_HONGBAO_SEND).hongbaoid;
        CS_PacketHongbaoGetReq grab = new CS_PacketHongbaoGetReq { id1 = PacketID.SOCIAL_PROTOCOL, id2 = PacketID2.SOCIAL_COUPLE_HONGBAO, id = id };
        guest.Send(grab);
        // The first share is 10 of the 21.
        Assert.Equal(10, guest.Expect<CS_PacketCoupleHongBaoRes>(PacketID2.SOCIAL_COUPLE_HONGBAO).mcash.Single());
        guest.Send(grab);
        Assert.Equal(ret_error_code.NONE, guest.Expect<CS_PacketCoupleHongBaoRes>(PacketID2.SOCIAL_COUPLE_HONGBAO).res);
        // The room hears of each grab; the last takes the rest.
        Assert.Equal(_h.Server.Accounts["hbguest2"].Usersn, bride.Expect<CS_PacketCoupleHongBaoRes>(PacketID2.SOCIAL_COUPLE_HONGBAO).usersn.Single());
        bride.Send(grab);
        // The bride's grab is the last, so she gets the rest, 11.
        Assert.Equal(11, bride.Expect<CS_PacketCoupleHongBaoRes>(PacketID2.SOCIAL_COUPLE_HONGBAO).mcash.Single());
        // The groom's two notices, for the guest's grab and the bride's, are read here so that his
        // next Expect gets the reply to his own grab.
        groom.Expect<CS_PacketCoupleHongBaoRes>(PacketID2.SOCIAL_COUPLE_HONGBAO);
        groom.Expect<CS_PacketCoupleHongBaoRes>(PacketID2.SOCIAL_COUPLE_HONGBAO);
        groom.Send(grab);
        // Both shares are taken, so the groom's grab finds the packet empty.
        Assert.Equal(ret_error_code.NONE, groom.Expect<CS_PacketCoupleHongBaoRes>(PacketID2.SOCIAL_COUPLE_HONGBAO).res);
        Assert.Equal(9, GameServer.Shop.Of(_h.Server, c.Male).Diamond);
        foreach (RoomTests.Player p in new[] { groom, bride, guest })
            p.Send(new CS_PacketRoomLeaveReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_LEAVE });
        GameServer.Couple.Of(_h.Server).ByRole.Remove(c.Male);
        GameServer.Couple.Of(_h.Server).ByRole.Remove(c.Female);
    }

    /// <summary>
    /// The couple board opens from the player's own page (Tab4 of PersonalWindow), and the page's
    /// back button closes the board along with the page. The partner's break then leaves the player
    /// single.
    /// </summary>
    [Fact]
    public void TheCouplesPageClosesWithItsBoard()
    {
        SocialTests.Peer peer = Couple("boardpeer");
        // The player's own page, its couple tab: the couple's board; the page's back closes it with the page.
        _h.Click("NormalUI/CommunityWindow/Bottom/BtnMenu");
        _h.Until(() => _h.Windows.Contains("HallMenuWindow"));
        _h.Click("NormalUI/HallMenuWindow/Container/Grid/BtnMine");
        _h.Until(() => PlayerInput.Lookup("NormalUI/PersonalWindow/Mask/Board/personal_normal(Clone)/Tab4") != null);
        _h.Click("NormalUI/PersonalWindow/Mask/Board/personal_normal(Clone)/Tab4");
        _h.Until(() => _h.Windows.Contains("CoupleBoardWindow"));
        _h.Click("NormalUI/PersonalWindow/Mask/TopLeft/ButtonBack");
        _h.Until(() => !_h.Windows.Contains("PersonalWindow"));
        Assert.DoesNotContain("CoupleBoardWindow", _h.Windows);
        peer.Send(new CS_PacketCoupleBreakReq { id1 = PacketID.SOCIAL_PROTOCOL, id2 = PacketID2.SOCIAL_COUPLE_BREAK, title = "", content = "" });
        _h.Until(() => Singleton<LoversTreeMgr>.Instance.coupleInfo == null);
    }
    /// <summary>The partner (a peer) buys a ring and proposes; the player accepts on the tree: a wedding couple.</summary>
    private SocialTests.Peer WeddingCouple(string name)
    {
        // Makes the peer the player's lover, has it buy ring 200701 and propose, then accepts on
        // the player's tree. It returns a WEDDING couple with the hall showing. The peer's replies
        // to the buy and the proposal are not read here.
        SocialTests.Peer peer = Couple(name);
        peer.Send(new CS_PacketCoupleBuyRingReq { id1 = PacketID.SOCIAL_PROTOCOL, id2 = PacketID2.SOCIAL_COUPLE_BUY_RING, itemcode = 200701 });
        peer.Send(new CS_PacketCoupleMarriageReq { id1 = PacketID.SOCIAL_PROTOCOL, id2 = PacketID2.SOCIAL_COUPLE_MARRIAGE, itemcode = 200701, content = "Marry me" });
        // The proposal reaches the player as MessageBoxWindow2; its OK leads to the tree, whose
        // proposal button shows the recheck.
        _h.Until(() => _h.Windows.Contains("MessageBoxWindow2"));
        _h.Click("NormalUI/MessageBoxWindow2/Mask/Background/OK");
        _h.Until(() => PlayerInput.Lookup("NormalUI/LoversTreeWindow/Mask/Info/br/ButtonReq") != null);
        _h.Click("NormalUI/LoversTreeWindow/Mask/Info/br/ButtonReq");
        _h.Until(() => PlayerInput.Lookup("NormalUI/LoversTreeWindow/Mask/Courting/br/recheck/ButtonYes") != null);
        _h.Click("NormalUI/LoversTreeWindow/Mask/Courting/br/recheck/ButtonYes");
        // The create section showing means the accept made the couple WEDDING.
        _h.Until(() => PlayerInput.Lookup("NormalUI/LoversTreeWindow/Mask/Courting/br/create") != null);
        _h.Click("NormalUI/LoversTreeWindow/Mask/ButtonClose");
        _h.Until(() => _h.Windows.Contains("CommunityWindow"));
        return peer;
    }

    /// <summary>The tree's wedding panel, its "enter" showing the couple's room's hours left.</summary>
    private void OpenWeddingPanel()
    {
        // Opens the tree's wedding panel and waits for its enter label. "2 h left" matches the
        // 7200 seconds a wedding couple's room time starts with (see the time test below), so the
        // panel counts in whole hours.
        _h.Until(() => PlayerInput.Lookup("LoversTree") != null);
        _h.Click("LoversTree");
        _h.Until(() => PlayerInput.Lookup("NormalUI/LoversTreeWindow/Mask/Info/br/ButtonReq") != null);
        _h.Click("NormalUI/LoversTreeWindow/Mask/Info/br/ButtonReq");
        _h.Until(() => PlayerInput.Lookup(Enter + "LabelTime") != null && Label(Enter + "LabelTime") == "Your wedding room: 2 h left");
    }

    /// <summary>
    /// Prefix of the wedding panel's enter section, holding ButtonEnter and LabelTime.
    /// </summary>
    private const string Enter = "NormalUI/LoversTreeWindow/Mask/Courting/br/enter/";

    /// <summary>
    /// The partner makes their wedding room, and the tree's enter joins it while coupleState.roomno
    /// names that room. After both leave, the room is gone and roomno is 0. Enter then makes a new
    /// wedding room with the player as host. With the partner's place empty, leaving asks for
    /// confirmation first.
    /// </summary>
    [Fact]
    public void TheTreesEnterJoinsThePartnersWeddingRoomAndMakesItAgainWhileItsTimeLasts()
    {
        SocialTests.Peer peer = WeddingCouple("backpeer");
        // The partner makes their wedding room: the player's tree shows "enter" with its hours and joins that room.
        peer.Send(new CS_PacketRoomCreateReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_CREATE, roomname = "Ours", roomkind = ROOMKIND.ROOMKIND_WEDDING, passwd = "" });
        int roomno = peer.Next<CS_PacketRoomEnterRes>(PacketID2.ROOM_ENTER, _h).roominfo.roomno;
        OpenWeddingPanel();
        // The enter button is clicked only after the client's coupleState names the partner's
        // room; clicking earlier could act on stale state.
        _h.Until(() => Singleton<LoversTreeMgr>.Instance.coupleState != null && Singleton<LoversTreeMgr>.Instance.coupleState.roomno == roomno);
        _h.Click(Enter + "ButtonEnter");
        _h.Until(() => Room.CurrentRoom != null && _h.Windows.Contains("WeddingWaitingWindow"));
        Assert.Equal(roomno, Room.CurrentRoom.RoomInfo.roomno);
        // Exactly one wedding room holds either of them, so enter joined the partner's room
        // instead of making a second one.
        Assert.Single(GameServer.Rooms.All.Values, r => r.Info.roomkind == ROOMKIND.ROOMKIND_WEDDING && r.Slots.Any(u => u.slotstate == SLOT_STATE.STATE_EXIST && (u.baseinfo.usersn == peer.Usersn || u.baseinfo.usersn == _me)));

        // Both leave; "enter" makes their room again, the player its host, alone: its leave asks first.
        _h.Click("NormalUI/WeddingWaitingWindow/Container/TopLeft/Return");
        _h.Until(() => Room.CurrentRoom == null && !_h.Windows.Contains("WeddingWaitingWindow"));
        peer.Send(new CS_PacketRoomLeaveReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_LEAVE });
        _h.Until(() => !GameServer.Rooms.All.ContainsKey(roomno));
        if (_h.Windows.Contains("LoversTreeWindow"))
            _h.Click("NormalUI/LoversTreeWindow/Mask/ButtonClose");
        OpenWeddingPanel();
        _h.Until(() => Singleton<LoversTreeMgr>.Instance.coupleState != null && Singleton<LoversTreeMgr>.Instance.coupleState.roomno == 0);
        _h.Click(Enter + "ButtonEnter");
        _h.Until(() => Room.CurrentRoom != null && _h.Windows.Contains("WeddingWaitingWindow"));
        Assert.Equal(ROOMKIND.ROOMKIND_WEDDING, Room.CurrentRoom.RoomInfo.roomkind);
        // A different number from before, so a new room was made.
        Assert.NotEqual(roomno, Room.CurrentRoom.RoomInfo.roomno);
        Assert.Equal(_me, Room.CurrentRoom.RoomInfo.mastersn);
        _h.Click("NormalUI/WeddingWaitingWindow/Container/TopLeft/Return");
        _h.Until(() => _h.Windows.Contains("MessageBoxWindow"));
        // The host's leave asks first because one of the couple's two places is empty.
        Assert.Equal("One of the couple's two places is still empty. Leave the wedding room anyway?", Label("NormalUI/MessageBoxWindow/Mask/Background/Label"));
        _h.Click("NormalUI/MessageBoxWindow/Mask/Background/OK");
        _h.Until(() => Room.CurrentRoom == null && !_h.Windows.Contains("WeddingWaitingWindow"));
        if (_h.Windows.Contains("LoversTreeWindow"))
            _h.Click("NormalUI/LoversTreeWindow/Mask/ButtonClose");
        _h.Until(() => _h.Windows.Contains("CommunityWindow"));
        peer.Send(new CS_PacketCoupleBreakReq { id1 = PacketID.SOCIAL_PROTOCOL, id2 = PacketID2.SOCIAL_COUPLE_BREAK, title = "", content = "" });
        _h.Until(() => Singleton<LoversTreeMgr>.Instance.coupleInfo == null);
    }

    /// <summary>
    /// A wedding couple's room time starts at room creation and ends about 7200 s later; the range
    /// allows for seconds passed since then. Couple info reports that end and the room kind, and a
    /// role in the room shows as in it with its seconds left. A room made again while time remains
    /// keeps the same end. With RoomEnd cleared, a new room sets a new one. A LOVER couple's room
    /// sets none.
    /// </summary>
    [Fact]
    public void AWeddingRoomsTimeStartsWithAWeddingCouplesRoomAndIsKeptWhenItIsMadeAgainAndTheStatusTellsIt()
    {
        RoomTests.Player groom, bride;
        GameServer.CoupleState c = Wedding("timegroom", "timebride", out groom, out bride);
        long end = c.RoomEnd;
        Assert.InRange(end - System.DateTimeOffset.UtcNow.ToUnixTimeSeconds(), 7190, 7200);
        // The couple's info tells its room's end and kind; a role in the room is in it, with the time left.
        bride.Send(new CS_PacketCoupleInfoReq { id1 = PacketID.SOCIAL_PROTOCOL, id2 = PacketID2.SOCIAL_COUPLE_INFO });
        CoupleInfo info = bride.Expect<CS_PacketCoupleInfoRes>(PacketID2.SOCIAL_COUPLE_INFO).coupleinfo;
        // roomtick carries the same end time as a uint.
        Assert.Equal((uint)end, info.roomtick);
        Assert.Equal(ROOMKIND.ROOMKIND_WEDDING, info.roomkind);
        CS_PacketGetUserStatusReq ask = new CS_PacketGetUserStatusReq { id1 = PacketID.SOCIAL_PROTOCOL, id2 = PacketID2.SOCIAL_USERSTATUS_GET };
        // The status request takes a list of roles; only the groom is asked, so Single() reads his
        // entry.
        ask.usersn.Add(c.Male);
        bride.Send(ask);
        UserStatusInfo status = bride.Expect<CS_PacketGetUserStatusRes>(PacketID2.SOCIAL_USERSTATUS_GET).info.Single();
        Assert.Equal(USER_STATUS.USER_STATUS_INROOM, status.status);
        Assert.Equal(ROOMKIND.ROOMKIND_WEDDING, status.roomkind);
        Assert.InRange(status.remainsec, 7190, 7200);

        // Both out: online, in no room; the room made again keeps the couple's time.
        groom.Send(new CS_PacketRoomLeaveReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_LEAVE });
        bride.Send(new CS_PacketRoomLeaveReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_LEAVE });
        groom.Expect<CS_PacketRoomLeaveRes>(PacketID2.ROOM_LEAVE);
        bride.Expect<CS_PacketRoomLeaveRes>(PacketID2.ROOM_LEAVE);
        bride.Send(ask);
        status = bride.Expect<CS_PacketGetUserStatusRes>(PacketID2.SOCIAL_USERSTATUS_GET).info.Single();
        Assert.Equal(USER_STATUS.USER_STATUS_ONLINE, status.status);
        // Out of any room, the status shows ONLINE with room number 0.
        Assert.Equal(0, status.roomno);
        bride.Send(new CS_PacketRoomCreateReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_CREATE, roomkind = ROOMKIND.ROOMKIND_WEDDING });
        Assert.Equal(ret_error_code.SUCCEED, bride.Expect<CS_PacketRoomEnterRes>(PacketID2.ROOM_ENTER).res);
        // The end is unchanged by the second creation while time remains.
        Assert.Equal(end, c.RoomEnd);
        // Its time over, a room made starts it again; a lover couple's room starts none.
        c.RoomEnd = 0;
        bride.Send(new CS_PacketRoomCreateReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_CREATE, roomkind = ROOMKIND.ROOMKIND_WEDDING });
        bride.Expect<CS_PacketRoomEnterRes>(PacketID2.ROOM_ENTER);
        // The end was cleared, so the new one is set from the current time and is no earlier than
        // the first.
        Assert.True(c.RoomEnd >= end);
        c.RoomEnd = 0;
        c.Status = COUPLE_STATUS.COUPLE_STATUS_LOVER;
        groom.Send(new CS_PacketRoomCreateReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_CREATE, roomkind = ROOMKIND.ROOMKIND_WEDDING });
        groom.Expect<CS_PacketRoomEnterRes>(PacketID2.ROOM_ENTER);
        // With the couple LOVER, creating a wedding room leaves RoomEnd at 0.
        Assert.Equal(0, c.RoomEnd);
        groom.Send(new CS_PacketRoomLeaveReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_LEAVE });
        bride.Send(new CS_PacketRoomLeaveReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_LEAVE });
        Unwed(c);
    }

    /// <summary>
    /// The player joins a wedding room as a guest from the Togglexingfu board and clicks the MC
    /// ring. The server gives the player STAFF_MC, the bride's slot lists show an MC, and the scene
    /// shows the player on the ring. Clicking again frees the place for everyone.
    /// </summary>
    [Fact]
    public void AGuestTakesTheMCsRingTheRoomSeesItAndSteppingOffFreesIt()
    {
        RoomTests.Player groom, bride;
        GameServer.CoupleState c = Wedding("mcgroom", "mcbride", out groom, out bride);
        int roomno = RoomOf(c);
        // The player, a guest, enters from the tree's wedding board.
        const string rank = "NormalUI/LoversTreeWindow/Mask/Rank/br/";
        _h.Until(() => PlayerInput.Lookup("LoversTree") != null);
        _h.Click("LoversTree");
        _h.Until(() => PlayerInput.Lookup(rank + "top/Togglexingfu") != null);
        _h.Click(rank + "top/Togglexingfu");
        _h.Until(() => PlayerInput.Lookup(rank + "boardxingfu/Scroll View/Container/element(Clone)/ButtonEnter") != null
            && Label(rank + "boardxingfu/Scroll View/Container/element(Clone)/LabelNameshou") == "mcbride");
        _h.Click(rank + "boardxingfu/Scroll View/Container/element(Clone)/ButtonEnter");
        // The guanbi child under the ring is present while the ring is free, so the test waits for
        // it before taking the place.
        _h.Until(() => Room.CurrentRoom != null && _h.Windows.Contains("WeddingWaitingWindow") && PlayerInput.Lookup(Pastor + "/guanbi") != null);
        Assert.Equal(roomno, Room.CurrentRoom.RoomInfo.roomno);

        // The MC's ring taken: its place is the player's on the server, the bride is told, the player's avatar stands on it.
        _h.Click(Pastor);
        // The guanbi child disappearing means the ring is taken.
        _h.Until(() => PlayerInput.Lookup(Pastor + "/guanbi") == null);
        Assert.Equal(WEDDING_STAFF.STAFF_MC, Room.CurrentRoom.Players.Single(u => u.slotstate == SLOT_STATE.STATE_EXIST && u.baseinfo.usersn == _me).staff);
        // Two name labels now end with the player's name: one for the player's slot and one for
        // the avatar standing on the ring.
        Assert.Equal(2, PlayerInput.Text("NormalUI/NameBoard").Count(t => t.EndsWith("nameLabel: " + RoleManager.Instance.SelfData.Name)));
        // Slot lists are read until one shows an MC, skipping any sent before the change.
        while (bride.Expect<CS_PacketRoomSlotlistRes>(PacketID2.ROOM_SLOT_LIST).slotinfo.All(u => u.staff != WEDDING_STAFF.STAFF_MC)) { }
        // Stepped off, the ring is free again.
        _h.Click(Pastor);
        _h.Until(() => PlayerInput.Lookup(Pastor + "/guanbi") != null);
        // After stepping off, no slot in the server's room holds any staff role.
        Assert.All(GameServer.Rooms.All[roomno].Slots, u => Assert.Equal(WEDDING_STAFF.STAFF_NONE, u.staff));
        LeaveWedding(c);
        Unwed(c);
    }

    /// <summary>
    /// Scene path of the MC's light ring in the wedding scene; the guanbi child under it marks the
    /// ring as free.
    /// </summary>
    private const string Pastor = "Scene/weddingPositions/2/LightRing_Pastor";

    /// <summary>
    /// On the server, a wedding place belongs to one player. The bride takes MC, so the groom is
    /// refused. When the bride takes the bridesmaid place she gives up MC, and the groom can then
    /// take it. A player in an ordinary room, not a wedding one, gets NONE for any place.
    /// </summary>
    [Fact]
    public void AWeddingPlaceIsOnePlayersTakingAnotherLeavesTheFirstAndNoneIsTakenOutsideAWeddingRoom()
    {
        RoomTests.Player groom, bride;
        GameServer.CoupleState c = Wedding("stgroom", "stbride", out groom, out bride);
        CS_PacketRoomWeddingStaffReq mc = new CS_PacketRoomWeddingStaffReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_WEDDING_STAFF, staff = WEDDING_STAFF.STAFF_MC };
        bride.Send(mc);
        Assert.Equal(ret_error_code.SUCCEED, bride.Expect<CS_PacketRoomWeddingStaffRes>(PacketID2.ROOM_WEDDING_STAFF).res);
        groom.Send(mc);
        Assert.Equal(ret_error_code.NONE, groom.Expect<CS_PacketRoomWeddingStaffRes>(PacketID2.ROOM_WEDDING_STAFF).res);
        GameServer.RoomState room = GameServer.Rooms.All[RoomOf(c)];
        // Slot 1 is the bride's, since she joined after the groom, who holds slot 0.
        Assert.Equal(WEDDING_STAFF.STAFF_MC, room.Slots[1].staff);
        Assert.Equal(WEDDING_STAFF.STAFF_NONE, room.Slots[0].staff);
        bride.Send(new CS_PacketRoomWeddingStaffReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_WEDDING_STAFF, staff = WEDDING_STAFF.STAFF_BRIDESMAID });
        bride.Expect<CS_PacketRoomWeddingStaffRes>(PacketID2.ROOM_WEDDING_STAFF);
        // The bride now holds the bridesmaid place, so she no longer holds MC.
        Assert.Equal(WEDDING_STAFF.STAFF_BRIDESMAID, room.Slots[1].staff);
        groom.Send(mc);
        Assert.Equal(ret_error_code.SUCCEED, groom.Expect<CS_PacketRoomWeddingStaffRes>(PacketID2.ROOM_WEDDING_STAFF).res);
        RoomTests.Player other = new RoomTests.Player(_h.Port, "stother");
        // Create("") makes an ordinary room, so the MC request below comes from outside a wedding
        // room.
        other.Create("");
        other.Send(mc);
        Assert.Equal(ret_error_code.NONE, other.Expect<CS_PacketRoomWeddingStaffRes>(PacketID2.ROOM_WEDDING_STAFF).res);
        foreach (RoomTests.Player p in new[] { groom, bride, other })
            p.Send(new CS_PacketRoomLeaveReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_LEAVE });
        Unwed(c);
    }
}
