using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;
using Xunit.Abstractions;
using Xunit.Sdk;

// The guide, GM, photos and videos, uploads and shares, reconnecting, and the comments on a photo. They run in the order of
// their names: the relogin resets the game (its guide too), so it goes last.
[Collection("Start")]
[TestCaseOrderer("ByName", "Game.Tests")]
public class MediaTests
{
    private readonly StartHarness _game;

    public MediaTests(StartHarness game)
    {
        _game = game;
        _game.EnterHall("media");
    }

    [Fact]
    public void A_TheGuideGoesOnAsThePlayerDoesItsStepsAndTheServerKeepsItDone()
    {
        // (The menu may be left open by a test before; the hall's scene may be still loading.)
        BELROREN.UIManager.CloseWindow("HallMenuWindow");
        _game.Wait(1);
        _game.Click("NormalUI/CommunityWindow/Bottom/BtnMenu");
        // The first time the menu opens the guide offers its walk-through.
        _game.Until(() => _game.Windows.Contains("GuideStartWindow"));
        _game.Click("NormalUI/GuideStartWindow/Mask/BtnStart");
        _game.Until(() => _game.Windows.Contains("GuideWindow"));
        Assert.Equal("The menu holds your shop, tasks, friends, bag and settings.", GameObject.Find("NormalUI/GuideWindow/Mask/Content").GetComponent<UILabel>().text);
        _game.Click("NormalUI/GuideWindow/Mask");
        _game.Until(() => _game.Windows.Contains("Guide2Window"));
        Assert.True(Singleton<GuideManager>.Instance.IsGuiding);

        // The finger's step is done by tapping what it points at.
        _game.Click("NormalUI/HallMenuWindow/Container/Grid/BtnSys");
        GameServer.Account self = _game.Server.Accounts.Values.First(a => a.Nick == RoleManager.Instance.SelfData.Name);
        _game.Until(() => self.Intros.Contains(1));
        Assert.False(Singleton<GuideManager>.Instance.IsGuiding);
        Assert.DoesNotContain("Guide2Window", _game.Windows);
        _game.Click("NormalUI/SysSet/Mask/BtnClose");
    }

    // The web services' stand-in (StartHarness.WebServer): its address.
    private string Web
    {
        get
        {
            _game.WebServer();
            return GameServer.Web.Address;
        }
    }

