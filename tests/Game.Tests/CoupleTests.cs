using System.Linq;
using BELROREN;
using UnityEngine;
using Xunit;

// Couples between the player's game (the start harness) and other players, plain TCP clients on the same server
// stand-in (SocialTests.Peer): confessions (love letters), their answer, the couple both then see.
[Collection("Start")]
public class CoupleTests
{
    private const string Menu = "NormalUI/SocialSystemMenu/Mask/BottomLeft/";
    private const string Page = "NormalUI/SocialSystemWindow/Mask/BottomRight/";
    private readonly StartHarness _h;
    private readonly int _me;

    public CoupleTests(StartHarness h)
    {
        _h = h;
        _h.EnterHall("couplep");
        _me = RoleManager.Instance.SelfData.ID;
    }

    /// <summary>The other player found by number on the social pages, and the confession written to it.</summary>
    private void Confess(int usersn, string letter)
    {
        _h.Click("NormalUI/CommunityWindow/Bottom/BtnMenu");
        _h.Until(() => PlayerInput.Lookup("NormalUI/HallMenuWindow/Container/Grid/BtnSocial") != null);
        _h.Click("NormalUI/HallMenuWindow/Container/Grid/BtnSocial");
        _h.Until(() => _h.Windows.Contains("SocialSystemMenu"));
        _h.Type(Page + "Bottom/InputUserId", usersn.ToString());
        _h.Click(Page + "Bottom/BtnSearch");
        _h.Until(() => SocialSystemMgr.Ins.SearchList.Any(f => f.usersn == usersn) && PlayerInput.Lookup(Menu + "ButtonAddFriend") != null);
        _h.Click(Menu + "Container/Anchor/KissIt/Button");
        _h.Until(() => _h.Windows.Contains("ConfessReCheckWindow"));
        _h.Type("NormalUI/ConfessReCheckWindow/Mask/Background/Board/Input", letter);
        _h.Click("NormalUI/ConfessReCheckWindow/Mask/Background/OKOne");
        UIManager.CloseWindow("SocialSystemWindow");
    }

    private static string Label(string path)
    {
        return PlayerInput.Lookup(path).GetComponent<UILabel>().text;
    }

    private static CS_PacketCoupleConfessionReq Letter(int to, string content)
    {
        return new CS_PacketCoupleConfessionReq { id1 = PacketID.SOCIAL_PROTOCOL, id2 = PacketID2.SOCIAL_COUPLE_CONFESSION, targetsn = to, content = content };
    }

    private static CS_PacketCoupleReplyReq Reply(int from, bool accept)
    {
        return new CS_PacketCoupleReplyReq { id1 = PacketID.SOCIAL_PROTOCOL, id2 = PacketID2.SOCIAL_COUPLE_REPLY, sourcesn = from, accept = accept, couplename = "Starry Pair" };
    }

