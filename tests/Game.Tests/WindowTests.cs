using System;
using System.Linq;
using BELROREN;
using GameServer;
using UnityEngine;
using Xunit;

// The windows beside a song, the claw machine, the museum, a photo's comments and the pets: a danmaku sent while a
// song plays (its pen chosen), another singer's card, the claw ranking and its prize preview, a saved song replayed to
// its end, a face put in a photo's comment, a pet renamed and a material bought from its tip.
[Collection("Start")]
public class WindowTests
{
    private const string Waiting = "NormalUI/SingWattingWindow/Container/";
    private const string Game = "NormalUI/SingGameWindow/Container/";
    private const string Review = "NormalUI/InputVideoReviewWindow/bg/";
    private const string Brief = "NormalUI/PersonalBriefWindow/mask/";
    private const string Claw = "NormalUI/WaWaJiWindow/Mask/";
    private const string Rank = "NormalUI/WaWaJiRankWindow/mask/";
    private const string Task = "NormalUI/TaskWindow/Mask/TaskWidget/background/";
    private const string Museum = "NormalUI/MuseumWindow/Container/";
    private const string Card = "NormalUI/PersonalWindow/Mask/Board/personal_normal(Clone)/";
    private const string Board = "NormalUI/PetWindow/Mask/Board/";
    private const string Tip = "NormalUI/ItemTip2/Mask/Board/Information/";
    private const TraceWindowType Carnival = (TraceWindowType)69;   // the carnival quest row's traceid, its hall
    private const int WhitePen = 900001, PinkPen = 900002, Puppy = 500011, StarStone = 100201;
    private readonly StartHarness _h;

    public WindowTests(StartHarness h)
    {
        _h = h;
        _h.EnterHall("windows");
    }

    private static string Text(string path)
    {
        return PlayerInput.Lookup(path).GetComponent<UILabel>().text;
    }

    private static string Unique(string name)
    {
        return name + Guid.NewGuid().ToString("N").Substring(0, 6);
    }

    // A second player over the raw protocol, with its role.
    private SocialTests.Peer Peer(string nick)
    {
        SocialTests.Peer peer = new SocialTests.Peer(_h.Port, nick, _h);
        peer.Send(new CS_PacketCreateCharReq { id1 = PacketID.GAME_PROTOCOL, id2 = PacketID2.GAME_CREATE_CHAR, nick = nick, gender = GENDER.GENDER_FEMALE });
        peer.Next<CS_PacketCreateCharRes>(PacketID2.GAME_CREATE_CHAR, _h);
        return peer;
    }

    private void Sing(bool heard = false)
    {
        Microphone.Sing(0.1f);
        _h.Click(Waiting + "BottomRight/Normal/SelectSong");
        _h.Until(() => PlayerInput.Lookup("NormalUI/SingSelectSongWindow/Scroll View/Grid/00_29996") != null);
        _h.Click("NormalUI/SingSelectSongWindow/Scroll View/Grid/00_29996");
        _h.Click("NormalUI/SingSelectSongWindow/OK");
        _h.Until(() => !_h.Windows.Contains("SingSelectSongWindow") && PlayerInput.Lookup(Game + "LyricController") != null);
        Microphone.Sing(heard ? 0.1f : 0f);
    }

    private void CloseResult()
    {
        _h.Until(() => _h.Windows.Contains("DanceResultWindow") && !_h.Windows.Contains("SingGameWindow"), 60f);
        _h.Click("NormalUI/DanceResultWindow/Buttons/ButtonOK");
        BELROREN.UIManager.CloseWindow("DanceResultWindow", true);
    }

    private void LeaveKtvRoom()
    {
        _h.Click(Waiting + "TopLeft/Return");
        _h.Until(() => _h.Windows.Contains("SingHallWindow") && Room.CurrentRoom == null);
        _h.Click("NormalUI/SingHallWindow/Mask/TL/Back");
        _h.Until(() => _h.Windows.Contains("CommunityWindow"));
    }