    [Fact]
    public void B_AQuestionToTheCustomerServiceIsAnsweredAndTheAnswerRated()
    {
        Singleton<ClientConfigs>.Instance.gamemsgurl = Web + "gm/";
        BELROREN.UIManager.CloseWindow("HallMenuWindow");
        _game.Click("NormalUI/CommunityWindow/Bottom/BtnMenu");
        _game.Until(() => _game.Windows.Contains("HallMenuWindow"));
        _game.Click("NormalUI/HallMenuWindow/Container/Grid/BtnSys");
        _game.Until(() => _game.Windows.Contains("SysSet"));
        _game.Click("NormalUI/SysSet/Mask/BtnGM");
        _game.Until(() => _game.Windows.Contains("GMWindow"));
        // The window asks for the player's questions first (its list, gmDatas); with none, one may be asked.
        System.Reflection.FieldInfo list = typeof(GMWindow).GetField("gmDatas", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
        _game.Until(() => list.GetValue(BELROREN.UIManager.GetWindow("GMWindow")) != null);
        // An empty question is refused before it leaves (its label turns red).
        int before = GameServer.Web.Records.Count;
        _game.Click("NormalUI/GMWindow/Ask/ButtonOK");
        Assert.Equal(Color.red, GameObject.Find("NormalUI/GMWindow/Ask/LabelInfo").GetComponent<UILabel>().color);
        _game.Wait(0.5f);
        Assert.Equal(before, GameServer.Web.Records.Count);
        _game.Type("NormalUI/GMWindow/Ask/InputInfo", "My dress is gone");
        _game.Click("NormalUI/GMWindow/Ask/ButtonOK");
        string uid = RoleManager.Instance.SelfData.ID.ToString();
        _game.Until(() => ((GMGetUserRecords)list.GetValue(BELROREN.UIManager.GetWindow("GMWindow"))).userRecordList.Count > 0);
        Assert.Contains(GameServer.Web.Records, r => r.Uid == uid && r.Content == "My dress is gone");

        _game.Click("NormalUI/GMWindow/ToggleAnswer");
        Assert.Equal("My dress is gone", GameObject.Find("NormalUI/GMWindow/Answer/LabelQuestion").GetComponent<UILabel>().text);
        Assert.Contains("we have your question (My dress is gone)", GameObject.Find("NormalUI/GMWindow/Answer/LabelReply").GetComponent<UILabel>().text);

        // An answer not rated yet is rated before the window closes.
        _game.Click("NormalUI/GMWindow/ButtonClose");
        Assert.Contains("GMWindow", _game.Windows);
        _game.Click("NormalUI/GMWindow/PingJia/Star5");
        Assert.DoesNotContain("GMWindow", _game.Windows);
        _game.Click("NormalUI/SysSet/Mask/BtnClose");
    }

    // The media server's address is asked for on entering the hall (perhaps before the web stand-in was up).
    private void MediaServer()
    {
        _game.WebServer();
        Singleton<WebFileOperate>.Instance.sendPHPUrlReq();
        _game.Until(() => Singleton<WebFileOperate>.Instance.addurl == Web + "upload.php");
    }

    // The media server, and a file recorded on the device.
    private string MediaServerAndPicture(string name, byte[] bytes)
    {
        MediaServer();
        string picture = System.IO.Path.Combine(Application.persistentDataPath, name);
        System.IO.File.WriteAllBytes(picture, bytes);
        return picture;
    }

    private const string Card = "NormalUI/PersonalWindow/Mask/Board/personal_normal(Clone)/";

    // A picture's bytes (a JPEG's start and enough after it for the texture to take it), and whether a texture shows them.
    private static byte[] Jpeg(byte mark)
    {
        return new byte[] { 0xFF, 0xD8, 0xFF, 0xE0 }.Concat(Enumerable.Repeat(mark, 40)).ToArray();
    }

    private static bool Shows(UITexture texture, byte[] bytes)
    {
        return texture.mainTexture is Texture2D tex && tex.EncodeToJPG().SequenceEqual(bytes);
    }

    // The one picture of the device's gallery (the platform stand-in's), which a pick gives.
    private static byte[] Gallery()
    {
        return System.IO.File.ReadAllBytes(System.IO.Path.Combine(PlayerLoop.DataRoot, "Gallery", "photo.png"));
    }

    [Fact]
    public void C_APhotoAddedOnTheRolesPhotoPageReachesTheMediaServerAndIsShownThere()
    {
        byte[] bytes = Gallery();
        MediaServer();
        // The owner's photo page ends in an empty cell that adds a photo.
        BELROREN.UIManager.OpenWindow("PersonalWindow", RoleManager.Instance.SelfData, 1);
        string cells = Card + "Photo/HasPhoto/Board/Scroll View/Grid/UserDetailOtherPhotoItem(Clone)/photo1";
        _game.Until(() => PlayerInput.Lookup(cells) != null);
        _game.Click(cells);
        _game.Until(() => _game.Windows.Contains("UploadPhotoWindow"));
        // Upload without a picture sends nothing; a tap on the picture asks the device's gallery for one, and shows it.
        int before = GameServer.Media.Of(_game.Server, RoleManager.Instance.SelfData.ID).Count;
        _game.Click("NormalUI/UploadPhotoWindow/Mask/Board/BtnUpload");
        _game.Wait(0.5f);
        Assert.Equal(before, GameServer.Media.Of(_game.Server, RoleManager.Instance.SelfData.ID).Count);
        _game.Click("NormalUI/UploadPhotoWindow/Mask/Board/Texture");
        Assert.True(Shows(GameObject.Find("NormalUI/UploadPhotoWindow/Mask/Board/Texture").GetComponent<UITexture>(), bytes));
        _game.Click("NormalUI/UploadPhotoWindow/Mask/Board/BtnUpload");
        _game.Until(() => !_game.Windows.Contains("UploadPhotoWindow"));

        List<BELROREN.MEDIA_INFO> mine = GameServer.Media.Of(_game.Server, RoleManager.Instance.SelfData.ID);
        Assert.Single(mine);
        Assert.Equal(bytes, GameServer.Web.Files[new System.Uri(mine[0].url).AbsolutePath]);
        // The page lists it and shows its picture, fetched from the media server; tapped, it is viewed large.
        _game.Until(() => GameObject.Find(Card + "Photo").GetComponentsInChildren<UITexture>().Any(t => Shows(t, bytes)));
        _game.Click(cells);
        _game.Until(() => _game.Windows.Contains("PhotoViewWindow"));
        Assert.Equal(RoleManager.Instance.SelfData.Name, GameObject.Find("NormalUI/PhotoViewWindow/Mask/Board/LabName").GetComponent<UILabel>().text);
        BELROREN.UIManager.CloseWindow("PhotoViewWindow");
        _game.Click("NormalUI/PersonalWindow/Mask/TopLeft/ButtonBack");
    }

    [Fact]
    public void D_APictureSharedReachesTheShareServer()
    {
        Singleton<ClientConfigs>.Instance.shareUrl = Web + "share.php";
        string picture = System.IO.Path.Combine(Application.persistentDataPath, "Screenshot.jpg");
        byte[] bytes = { 0xFF, 0xD8, 0xFF, 0xE0, 9, 8, 7 };
        System.IO.File.WriteAllBytes(picture, bytes);
        string shared = null;
        ImageShareTool.getInstance().StartWork(picture, url => shared = url);
        // The game reads the shared picture's address from the answer's "url" header.
        _game.Until(() => shared != null);
        // The web stand-in writes its files under the lock of its records.
        lock (GameServer.Web.Records) Assert.Equal(bytes, GameServer.Web.Files[new System.Uri(shared).AbsolutePath]);
    }

    [Fact]
    public void E_AHeadPictureUploadedFromTheRolesPageIsItsHead()
    {
        byte[] bytes = Gallery();
        MediaServer();
        RoleData self = RoleManager.Instance.SelfData;
        int photos = GameServer.Media.Of(_game.Server, self.ID).Count(m => m.type == BELROREN.MEDIA_TYPE.MEDIA_PHOTO);
        BELROREN.UIManager.OpenWindow("PersonalWindow", self);
        _game.Until(() => PlayerInput.Lookup(Card + "Base/mine/ButtonIcon") != null);
        _game.Click(Card + "Base/mine/ButtonIcon");
        _game.Until(() => _game.Windows.Contains("HeadPortraitWindow"));
        // The album button asks the device's gallery for a picture; the one picked is uploaded as the head.
        _game.Click("NormalUI/HeadPortraitWindow/Mask/Board/BtnAlbum");
        _game.Until(() => !_game.Windows.Contains("HeadPortraitWindow"));

        // The server keeps it as the role's head and tells the role; the page's head shows it.
        string md5 = System.Convert.ToHexString(System.Security.Cryptography.MD5.HashData(bytes)).ToLowerInvariant();
        _game.Until(() => self.HeadIconMd5 == md5);
        Assert.Equal(photos, GameServer.Media.Of(_game.Server, self.ID).Count(m => m.type == BELROREN.MEDIA_TYPE.MEDIA_PHOTO));
        UITexture head = GameObject.Find(Card + "Base/head/TextureIcon").GetComponent<UITexture>();
        _game.Until(() => Shows(head, bytes));
        _game.Click("NormalUI/PersonalWindow/Mask/TopLeft/ButtonBack");
    }

    [Fact]
    public void F_ARecordingUploadedFromTheMuseumIsListedOnTheRolesVideoPage()
    {
        RoleData self = RoleManager.Instance.SelfData;
        string file = MediaServerAndPicture("dance.replay", Jpeg(3));
        // A dance recorded on the device, as the museum's upload takes it (MuseumMgr.UpMineFile), with its song's name.
        LocalRecord record = new LocalRecord { filepath = file, md5 = "dance3", type = BELROREN.MEDIA_TYPE.MEDIA_DANCE, upname = "Moonlight Step", date = "1" };
        Singleton<MuseumMgr>.Instance.UpMineFile(new MyMedia_Info { localRecord = record });
        _game.Until(() => { lock (_game.Server) return GameServer.Media.Of(_game.Server, self.ID).Any(m => m.type == BELROREN.MEDIA_TYPE.MEDIA_DANCE); });
        _game.Until(() => !_game.Windows.Contains("UpFileProgress"));

        BELROREN.UIManager.OpenWindow("PersonalWindow", self, 2);
        _game.Until(() => GameObject.Find(Card + "Video") != null && GameObject.Find(Card + "Video").GetComponentsInChildren<UILabel>().Any(l => l.text == "Moonlight Step"));
        _game.Click("NormalUI/PersonalWindow/Mask/TopLeft/ButtonBack");
    }

    // The role's first photo (one put on the media server when it has none) in its viewer, from the role's photo page.
    private BELROREN.MEDIA_INFO OpenViewer()
    {
        RoleData self = RoleManager.Instance.SelfData;
        lock (_game.Server)
        {
            if (!GameServer.Media.Of(_game.Server, self.ID).Any(m => m.type == BELROREN.MEDIA_TYPE.MEDIA_PHOTO))
            {
                GameServer.Media.Add(_game.Server, self.ID, BELROREN.MEDIA_TYPE.MEDIA_PHOTO, Web + "media/none.jpg", "none", "none.jpg");
            }
        }
        BELROREN.UIManager.OpenWindow("PersonalWindow", self, 1);
        string cell = Card + "Photo/HasPhoto/Board/Scroll View/Grid/UserDetailOtherPhotoItem(Clone)/photo1";
        _game.Until(() => PlayerInput.Lookup(cell) != null);
        _game.Click(cell);
        _game.Until(() => _game.Windows.Contains("PhotoViewWindow"));
        return GameServer.Media.Of(_game.Server, self.ID).First(m => m.type == BELROREN.MEDIA_TYPE.MEDIA_PHOTO);
    }

    private BELROREN.MEDIA_INFO OpenComments()
    {
        BELROREN.MEDIA_INFO photo = OpenViewer();
        _game.Click("NormalUI/PhotoViewWindow/Mask/Board/LabComment");
        _game.Until(() => _game.Windows.Contains("CommentPhotoWindow"));
        return photo;
    }

    private void CloseComments()
    {
        _game.Click("NormalUI/CommentPhotoWindow/Mask/BtnClose");
        BELROREN.UIManager.CloseWindow("PhotoViewWindow");
        _game.Click("NormalUI/PersonalWindow/Mask/TopLeft/ButtonBack");
    }

    private static bool CommentShown(string text)
    {
        GameObject window = GameObject.Find("NormalUI/CommentPhotoWindow/Mask/Board/pinglun");
        return window != null && window.GetComponentsInChildren<UILabel>().Any(l => l.text.Contains(text));
    }

    [Fact]
    public void G_ACommentOnAPhotoIsKeptWithItAndListedWhenItsCommentsOpenAgain()
    {
        BELROREN.MEDIA_INFO photo = OpenComments();
        int comments = photo.comments;
        _game.Type("NormalUI/CommentPhotoWindow/PrivateUI/InputChat", "Lovely light");
        _game.Click("NormalUI/CommentPhotoWindow/PrivateUI/ButtonSend");
        _game.Until(() => CommentShown("Lovely light"));
        lock (_game.Server)
        {
            Assert.Equal(comments + 1, photo.comments);
            Assert.Equal("Lovely light", GameServer.Media.Comments(_game.Server, photo.mediaid)[0].content);
        }
        CloseComments();

        // Opened again, the list is the server's.
        OpenComments();
        _game.Until(() => CommentShown("Lovely light"));
        Assert.Equal(string.Empty, GameObject.Find("NormalUI/CommentPhotoWindow/PrivateUI/InputChat").GetComponent<UIInput>().value);
        CloseComments();
    }

    [Fact]
    public void H_AnEmptyCommentIsNotSent()
    {
        BELROREN.MEDIA_INFO photo = OpenComments();
        int comments = photo.comments;
        _game.Click("NormalUI/CommentPhotoWindow/PrivateUI/ButtonSend");
        _game.Wait(1);
        lock (_game.Server) Assert.Equal(comments, photo.comments);
        CloseComments();
    }

    [Fact]
    public void I_APraiseOnAPhotoIsCountedAndShownInItsViewer()
    {
        BELROREN.MEDIA_INFO photo = OpenViewer();
        int praise = photo.praise;
        _game.Click("NormalUI/PhotoViewWindow/Mask/Board/LabPraise");
        UILabel shown = GameObject.Find("NormalUI/PhotoViewWindow/Mask/Board/LabPraise").GetComponent<UILabel>();
        _game.Until(() => shown.text == (praise + 1).ToString());
        lock (_game.Server) Assert.Equal(praise + 1, photo.praise);
        BELROREN.UIManager.CloseWindow("PhotoViewWindow");
        _game.Click("NormalUI/PersonalWindow/Mask/TopLeft/ButtonBack");
    }

    [Fact]
    public void J_ASungSongsShareOffersThePlatformsAndItsCloseClosesTheCard()
    {
        const string Waiting = "NormalUI/SingWattingWindow/Container/";
        MediaServer();
        Singleton<ClientConfigs>.Instance.shareUrl = Web + "share.php";
        _game.Click("SingHall");
        _game.Until(() => _game.Windows.Contains("SingHallWindow"));
        _game.Click("NormalUI/SingHallWindow/Mask/BR/Bottom/CreateRoom");
        _game.Until(() => _game.Windows.Contains("CreateKTVRoomWindow"));
        _game.Type("NormalUI/CreateKTVRoomWindow/Roomname", "Keep");
        _game.Click("NormalUI/CreateKTVRoomWindow/Ensure");
        _game.Until(() => _game.Windows.Contains("SingWattingWindow") && Room.CurrentRoom.Players.Count > 0);
        _game.Click(Waiting + "BottomRight/Normal/SelectSong");
        _game.Until(() => PlayerInput.Lookup("NormalUI/SingSelectSongWindow/Scroll View/Grid/00_29996") != null);
        _game.Click("NormalUI/SingSelectSongWindow/Scroll View/Grid/00_29996");
        Microphone.Sing(0.1f);
        _game.Click("NormalUI/SingSelectSongWindow/OK");
        _game.Until(() => _game.Windows.Contains("SingGameWindow"));
        Microphone.Sing(0f);
        // Its result saved, and shared: the share offers the platforms; closed, it closes the card too.
        _game.Until(() => _game.Windows.Contains("DanceResultWindow"), 60f);
        _game.Click("NormalUI/DanceResultWindow/Buttons/ButtonSave");
        _game.Click("NormalUI/MessageBoxWindow/Mask/Background/OK");
        _game.Click("NormalUI/DanceResultWindow/Buttons/ButtonShare");
        _game.Until(() => _game.Windows.Contains("SelectSharePlatform"));
        _game.Click("NormalUI/SelectSharePlatform/close");
        Assert.DoesNotContain("InviteNaiveBoyWindow", _game.Windows);
        _game.Click("NormalUI/DanceResultWindow/Buttons/ButtonOK");
        _game.Until(() => !_game.Windows.Contains("DanceResultWindow"));
        _game.Click(Waiting + "TopLeft/Return");
        _game.Until(() => _game.Windows.Contains("SingHallWindow") && Room.CurrentRoom == null);
        _game.Click("NormalUI/SingHallWindow/Mask/TL/Back");
        _game.Until(() => _game.Windows.Contains("CommunityWindow"));
    }

    // A request answered by a session of its own on a server stand-in of its own (the shared game's museum keeps its lists).
    private static T Ask<T>(GameServer.Session session, object req, BELROREN.PacketID2 id2)
    {
        System.IO.MemoryStream ms = new System.IO.MemoryStream();
        ProtoBuf.Serializer.NonGeneric.Serialize(ms, session.Answer(0, (int)id2, Bytes(req)));
        ms.Position = 0;
        return ProtoBuf.Serializer.Deserialize<T>(ms);
    }

    private static byte[] Bytes(object req)
    {
        System.IO.MemoryStream ms = new System.IO.MemoryStream();
        ProtoBuf.Serializer.NonGeneric.Serialize(ms, req);
        return ms.ToArray();
    }

    [Fact]
    public void K_ASingersRankingRowCarriesTheSongItUploadedWhichIsFoundByItsIdAndAnUnknownIdIsRefused()
    {
        GameServer.State state = new GameServer.State();
        GameServer.Session singer = new GameServer.Session(state);
        Ask<BELROREN.CS_PacketLoginRegisterRes>(singer, new BELROREN.CS_PacketLoginRegisterReq { username = "rowsinger", passwd = "pw" }, BELROREN.PacketID2.LOGIN_REGISTER);
        Ask<BELROREN.CS_PacketLoginLoginRes>(singer, new BELROREN.CS_PacketLoginLoginReq { username = "rowsinger", passwd = "pw" }, BELROREN.PacketID2.LOGIN_LOGIN);
        Ask<BELROREN.CS_PacketCreateCharRes>(singer, new BELROREN.CS_PacketCreateCharReq { nick = "rowsinger", gender = BELROREN.GENDER.GENDER_FEMALE }, BELROREN.PacketID2.GAME_CREATE_CHAR);
        int sn = state.Accounts["rowsinger"].Usersn;
        // Two songs the media server took for the singer (as its upload.php does).
        GameServer.Media.Add(state, sn, BELROREN.MEDIA_TYPE.MEDIA_KTV, Web + "media/a", "a", "Little Lantern");
        GameServer.Media.Add(state, sn, BELROREN.MEDIA_TYPE.MEDIA_KTV, Web + "media/b", "b", "Moon River");
        // The singer's row on the sing ranking: its last song, by name, id and address.
        BELROREN.PacketRankInfo row = Ask<BELROREN.CS_PacketRankInfoRes>(singer, new BELROREN.CS_PacketRankInfoReq { type = BELROREN.RANK_TYPE.RANK_TYPE_KSONG }, BELROREN.PacketID2.QUEST_RANK_INFO).rankinfo.Single(r => r.usersn == sn);
        BELROREN.MEDIA_INFO last = GameServer.Media.Of(state, sn).Last();
        Assert.Equal("Moon River", row.musicname);
        Assert.Equal(last.mediaid, row.mediaid);
        Assert.Equal(Web + "media/b", row.replayurl);
        // Asked by its id (the row's play), the recording is answered; an id no media has is refused with the code that has a tip.
        BELROREN.CS_PacketMediaGetByIDRes found = Ask<BELROREN.CS_PacketMediaGetByIDRes>(singer, new BELROREN.CS_PacketMediaGetByIDReq { mediaid = (long)row.mediaid }, BELROREN.PacketID2.MEDIA_MEDIAINFO_GETBYID);
        Assert.Equal(BELROREN.ret_error_code.SUCCEED, found.res);
        Assert.Equal("Moon River", found.info.name);
        Assert.Equal(sn, found.info.usersn);
        BELROREN.CS_PacketMediaGetByIDRes unknown = Ask<BELROREN.CS_PacketMediaGetByIDRes>(singer, new BELROREN.CS_PacketMediaGetByIDReq { mediaid = (long)last.mediaid + 1 }, BELROREN.PacketID2.MEDIA_MEDIAINFO_GETBYID);
        Assert.Equal(BELROREN.ret_error_code.NONE, unknown.res);
        Assert.Null(unknown.info);
        Assert.False(string.IsNullOrEmpty(Helper.GetErrorCode((int)unknown.res)));
    }

    [Fact]
    public void Z_ADroppedConnectionIsFoundAndTheGameLogsInAgain()
    {
        Singleton<Client>.Instance._tcpClient.Close();
        // The game looks every 5 seconds once in the game.
        _game.Until(() => _game.Windows.Contains("ReconnectServerWindow"));
        _game.Click("NormalUI/ReconnectServerWindow/Mask/Background/OK");
        _game.Until(() => _game.Windows.Contains("LoginWindow"));
        _game.Click("NormalUI/LoginWindow/Mask/Board/Bottom/Login_Button");
        // The server is chosen once its list has come (its name shown).
        _game.Until(() => _game.Windows.Contains("FirstWindow") && GameObject.Find("NormalUI/FirstWindow/Mask/Right/Server/Label_Server").GetComponent<UILabel>().text != "");
        _game.Click("NormalUI/FirstWindow/Mask/Right/Button_Start");
        _game.Until(() => _game.Windows.Contains("CommunityWindow"));
        Assert.True(Singleton<Client>.Instance._tcpClient.Connected);
        Assert.False(string.IsNullOrEmpty(RoleManager.Instance.SelfData.Name));
    }
}

public class ByName : ITestCaseOrderer
{
    public IEnumerable<TTestCase> OrderTestCases<TTestCase>(IEnumerable<TTestCase> testCases) where TTestCase : ITestCase
    {
        return testCases.OrderBy(t => t.TestMethod.Method.Name);
    }
}