    [Fact]
    public void AConfessionAcceptedMakesBothACouple()
    {
        SocialTests.Peer peer = new SocialTests.Peer(_h.Port, "lovepeer", _h);
        Confess(peer.Usersn, "Will you be mine?");

        CS_PacketCoupleConfessionRes letter = peer.Next<CS_PacketCoupleConfessionRes>(PacketID2.SOCIAL_COUPLE_CONFESSION, _h);
        Assert.Equal(ret_error_code.ERROR_COUPLE_CONFESSION_NOTICE, letter.res);
        Assert.Equal(_me, letter.sourcesn);
        Assert.Equal("Will you be mine?", letter.content);

        peer.Send(Reply(_me, true));
        Assert.Equal(ret_error_code.SUCC, peer.Next<CS_PacketCoupleReplynRes>(PacketID2.SOCIAL_COUPLE_REPLY, _h).res);
        // The player hears of the accept, its couple and role show the partner; the partner's couple is the same.
        _h.Until(() => Singleton<LoversTreeMgr>.Instance.couplesn == peer.Usersn && RoleManager.Instance.SelfData.CoupleID != 0);
        Assert.Contains("ConfessOKJumpWindow", _h.Opened);
        Assert.Equal("lovepeer", Singleton<LoversTreeMgr>.Instance.couplename);
        peer.Send(new CS_PacketCoupleInfoReq { id1 = PacketID.SOCIAL_PROTOCOL, id2 = PacketID2.SOCIAL_COUPLE_INFO });
        CoupleInfo theirs = peer.Next<CS_PacketCoupleInfoRes>(PacketID2.SOCIAL_COUPLE_INFO, _h).coupleinfo;
        Assert.Equal(Singleton<LoversTreeMgr>.Instance.coupleInfo.coupleid, theirs.coupleid);
        Assert.Equal("Starry Pair", theirs.name);

        // The partner breaks the couple: the player hears it and is single again.
        peer.Send(new CS_PacketCoupleBreakReq { id1 = PacketID.SOCIAL_PROTOCOL, id2 = PacketID2.SOCIAL_COUPLE_BREAK, title = "", content = "" });
        Assert.Equal(ret_error_code.SUCC, peer.Next<CS_PacketCoupleBreakRes>(PacketID2.SOCIAL_COUPLE_BREAK, _h).res);
        _h.Until(() => Singleton<LoversTreeMgr>.Instance.coupleInfo == null && RoleManager.Instance.SelfData.CoupleID == 0);
    }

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
        _h.Until(() => PlayerInput.Lookup("LoversTree") != null);
        _h.Click("LoversTree");
        _h.Until(() => PlayerInput.Lookup(info + "ButtonSeparate") != null);
        Assert.Contains("sweetpeer", new[] { Label(info + "LabelNickgong"), Label(info + "LabelNickshou") });
        // Proposing marriage without a ring sends the player to the ring shop first; nothing is asked.
        _h.Click(info + "ButtonReq");
        _h.Until(() => _h.Windows.Contains("CoupleChangeRingWindow"));
        Assert.Equal(0, Singleton<LoversTreeMgr>.Instance.coupleInfo.appmarriagesn);
        UIManager.CloseWindow("CoupleChangeRingWindow");
        _h.Click(info + "ButtonSeparate");
        _h.Until(() => _h.Windows.Contains("MessageBoxWindow"));
        _h.Click("NormalUI/MessageBoxWindow/Mask/Background/OK");
        Assert.Equal(ret_error_code.SUCC, peer.Next<CS_PacketCoupleBreakRes>(PacketID2.SOCIAL_COUPLE_BREAK, _h).res);
        _h.Until(() => Singleton<LoversTreeMgr>.Instance.coupleInfo == null && RoleManager.Instance.SelfData.CoupleID == 0);
        Assert.Null(GameServer.Couple.Find(_h.Server, peer.Usersn));
        UIManager.CloseWindow("LoversTreeWindow");
    }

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
        _h.Wait(0.5f);
        Assert.Null(GameServer.Couple.Find(_h.Server, _me));
        Assert.Empty(GameServer.Couple.Of(_h.Server).Letters[_me]);
    }

    [Fact]
    public void NoConfessionToOneWhoIsTakenOrToNoOne()
    {
        SocialTests.Peer a = new SocialTests.Peer(_h.Port, "takenpeer", _h);
        SocialTests.Peer b = new SocialTests.Peer(_h.Port, "takerpeer", _h);
        a.Send(Letter(b.Usersn, "hi"));
        a.Next<CS_PacketCoupleConfessionRes>(PacketID2.SOCIAL_COUPLE_CONFESSION, _h);
        b.Next<CS_PacketCoupleConfessionRes>(PacketID2.SOCIAL_COUPLE_CONFESSION, _h);
        b.Send(Reply(a.Usersn, true));
        Assert.Equal(ret_error_code.SUCC, b.Next<CS_PacketCoupleReplynRes>(PacketID2.SOCIAL_COUPLE_REPLY, _h).res);
        Assert.True(a.Next<CS_PacketCoupleReplynRes>(PacketID2.SOCIAL_COUPLE_REPLY, _h).accept);

        // A letter to one who is taken, or to no role, is refused and reaches no one; a reply to no letter makes no couple.
        b.Send(Letter(_me, "still single?"));
        a.Send(Letter(12345, "anyone?"));
        Assert.Equal(ret_error_code.NONE, b.Next<CS_PacketCoupleConfessionRes>(PacketID2.SOCIAL_COUPLE_CONFESSION, _h).res);
        Assert.Equal(ret_error_code.NONE, a.Next<CS_PacketCoupleConfessionRes>(PacketID2.SOCIAL_COUPLE_CONFESSION, _h).res);
        a.Send(Reply(_me, true));
        Assert.Equal(ret_error_code.NONE, a.Next<CS_PacketCoupleReplynRes>(PacketID2.SOCIAL_COUPLE_REPLY, _h).res);
        _h.Wait(0.5f);
        Assert.DoesNotContain("RecvConfessionWindow", _h.Windows);
        Assert.Null(GameServer.Couple.Find(_h.Server, _me));
    }
}