    private bool Cooling()
    {
        return PlayerInput.Lookup(Game + "BottomRight/Normal/Danmu/gray") != null;
    }

    // The danmaku's window from the song's button: an empty one is not sent; a pen not held is bought for its diamonds,
    // chosen, and in use once the window closes; a danmaku sent with the white pen starts the button's cool-down, in
    // which a tap opens nothing, and puts the white pen back in use. The singer's own head opens no card.
    [Fact]
    public void ADanmakuSentDuringASongStartsItsCoolDownAndThePenChosenIsInUse()
    {
        Wallet wallet = Shop.Of(_h.Server, RoleManager.Instance.UID);
        int diamonds = wallet.Diamond;
        // The pink pen not held yet, and the diamonds for it (as the role is given them back at the end).
        wallet.Pens.RemoveAll(p => p.itemcode == PinkPen);
        wallet.Diamond = Math.Max(diamonds, 20);
        _h.CreateRoom("KTV", "Danmu");
        Sing();
        _h.Click(Game + "TopLeft/Head/btn");
        _h.Wait(0.5f);
        Assert.DoesNotContain("PersonalBriefWindow", _h.Windows);

        _h.Click(Game + "BottomRight/Normal/Danmu");
        _h.Until(() => _h.Windows.Contains("InputVideoReviewWindow"));
        _h.Click(Review + "ButtonSend");
        Assert.Contains("InputVideoReviewWindow", _h.Windows);
        Assert.Equal("Pink Pen", Text(Review + "Scroll View/Grid/ElementItem(Clone)[1]/LabelName"));
        _h.Click(Review + "Scroll View/Grid/ElementItem(Clone)[1]");
        _h.Until(() => _h.Windows.Contains("MessageBoxWindow"));
        _h.Click("NormalUI/MessageBoxWindow/Mask/Background/OK");
        _h.Until(() => Text(Review + "Scroll View/Grid/ElementItem(Clone)[1]/LabelTitle") == "7 days");
        _h.Click(Review + "Scroll View/Grid/ElementItem(Clone)[1]");
        _h.Click(Review + "ButtonClose");
        _h.Until(() => Shop.InUse(_h.Server, RoleManager.Instance.UID, PENBG_TYPE.TYPE_COLOR_PEN) == PinkPen && ChatManager.Instance.PencilID == PinkPen);
        Assert.Equal(Math.Max(diamonds, 20) - 20, wallet.Diamond);
        Assert.False(Cooling());

        _h.Click(Game + "BottomRight/Normal/Danmu");
        _h.Until(() => _h.Windows.Contains("InputVideoReviewWindow"));
        _h.Click(Review + "Scroll View/Grid/ElementItem(Clone)");
        _h.Type(Review + "Input", "Great song");
        _h.Click(Review + "ButtonSend");
        _h.Until(() => !_h.Windows.Contains("InputVideoReviewWindow") && Shop.InUse(_h.Server, RoleManager.Instance.UID, PENBG_TYPE.TYPE_COLOR_PEN) == 0);
        _h.Until(() => ChatManager.Instance.PencilID == WhitePen);
        Assert.True(Cooling());
        _h.Click(Game + "BottomRight/Normal/Danmu");
        _h.Wait(0.5f);
        Assert.DoesNotContain("InputVideoReviewWindow", _h.Windows);
        wallet.Diamond = diamonds;

        _h.Click(Game + "BottomRight/Normal/StopSong");
        _h.Until(() => _h.Windows.Contains("MessageBoxWindow"));
        _h.Click("NormalUI/MessageBoxWindow/Mask/Background/OK");
        CloseResult();
        LeaveKtvRoom();
    }

    // Another player sings in the room: a tap on the singer's head shows the singer's card from the server, whose
    // follow button makes the singer a friend (a fan more) and whose unfollow takes it back.
    [Fact]
    public void AnotherSingersHeadShowsTheSingersCard()
    {
        _h.CreateRoom("KTV", "Cards");
        string nick = Unique("cardsinger");
        SocialTests.Peer singer = Peer(nick);
        singer.Send(new CS_PacketRoomEtnerReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_ENTER, roomno = Room.CurrentRoom.RoomInfo.roomno });
        _h.Until(() => Room.CurrentRoom.Players.Count > 1);
        singer.Send(new CS_PacketRoomSelectSongReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_SELECT_SONG, song = 20004 });
        _h.Until(() => _h.Windows.Contains("SingGameWindow") && PlayerInput.Lookup(Game + "TopLeft/Head/btn") != null);

        _h.Click(Game + "TopLeft/Head/btn");
        _h.Until(() => _h.Windows.Contains("PersonalBriefWindow") && Text(Brief + "LabelName") == nick);
        Assert.Equal("Lv:1", Text(Brief + "LabelLevel"));
        Assert.Equal("0", Text(Brief + "other/LabelFansNum"));
        _h.Click(Brief + "ButtonAttention");
        _h.Until(() => { lock (_h.Server) return Social.Of(_h.Server, RoleManager.Instance.UID).Friends.Contains(singer.Usersn); });
        Assert.Equal("1", Text(Brief + "other/LabelFansNum"));
        _h.Click(Brief + "ButtonUnAttention");
        _h.Until(() => { lock (_h.Server) return !Social.Of(_h.Server, RoleManager.Instance.UID).Friends.Contains(singer.Usersn); });
        _h.Click(Brief + "ButtonClose");
        _h.Until(() => !_h.Windows.Contains("PersonalBriefWindow"));

        singer.Send(new CS_PacketGameEndReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_GAMEEND, score = 100 });
        CloseResult();
        LeaveKtvRoom();
    }

    // The claw machine's ranking: another player who caught a doll this week is first of the week's list (checked
    // first) and of all time, the role's own points none; its preview lists the claw table's shown dolls, and each
    // closes back to the window it came from.
    [Fact]
    public void TheClawRankingShowsWhoCaughtDollsAndItsPreviewTheDolls()
    {
        string nick = Unique("clawer");
        SocialTests.Peer clawer = Peer(nick);
        for (int i = 0; i < 3; i++)
        {
            clawer.Send(new CS_PacketClawToyGrabReq { id1 = PacketID.ITEM_PROTOCOL, id2 = PacketID2.ITEM_CLAWTOY_GRAB });
            clawer.Send(new CS_PacketClawToyIsGetReq { id1 = PacketID.ITEM_PROTOCOL, id2 = PacketID2.ITEM_CLAWTOY_ISGET, itemId = 100501 });
            clawer.Next<CS_PacketClawToyIsGetRes>(PacketID2.ITEM_CLAWTOY_ISGET, _h);
        }

        EnterCarnivalRoom();
        _h.Touch("Scene/wawaji/wawaji1");
        _h.Until(() => _h.Windows.Contains("WaWaJiWindow") && PlayerInput.Lookup(Claw + "Container/btnRank") != null);
        _h.Click(Claw + "Container/btnRank");
        string first = Rank + "Boards/Panel/itemParent/item_00/";
        _h.Until(() => _h.Windows.Contains("WaWaJiRankWindow") && PlayerInput.Lookup(first + "up/Name") != null && Text(first + "up/Name") == nick);
        Assert.Equal("1", Text(first + "SpriteIcon/Label_cheng"));
        Assert.Equal("0", Text(Rank + "labMyJiFen"));
        Assert.NotEqual("1", Text(Rank + "labMyRank"));
        _h.Click(Rank + "TogRankAll");
        _h.Until(() => Text(first + "up/Name") == nick && Text(first + "SpriteIcon/Label_cheng") == "1");

        _h.Click(Rank + "btnPreview");
        _h.Until(() => _h.Windows.Contains("WaWaPreviewWindow"));
        string[] dolls = PlayerInput.Lookup("NormalUI/WaWaPreviewWindow/Mask/Container/Board/DragablePanel/Grid").GetComponentsInChildren<UILabel>().Where(l => l.name == "LabName").Select(l => l.text).ToArray();
        Assert.Equal(new[] { "Red Rose", "Small Horn" }, dolls);
        _h.Click("NormalUI/WaWaPreviewWindow/Mask/btnClose");
        _h.Until(() => !_h.Windows.Contains("WaWaPreviewWindow") && _h.Windows.Contains("WaWaJiRankWindow"));
        _h.Click(Rank + "ButtonClose");
        _h.Until(() => !_h.Windows.Contains("WaWaJiRankWindow") && _h.Windows.Contains("WaWaJiWindow"));
        _h.Click(Claw + "TopLeft/ButtonBack");
        _h.Until(() => _h.Windows.Contains("CarnivalWindow") && !_h.Windows.Contains("WaWaJiWindow"));
        _h.Click("NormalUI/CarnivalWindow/Container/TopLeft/Return");
        _h.Until(() => !_h.Windows.Contains("CarnivalWindow") && PlayerInput.Lookup("NormalUI/CarnivalHallWindow/Mask/ButtonClose") != null);
        _h.Click("NormalUI/CarnivalHallWindow/Mask/ButtonClose");
        _h.Until(() => _h.Windows.Contains("CommunityWindow"));
        Undone(71008, Carnival);
    }

    // The day's quest whose trace leads there (the carnival's, the museum's), not done yet, as a new day has it (and as
    // the tests after find it again).
    private void Undone(int quest, TraceWindowType trace)
    {
        lock (_h.Server)
        {
            Tasks.Of(_h.Server, RoleManager.Instance.UID).Traced.Remove(trace);
            Tasks.Of(_h.Server, RoleManager.Instance.UID).Done.Remove(quest);
        }
    }

    private void DailyTrace(int quest, TraceWindowType trace)
    {
        Undone(quest, trace);
        _h.Click("NormalUI/CommunityWindow/Bottom/BtnMenu");
        _h.Until(() => _h.Windows.Contains("HallMenuWindow"));
        _h.Click("NormalUI/HallMenuWindow/Container/Grid/BtnTask");
        _h.Until(() => _h.Windows.Contains("TaskWindow"));
        _h.Click(Task + "Title/DailyTog");
        string row = Task + "DailyTaskBoard/DragablePanel/Grid/" + quest + "/background/btnGetTaskReward";
        _h.Until(() => PlayerInput.Lookup(row) != null);
        _h.Click(row);
    }

    private void EnterCarnivalRoom()
    {
        DailyTrace(71008, Carnival);
        _h.Until(() => _h.Windows.Contains("CarnivalHallWindow"));
        _h.Click("NormalUI/CarnivalHallWindow/Mask/CreateRoom");
        _h.Until(() => _h.Windows.Contains("CreateCarnivalRoomWindow"));
        _h.Type("NormalUI/CreateCarnivalRoomWindow/Roomname", "Ranks");
        _h.Click("NormalUI/CreateCarnivalRoomWindow/Ensure");
        _h.Until(() => _h.Windows.Contains("CarnivalWindow") && Room.CurrentRoom.GetMyRole() != null);
    }

    // A song sung and saved from its result is in the museum's own list; played there, it is replayed on its room's
    // stage with its bullet comments' window, to its end and its result.
    [Fact]
    public void ASavedSongPlayedFromTheMuseumIsReplayedToItsEnd()
    {
        // The device's museum holds this song's record alone (none left by an earlier run); the first lines are sung,
        // the rest silent.
        foreach (string old in System.IO.Directory.GetFiles(Singleton<DirContainer>.Instance.museum, "*.replay"))
        {
            System.IO.File.Delete(old);
        }
        _h.CreateRoom("KTV", "Keep");
        Sing(true);
        SingController sung = PlayerInput.Lookup(Game + "LyricController").GetComponent<SingController>();
        // (Sung until the record holds the voice packets a replay buffers before it begins, PlayAudioData.m_FirstWaiteTimes.)
        _h.Until(() => sung.musicTime > 12.5f && ((SingGameRecorder)GameRecordManager.Instance.CurRecorder)._ktvGameRecord.audioRecords.Count > PlayAudioData.m_FirstWaiteTimes);
        Microphone.Sing(0f);
        _h.Until(() => _h.Windows.Contains("DanceResultWindow"), 60f);
        _h.Click("NormalUI/DanceResultWindow/Buttons/ButtonSave");
        _h.Until(() => _h.Windows.Contains("MessageBoxWindow"));
        BELROREN.UIManager.CloseWindow("MessageBoxWindow");
        CloseResult();
        LeaveKtvRoom();

        DailyTrace(71007, TraceWindowType.MUSEM_WINDOW);
        _h.Until(() => PlayerInput.Lookup(Museum + "Center/tab/ToggleMine") != null);
        _h.Click(Museum + "Center/tab/ToggleMine");
        UILabel title = null;
        _h.Until(() => (title = PlayerInput.Lookup(Museum + "Center/Board/Scroll View/Container").GetComponentsInChildren<UILabel>().FirstOrDefault(l => l.name == "title" && l.text == "\"Little Lantern\"")) != null);
        string cell = "";
        for (Transform t = title.transform.parent; t != null; t = t.parent) cell = "/" + t.name + cell;
        _h.Click(cell.Substring(1) + "/play");
        // The replay begins once PlayAudioData has m_FirstWaiteTimes packets decoded, fed one a frame and each decoded on
        // its own thread: frames at the game's pace until it has begun, so that the thread decodes each on its own.
        Func<Func<bool>, Func<bool>> paced = condition => () => { System.Threading.Thread.Sleep(33); return condition(); };
        _h.Until(paced(() => _h.Windows.Contains("SingGameWindow") && _h.Windows.Contains("WatchVideoReviewWindow")));
        Assert.True(GameRecordManager.Instance.IsReplay);
        Assert.Equal(new[] { 20004 }, GameRecordManager.Instance.Room.Songs);
        Assert.Equal(new[] { RoleManager.Instance.UID }, GameRecordManager.Instance.Room.Singers);
        SingController c = PlayerInput.Lookup(Game + "LyricController").GetComponent<SingController>();
        _h.Until(paced(() => c.musicTime > 4.5f));
        Assert.Equal("Little lantern", c._curLyric._lyric1.text);
        _h.Until(() => _h.Windows.Contains("DanceResultWindow") && !_h.Windows.Contains("SingGameWindow") && !_h.Windows.Contains("WatchVideoReviewWindow"), 60f);

        _h.Until(() => _h.Windows.Contains("TaskWindow") && !_h.Windows.Contains("DanceResultWindow"), 60f);
        _h.Click("NormalUI/TaskWindow/Mask/TopLeft/btnClose");
        _h.Until(() => _h.Windows.Contains("CommunityWindow"));
        Assert.DoesNotContain("WaitingRoomChatBubble", _h.Windows);   // the replayed room's roles are gone with their bubbles
        Undone(71007, TraceWindowType.MUSEM_WINDOW);
    }

    // The web services' stand-in (as MediaTests starts it, once for the tests) keeping the uploads for this server, and
    // the game told its media server's address.
    private void MediaServer()
    {
        _h.WebServer();
        Singleton<WebFileOperate>.Instance.sendPHPUrlReq();
        _h.Until(() => Singleton<WebFileOperate>.Instance.addurl == Web.Address + "upload.php");
    }

    // The expression button of a photo's comments shows the chat font's faces; the one tapped goes into the comment,
    // which is sent with it.
    [Fact]
    public void AFaceFromTheExpressionWindowGoesIntoAPhotosComment()
    {
        MediaServer();
        _h.Click("NormalUI/CommunityWindow/Bottom/BtnMenu");
        _h.Until(() => _h.Windows.Contains("HallMenuWindow"));
        _h.Click("NormalUI/HallMenuWindow/Container/Grid/BtnMine");
        _h.Until(() => PlayerInput.Lookup(Card + "Tab1") != null);
        _h.Click(Card + "Tab1");
        string photo = Card + "Photo/HasPhoto/Board/Scroll View/Grid/UserDetailOtherPhotoItem(Clone)/photo1";
        _h.Until(() => PlayerInput.Lookup(photo) != null);
        _h.Click(photo);
        // The role's first photo, taken from the gallery when it has none yet.
        _h.Until(() => _h.Windows.Contains("UploadPhotoWindow") || _h.Windows.Contains("PhotoViewWindow"));
        bool uploaded = _h.Windows.Contains("UploadPhotoWindow");
        if (uploaded)
        {
            _h.Click("NormalUI/UploadPhotoWindow/Mask/Board/Texture");
            _h.Click("NormalUI/UploadPhotoWindow/Mask/Board/BtnUpload");
            _h.Until(() => !_h.Windows.Contains("UploadPhotoWindow"));
            _h.Until(() => { lock (_h.Server) return Media.Of(_h.Server, RoleManager.Instance.UID).Any(m => m.type == MEDIA_TYPE.MEDIA_PHOTO); });
            _h.Wait(1);
            _h.Click(photo);
        }
        _h.Until(() => _h.Windows.Contains("PhotoViewWindow"));
        _h.Click("NormalUI/PhotoViewWindow/Mask/Board/LabComment");
        _h.Until(() => _h.Windows.Contains("CommentPhotoWindow"));

        _h.Type("NormalUI/CommentPhotoWindow/PrivateUI/InputChat", "Sunny");
        _h.Click("NormalUI/CommentPhotoWindow/PrivateUI/ButtonExpression");
        _h.Until(() => _h.Windows.Contains("InputExpression"));
        string faces = "NormalUI/InputExpression/Container/center/SpriteBg/Scroll View/Anchor/";
        Assert.Equal(new[] { "face1", "face2", "face3" }, PlayerInput.Lookup(faces.TrimEnd('/')).GetComponentsInChildren<UISprite>().Where(s => s.name == "Sprite").Select(s => s.spriteName).ToArray());
        _h.Click(faces + "Button(Clone)[1]");
        Assert.Equal("Sunny[:(2)]", PlayerInput.Lookup("NormalUI/CommentPhotoWindow/PrivateUI/InputChat").GetComponent<UIInput>().value);
        _h.Click("NormalUI/InputExpression/Container");
        _h.Until(() => !_h.Windows.Contains("InputExpression"));
        ulong media;
        lock (_h.Server) media = Media.Of(_h.Server, RoleManager.Instance.UID).First(m => m.type == MEDIA_TYPE.MEDIA_PHOTO).mediaid;
        _h.Click("NormalUI/CommentPhotoWindow/PrivateUI/ButtonSend");
        _h.Until(() => { lock (_h.Server) return Media.Comments(_h.Server, media).Count > 0 && Media.Comments(_h.Server, media)[0].content == "Sunny[:(2)]"; });

        _h.Click("NormalUI/CommentPhotoWindow/Mask/BtnClose");
        BELROREN.UIManager.CloseWindow("PhotoViewWindow");
        _h.Click("NormalUI/PersonalWindow/Mask/TopLeft/ButtonBack");
        _h.Until(() => _h.Windows.Contains("CommunityWindow"));
        // A photo taken here leaves with the test (the media tests start from a role without photos).
        if (uploaded)
        {
            lock (_h.Server) Media.Of(_h.Server, RoleManager.Instance.UID).RemoveAll(m => m.type == MEDIA_TYPE.MEDIA_PHOTO);
        }
    }

    // The pet's rename box shows the name the pet has; a new one given is the pet's (a box cancelled changes nothing). The upgrade
    // tab's material the role lacks opens its buy tip (its name, tip and price), whose count raises the price and never
    // falls below one; bought, the material is enough.
    [Fact]
    public void APetIsRenamedAndAMaterialBoughtFromItsTip()
    {
        Account account;
        Wallet wallet;
        lock (_h.Server)
        {
            account = _h.Server.Accounts.Values.First(a => a.Usersn == RoleManager.Instance.UID);
            wallet = Shop.Of(_h.Server, account.Usersn);
            // A new puppy, as bought in the shop; no star stone, gold enough for two.
            Pets.Of(account).Pets.Clear();
            wallet.Bag[Puppy] = new PacketItemInfo { itemcode = Puppy, itemcnt = 1, in_intime = true };
            wallet.Bag.Remove(StarStone);
            wallet.Gold = Math.Max(wallet.Gold, 1000);
        }
        PetManager.Instance.petInfoReq();
        _h.Until(() => PetManager.Instance.pets.Count == 1);
        _h.Click("NormalUI/CommunityWindow/Bottom/BtnMenu");
        _h.Until(() => _h.Windows.Contains("HallMenuWindow"));
        _h.Click("NormalUI/HallMenuWindow/Container/Grid/BtnPet");
        _h.Until(() => _h.Windows.Contains("PetWindow") && PlayerInput.Lookup(Board + "Right/Feed/btn_change_name") != null);
        _h.Wait(0.2f);

        _h.Click(Board + "Right/Feed/btn_change_name");
        _h.Until(() => _h.Windows.Contains("ModifyNameWindow"));
        // A pet not named yet shows its kind's name; the box starts with its own name, none.
        Assert.Equal("Snow Puppy", Text(Board + "Right/Feed/Information/lab_name"));
        Assert.Equal("", PlayerInput.Lookup("NormalUI/ModifyNameWindow/Mask/Background/Input").GetComponent<UIInput>().value);
        _h.Type("NormalUI/ModifyNameWindow/Mask/Background/Input", "Flake");
        _h.Click("NormalUI/ModifyNameWindow/Mask/Background/Cancel");
        _h.Click(Board + "Right/Feed/btn_change_name");
        _h.Until(() => _h.Windows.Contains("ModifyNameWindow"));
        _h.Type("NormalUI/ModifyNameWindow/Mask/Background/Input", "Snowball");
        _h.Click("NormalUI/ModifyNameWindow/Mask/Background/OK");
        _h.Until(() => Text(Board + "Right/Feed/Information/lab_name") == "Snowball");
        lock (_h.Server) Assert.Equal("Snowball", Pets.Of(account).Pets[0].name);

        _h.Click(Board + "Right/TopButtons/tog_upgrade");
        Assert.Equal("[FF0000]1[-]", Text(Board + "Right/Upgrade/Information/lab_item2_value"));
        _h.Click(Board + "Right/Upgrade/Information/tex_icon2");
        _h.Until(() => _h.Windows.Contains("ItemTip2"));
        Assert.Equal("Star Stone", Text(Tip + "lab_name"));
        Assert.Equal("100", Text(Tip + "Price/lab_price"));
        _h.Click(Tip + "Number/btn_down");
        Assert.Equal("1", Text(Tip + "Number/lab_num"));
        _h.Click(Tip + "Number/btn_up");
        Assert.Equal("200", Text(Tip + "Price/lab_price"));
        Assert.Equal("Raises a pet's stars.", Text(Tip + "lab_tips"));
        _h.Click(Tip + "btn_ok");
        _h.Until(() => !_h.Windows.Contains("ItemTip2") && Text(Board + "Right/Upgrade/Information/lab_item2_value") == "[FFFFFF]1[-]");
        lock (_h.Server) Assert.Equal(2, wallet.Bag[StarStone].itemcnt);
        // The puppy's item, left in the bag, is offered to be resolved.
        BELROREN.UIManager.CloseWindow("PetResolveWindow", true);
        _h.Click(Board + "TopLeft/btn_close");
        _h.Until(() => !_h.Windows.Contains("PetWindow") && _h.Windows.Contains("CommunityWindow"));
        // The role without the puppy again, its client told (the pet tests count the pets the server tells).
        lock (_h.Server) Pets.Of(account).Pets.Clear();
        PetManager.Instance.petInfoReq();
        _h.Until(() => PetManager.Instance.pets.Count == 0);
    }
}
