using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

// Singing: a KTV room's songs, the mixer and the music box through the start (from the hall), then the rules the sing game rests on: a lyric file's
// parsing, the shipped song's chart and lyric agreeing, and the pitch a microphone's samples give against a note.
[Collection("Start")]
public class SingTests
{
    private readonly StartHarness _h;

    public SingTests(StartHarness h)
    {
        _h = h;
        _h.EnterHall("singer");
    }

    private static T At<T>(string path) where T : Component
    {
        return GameObject.Find(path).GetComponent<T>();
    }

    // The surround's "on" mark, shown or hidden.
    private static bool On()
    {
        return GameObject.Find("NormalUI/SingMixerWindow").transform.Find("On").gameObject.activeSelf;
    }

    private const string Waiting = "NormalUI/SingWattingWindow/Container/";

    [Fact]
    public void AQueuedSongStartsWithItsLyricsInTimeAndIsScored()
    {
        _h.CreateRoom("KTV", "Karaoke");
        // The master sits on the first seat; the other seats are free.
        Room room = Room.CurrentRoom;
        Assert.Equal(new[] { 0, 255, 255, 255 }, room.RoomInfo.ktvpos);

        _h.Click(Waiting + "BottomRight/Normal/SelectSong");
        _h.Until(() => _h.Windows.Contains("SingSelectSongWindow") && PlayerInput.Lookup("NormalUI/SingSelectSongWindow/Scroll View/Grid/00_29996") != null);
        _h.Click("NormalUI/SingSelectSongWindow/Scroll View/Grid/00_29996");
        // The permission check hears the voice; the first two lines are sung on their notes' pitch, the rest silent.
        Microphone.Sing(0.1f);
        _h.Click("NormalUI/SingSelectSongWindow/OK");
        _h.Until(() => _h.Windows.Contains("SingGameWindow"));
        Assert.Equal(20004, room.Songs[0]);
        Assert.Equal(RoleManager.Instance.UID, room.Singers[0]);

        // The line shown at a time is the lyric file's line of that time.
        SingController c = At<SingController>("NormalUI/SingGameWindow/Container/LyricController");
        Lyric lyric = Lyric.Parse(File.ReadAllText(Path.Combine(PlayerLoop.DataRoot, "Optional", "SingSongs", "20004-lrc.txt")));
        _h.Until(() => c.musicTime > 10f);
        // The delay probes come back over the room's voice link: no lag is shown.
        Assert.False(c.delayTip.activeSelf);
        Assert.Equal("Shine on the road", lyric[lyric.CheckCurrentLyric(c.musicTime)]);
        Assert.Equal(lyric[lyric.CheckCurrentLyric(c.musicTime)], c._curLyric._lyric1.text);
        _h.Until(() => c.musicTime > 12.5f);
        Microphone.Sing(0f);

        // The song's record: the lines sung on pitch scored, the silent ones missed.
        _h.Until(() => _h.Windows.Contains("DanceResultWindow"), 30f);
        BELROREN.PacketRecord record = ((SingGameRecorder)GameRecordManager.Instance.CurRecorder)._ktvGameRecord.results[0];
        Assert.True(record.perfect + record.great + record.cool > 0);
        Assert.True(record.miss > 0);
        Assert.True(record.score > 0);
        Assert.DoesNotContain("SingGameWindow", _h.Windows);

        _h.Click("NormalUI/DanceResultWindow/Buttons/ButtonOK");
        BELROREN.UIManager.CloseWindow("DanceResultWindow", true);
        LeaveRoom();
    }

    [Fact]
    public void AListenerDecodesTheSingersVoice()
    {
        // Another player makes a KTV room; the game enters it from the sing hall's list.
        RoomTests.Player singer = new RoomTests.Player(_h.Port, "voicesinger");
        singer.Send(new BELROREN.CS_PacketRoomCreateReq { id1 = BELROREN.PacketID.ROOM_PROTOCOL, id2 = BELROREN.PacketID2.ROOM_CREATE, roomname = "Voice", roomkind = BELROREN.ROOMKIND.ROOMKIND_KTV, passwd = "" });
        BELROREN.PacketRoomInfo made = singer.Expect<BELROREN.CS_PacketRoomEnterRes>(BELROREN.PacketID2.ROOM_ENTER).roominfo;
        _h.Click("SingHall");
        string item = "NormalUI/SingHallWindow/Mask/BR/Scroll View/Grid/room_9_" + made.roomno.ToString("00");
        _h.Until(() => _h.Windows.Contains("SingHallWindow") && PlayerInput.Lookup(item) != null);
        _h.Click(item);
        _h.Until(() => _h.Windows.Contains("SingWattingWindow") && Room.CurrentRoom != null && Room.CurrentRoom.RoomInfo.roomno == made.roomno);

        // The singer's song starts: the game listens.
        singer.Send(new BELROREN.CS_PacketRoomSelectSongReq { id1 = BELROREN.PacketID.ROOM_PROTOCOL, id2 = BELROREN.PacketID2.ROOM_SELECT_SONG, song = 20004 });
        int uid = singer.Expect<BELROREN.CS_PacketRoomSelectSongRes>(BELROREN.PacketID2.ROOM_SELECT_SONG).usersn;
        BELROREN.CS_PacketRoomGetUdpAddrRes link = singer.Expect<BELROREN.CS_PacketRoomGetUdpAddrRes>(BELROREN.PacketID2.ROOM_GET_UDP_ADDR);
        _h.Until(() => _h.Windows.Contains("SingGameWindow") && PlayerInput.Lookup("NormalUI/SingGameWindow/Container/LyricController") != null);
        SingController c = At<SingController>("NormalUI/SingGameWindow/Container/LyricController");

        // Its voice goes over the room's link as its client sends it: the microphone's samples (a 441 Hz square wave of
        // 0.1) in AAC, 0.2 s a packet, after a delay probe that tells the link where it is; three more once it is heard. Its
        // frames start 5.6 s on, as a voice sung for a while does, so those last three wrap past the end of the listener's 10 s ring.
        int tail = 0, skip = 8820 * 28;
        using (System.Net.Sockets.UdpClient udp = new System.Net.Sockets.UdpClient("127.0.0.1", link.port))
        {
            byte[] probe = new byte[12];
            System.BitConverter.GetBytes(uid).CopyTo(probe, 0);
            udp.Send(probe, probe.Length);
            byte[] pcm = new byte[8820 * 2], aac = new byte[AudioTool.msMaxBufferLength];
            int sung = 0, sent = 0, extra = 3;
            _h.Until(() =>
            {
                for (int i = 0; i < 8820; i++) System.BitConverter.GetBytes((short)(((sung + i) / 50 & 1) == 0 ? 3276 : -3276)).CopyTo(pcm, i * 2);
                int size = pcm.Length;
                int length = AudioTool.EncodeAudio(pcm, ref size, aac);
                BELROREN.AudioUDPPackage package = new BELROREN.AudioUDPPackage { length = length, pos = sent, begin = skip + sung, end = skip + sung + 8820, time = -3f + sung / 44100f };
                package.buffer = new byte[length];
                System.Array.Copy(aac, package.buffer, length);
                MemoryStream ms = new MemoryStream();
                ProtoBuf.Serializer.Serialize(ms, package);
                udp.Send(ms.ToArray(), (int)ms.Length);
                sung += 8820;
                sent += length;
                _h.Wait(0.2f);
                return Heard() > 0f && extra-- == 0;
            });
            tail = skip + sung;
        }
        // What the listener plays is the voice at the level it was sung; its song's clock starts from the voice.
        Assert.InRange(Heard(), 0.09f, 0.11f);
        _h.Until(() => c.musicTime > -2f);

        singer.Send(new BELROREN.CS_PacketGameEndReq { id1 = BELROREN.PacketID.ROOM_PROTOCOL, id2 = BELROREN.PacketID2.ROOM_GAMEEND, score = 100 });
        _h.Until(() => _h.Windows.Contains("DanceResultWindow") && !_h.Windows.Contains("SingGameWindow"));
        // The last packet, still staged when the song ended, is written to the clip, and the listener plays on towards it.
        float[] last = new float[8820 * 2];
        AudioSource source = UnityEngine.Object.FindObjectOfType<PlayAudioData>().GetComponent<AudioSource>();
        _h.Until(() => source.clip.GetData(last, tail - 8820) && System.Array.Exists(last, v => v != 0f), 10f);
        Assert.True(source.isPlaying);
        _h.Click("NormalUI/DanceResultWindow/Buttons/ButtonOK");
        BELROREN.UIManager.CloseWindow("DanceResultWindow", true);
        _h.Click(Waiting + "TopLeft/Return");
        _h.Until(() => _h.Windows.Contains("SingHallWindow") && Room.CurrentRoom == null);
        _h.Click("NormalUI/SingHallWindow/Mask/TL/Back");
        _h.Until(() => _h.Windows.Contains("CommunityWindow"));
    }

    // The level of what the room's voice player holds (the room's scene has the one): the root mean square of its
    // samples from the first heard to the last.
    private static float Heard()
    {
        AudioClip clip = UnityEngine.Object.FindObjectOfType<PlayAudioData>().GetComponent<AudioSource>().clip;
        float[] data = new float[clip.samples * clip.channels];
        clip.GetData(data, 0);
        int first = System.Array.FindIndex(data, v => v != 0f), last = System.Array.FindLastIndex(data, v => v != 0f);
        double sum = 0;
        for (int i = first; i >= 0 && i <= last; i++) sum += data[i] * data[i];
        return first < 0 ? 0f : (float)System.Math.Sqrt(sum / (last - first + 1));
    }

    // A song chosen from the waiting window; the permission check hears a voice, then the singer is silent.
    private SingController Choose(SingController before = null)
    {
        Microphone.Sing(0.1f);
        _h.Click(Waiting + "BottomRight/Normal/SelectSong");
        _h.Until(() => _h.Windows.Contains("SingSelectSongWindow") && PlayerInput.Lookup("NormalUI/SingSelectSongWindow/Scroll View/Grid/00_29996") != null);
        _h.Click("NormalUI/SingSelectSongWindow/Scroll View/Grid/00_29996");
        _h.Click("NormalUI/SingSelectSongWindow/OK");
        _h.Until(() => !_h.Windows.Contains("SingSelectSongWindow") && PlayerInput.Lookup("NormalUI/SingGameWindow/Container/LyricController") != null
            && At<SingController>("NormalUI/SingGameWindow/Container/LyricController") != before);
        Microphone.Sing(0f);
        return At<SingController>("NormalUI/SingGameWindow/Container/LyricController");
    }

    private void Stop()
    {
        _h.Click("NormalUI/SingGameWindow/Container/BottomRight/Normal/StopSong");
        _h.Until(() => _h.Windows.Contains("MessageBoxWindow"));
        _h.Click("NormalUI/MessageBoxWindow/Mask/Background/OK");
        // The result takes the sing game window's place, and is closed.
        _h.Until(() => Room.CurrentRoom.Songs.Count == 0 && _h.Windows.Contains("DanceResultWindow") && !_h.Windows.Contains("SingGameWindow"));
        _h.Click("NormalUI/DanceResultWindow/Buttons/ButtonOK");
        BELROREN.UIManager.CloseWindow("DanceResultWindow", true);
    }

    [Fact]
    public void ASecondSongInARowStartsInANewSingGame()
    {
        _h.CreateRoom("KTV", "Encore");

        // The singer stops the first song; the next one chosen starts in a new sing game window and shows its lines in time.
        SingController first = Choose();
        _h.Until(() => first.musicTime > 0f);
        Stop();
        SingController next = Choose(first);
        _h.Until(() => next.musicTime > 4.5f);
        Assert.Equal("Little lantern", next._curLyric._lyric1.text);
        Stop();

        LeaveRoom();
    }

    [Fact]
    public void ASongQueuedBehindAnotherPlaysWithItsLyricsToItsResult()
    {
        _h.CreateRoom("KTV", "Queue");

        // The classic tab (a tab at a time) lists the classic songs alone; the hot tab lists its own again.
        _h.Click(Waiting + "BottomRight/Normal/SelectSong");
        _h.Until(() => _h.Windows.Contains("SingSelectSongWindow") && PlayerInput.Lookup("NormalUI/SingSelectSongWindow/Scroll View/Grid/00_29997") != null);
        _h.Click("NormalUI/SingSelectSongWindow/ToggleClassic");
        _h.Until(() => PlayerInput.Lookup("NormalUI/SingSelectSongWindow/Scroll View/Grid/00_29998") != null);
        Assert.False(At<UIToggle>("NormalUI/SingSelectSongWindow/ToggleHot").value);
        Assert.Null(PlayerInput.Lookup("NormalUI/SingSelectSongWindow/Scroll View/Grid/00_29997"));
        _h.Click("NormalUI/SingSelectSongWindow/ToggleHot");
        _h.Until(() => PlayerInput.Lookup("NormalUI/SingSelectSongWindow/Scroll View/Grid/00_29997") != null);
        // While Little Lantern plays, Two Umbrellas (the hot list's other row) is queued; it starts when the first ends, and
        // goes on when the first's result closes by itself.
        SingController first = Choose();
        _h.Until(() => first.musicTime > 0f);
        _h.Click(Waiting + "BottomRight/Normal/SelectSong");
        _h.Until(() => _h.Windows.Contains("SingSelectSongWindow") && PlayerInput.Lookup("NormalUI/SingSelectSongWindow/Scroll View/Grid/00_29997") != null);
        _h.Click("NormalUI/SingSelectSongWindow/Scroll View/Grid/00_29997");
        _h.Click("NormalUI/SingSelectSongWindow/OK");
        _h.Until(() => Room.CurrentRoom.Songs.Count == 2);
        _h.Until(() => PlayerInput.Lookup("NormalUI/SingGameWindow/Container/LyricController") != null && At<SingController>("NormalUI/SingGameWindow/Container/LyricController") != first);
        SingController next = At<SingController>("NormalUI/SingGameWindow/Container/LyricController");
        _h.Until(() => next.musicTime > 4.5f);
        Assert.Equal("Two umbrellas", next._curLyric._lyric1.text);
        _h.Until(() => !_h.Windows.Contains("DanceResultWindow"));
        _h.Until(() => _h.Windows.Contains("DanceResultWindow") && !_h.Windows.Contains("SingGameWindow"));
        Assert.Equal("Two Umbrellas-Songs", GameObject.Find("NormalUI/DanceResultWindow/SelfResult/gamemodetip").GetComponent<UILabel>().text);
        _h.Click("NormalUI/DanceResultWindow/Buttons/ButtonOK");
        BELROREN.UIManager.CloseWindow("DanceResultWindow", true);
        BELROREN.UIManager.CloseWindow("PamperKtvGiftWindow");

        LeaveRoom();
    }

    private void LeaveRoom()
    {
        _h.Click(Waiting + "TopLeft/Return");
        _h.Until(() => _h.Windows.Contains("SingHallWindow") && Room.CurrentRoom == null);
        _h.Click("NormalUI/SingHallWindow/Mask/TL/Back");
        _h.Until(() => _h.Windows.Contains("CommunityWindow"));
    }

    [Fact]
    public void LeavingAKtvRoomAfterAGuestsSongLeavesNoWindowOverTheHall()
    {
        _h.CreateRoom("KTV", "Guests");
        // Another player enters and sings; its song's result shows, and the master takes the first seat again.
        SocialTests.Peer guest = new SocialTests.Peer(_h.Port, "ktvguest", _h);
        guest.Send(new BELROREN.CS_PacketRoomEtnerReq { id1 = BELROREN.PacketID.ROOM_PROTOCOL, id2 = BELROREN.PacketID2.ROOM_ENTER, roomno = Room.CurrentRoom.RoomInfo.roomno });
        _h.Until(() => Room.CurrentRoom.Players.Count > 1);
        guest.Send(new BELROREN.CS_PacketRoomSelectSongReq { id1 = BELROREN.PacketID.ROOM_PROTOCOL, id2 = BELROREN.PacketID2.ROOM_SELECT_SONG, song = 20004 });
        _h.Until(() => _h.Windows.Contains("SingGameWindow"));
        guest.Send(new BELROREN.CS_PacketGameEndReq { id1 = BELROREN.PacketID.ROOM_PROTOCOL, id2 = BELROREN.PacketID2.ROOM_GAMEEND, score = 100 });
        _h.Until(() => _h.Windows.Contains("DanceResultWindow") && !_h.Windows.Contains("SingGameWindow"));
        _h.Click("NormalUI/DanceResultWindow/Buttons/ButtonOK");
        _h.Until(() => !_h.Windows.Contains("DanceResultWindow"));

        // The song picker open, the master leaves: neither it, the room's chat bubbles nor a window of the result stay over the hall.
        _h.Click(Waiting + "BottomRight/Normal/SelectSong");
        _h.Until(() => _h.Windows.Contains("SingSelectSongWindow"));
        _h.Click(Waiting + "TopLeft/Return");
        _h.Until(() => _h.Windows.Contains("SingHallWindow") && Room.CurrentRoom == null);
        Assert.DoesNotContain("SingSelectSongWindow", _h.Windows);
        Assert.DoesNotContain("WaitingRoomChatBubble", _h.Windows);
        Assert.DoesNotContain("PamperKtvGiftWindow", _h.Windows);
        _h.Click("NormalUI/SingHallWindow/Mask/TL/Back");
        _h.Until(() => _h.Windows.Contains("CommunityWindow"));
    }

    [Fact]
    public void OneTapOnASingingRoomOfTheHallsListEntersIt()
    {
        // Another player's KTV room, where a song is being sung.
        RoomTests.Player singer = new RoomTests.Player(_h.Port, "ktvhost");
        singer.Send(new BELROREN.CS_PacketRoomCreateReq { id1 = BELROREN.PacketID.ROOM_PROTOCOL, id2 = BELROREN.PacketID2.ROOM_CREATE, roomname = "Busy", roomkind = BELROREN.ROOMKIND.ROOMKIND_KTV, gamemode = BELROREN.GAMEMODE.SINGLE_GAMEMODE_KSONG, stage = 4 });
        int roomno = singer.Expect<BELROREN.CS_PacketRoomEnterRes>(BELROREN.PacketID2.ROOM_ENTER).roominfo.roomno;
        singer.Send(new BELROREN.CS_PacketRoomSelectSongReq { id1 = BELROREN.PacketID.ROOM_PROTOCOL, id2 = BELROREN.PacketID2.ROOM_SELECT_SONG, song = 20004 });
        singer.Expect<BELROREN.CS_PacketGameStartRes>(BELROREN.PacketID2.ROOM_GAME_START);

        _h.Click("SingHall");
        _h.Until(() => _h.Windows.Contains("SingHallWindow"));
        string row = "NormalUI/SingHallWindow/Mask/BR/Scroll View/Grid/room_9_" + roomno.ToString("00");
        _h.Until(() => PlayerInput.Lookup(row) != null);
        // The song's files are there (SongDownTip hides itself and enters from its next update).
        _h.Click(row);
        _h.Until(() => _h.Windows.Contains("SingWattingWindow"), 10f);
        Assert.Equal(roomno, Room.CurrentRoom.RoomInfo.roomno);
        LeaveRoom();
    }

    // Another player's KTV room, entered from the sing hall's list; its master sits on the first seat.
    private RoomTests.Player HostsRoom(string host)
    {
        RoomTests.Player master = new RoomTests.Player(_h.Port, host);
        master.Send(new BELROREN.CS_PacketRoomCreateReq { id1 = BELROREN.PacketID.ROOM_PROTOCOL, id2 = BELROREN.PacketID2.ROOM_CREATE, roomname = "Seats", roomkind = BELROREN.ROOMKIND.ROOMKIND_KTV, gamemode = BELROREN.GAMEMODE.SINGLE_GAMEMODE_KSONG, stage = 4 });
        int roomno = master.Expect<BELROREN.CS_PacketRoomEnterRes>(BELROREN.PacketID2.ROOM_ENTER).roominfo.roomno;
        _h.Click("SingHall");
        _h.Until(() => _h.Windows.Contains("SingHallWindow"));
        string row = "NormalUI/SingHallWindow/Mask/BR/Scroll View/Grid/room_9_" + roomno.ToString("00");
        _h.Until(() => PlayerInput.Lookup(row) != null);
        _h.Click(row);
        _h.Until(() => _h.Windows.Contains("SingWattingWindow") && Room.CurrentRoom != null && Room.CurrentRoom.IDSlot(RoleManager.Instance.UID) >= 0);
        return master;
    }

    [Fact]
    public void ASeatTakenInAKtvRoomShowsItsPlayerThereToEveryone()
    {
        RoomTests.Player master = HostsRoom("seatmaster");
        Room room = Room.CurrentRoom;
        int self = room.IDSlot(RoleManager.Instance.UID);
        Assert.Null(room.GetRole(RoleManager.Instance.UID));

        _h.Click("Scene/Seats/3");
        BELROREN.CS_PacketRoomSetPosRes seen = master.Expect<BELROREN.CS_PacketRoomSetPosRes>(BELROREN.PacketID2.ROOM_SET_POS);
        Assert.Equal(self, seen.slot);
        Assert.Equal(3, (int)seen.pos);
        _h.Until(() => room.RoomInfo.ktvpos[3] == self);
        Assert.NotNull(room.GetRole(RoleManager.Instance.UID));
        Assert.Equal(new[] { 0, 255, 255, self }, room.RoomInfo.ktvpos);
        LeaveRoom();
    }

    [Fact]
    public void ASeatHeldByAnotherStaysItsHoldersAndAMoveFreesTheSeatLeft()
    {
        RoomTests.Player master = HostsRoom("seatmaster2");
        Room room = Room.CurrentRoom;
        int self = room.IDSlot(RoleManager.Instance.UID);
        // Another guest takes seat 3 first; the player's tap on it is refused, the seat stays the guest's.
        RoomTests.Player guest = new RoomTests.Player(_h.Port, "seatguest2");
        guest.Send(new BELROREN.CS_PacketRoomEtnerReq { id1 = BELROREN.PacketID.ROOM_PROTOCOL, id2 = BELROREN.PacketID2.ROOM_ENTER, roomno = room.RoomInfo.roomno });
        guest.Send(new BELROREN.CS_PacketRoomSetPosReq { id1 = BELROREN.PacketID.ROOM_PROTOCOL, id2 = BELROREN.PacketID2.ROOM_SET_POS, pos = (BELROREN.EPOS)3 });
        _h.Until(() => room.RoomInfo.ktvpos[3] != 255);
        int other = room.RoomInfo.ktvpos[3];
        Assert.Equal(other, master.Expect<BELROREN.CS_PacketRoomSetPosRes>(BELROREN.PacketID2.ROOM_SET_POS).slot);
        _h.Click("Scene/Seats/3");
        _h.Wait(1.1f);

        // The player sits on seat 2, then moves to seat 1: the seat left is free again for everyone.
        _h.Click("Scene/Seats/2");
        _h.Until(() => room.RoomInfo.ktvpos[2] == self);
        _h.Wait(1.1f);
        _h.Click("Scene/Seats/1");
        _h.Until(() => room.RoomInfo.ktvpos[1] == self);
        // The master was told of no seat for the refused tap: the player's seat 2, then its leaving it for seat 1.
        foreach (int pos in new[] { 2, 0, 1 })
        {
            BELROREN.CS_PacketRoomSetPosRes seen = master.Expect<BELROREN.CS_PacketRoomSetPosRes>(BELROREN.PacketID2.ROOM_SET_POS);
            Assert.Equal(self, seen.slot);
            Assert.Equal(pos, (int)seen.pos);
        }
        Assert.Equal(new[] { 0, self, 255, other }, room.RoomInfo.ktvpos);
        Assert.Equal(new[] { 0, self, 255, other }, GameServer.Rooms.All[room.RoomInfo.roomno].Info.ktvpos);
        LeaveRoom();
    }

    [Fact]
    public void AListenersLikeAndDislikeCountOnTheSingersWindow()
    {
        _h.CreateRoom("KTV", "Cheers");
        Choose();
        // Another player enters the room while the song is sung, and likes it twice and dislikes it once.
        SocialTests.Peer listener = new SocialTests.Peer(_h.Port, "listener", _h);
        listener.Send(new BELROREN.CS_PacketRoomEtnerReq { id1 = BELROREN.PacketID.ROOM_PROTOCOL, id2 = BELROREN.PacketID2.ROOM_ENTER, roomno = Room.CurrentRoom.RoomInfo.roomno });
        _h.Until(() => Room.CurrentRoom.Players.Count > 1);
        listener.Send(new BELROREN.CS_PacketRoomPraiseReq { id1 = BELROREN.PacketID.ROOM_PROTOCOL, id2 = BELROREN.PacketID2.ROOM_PRAISE });
        listener.Send(new BELROREN.CS_PacketRoomPraiseReq { id1 = BELROREN.PacketID.ROOM_PROTOCOL, id2 = BELROREN.PacketID2.ROOM_PRAISE });
        listener.Send(new BELROREN.CS_PacketRoomNegativeReq { id1 = BELROREN.PacketID.ROOM_PROTOCOL, id2 = BELROREN.PacketID2.ROOM_NEGATIVE });
        UILabel likes = At<UILabel>("NormalUI/SingGameWindow/Container/Top/Like/LikeNum");
        UILabel dislikes = At<UILabel>("NormalUI/SingGameWindow/Container/Top/DisLike/LikeNum");
        _h.Until(() => likes.text == "2" && dislikes.text == "1");
        Stop();
        LeaveRoom();
    }

    [Fact]
    public void ASungSongIsSavedFromItsResultIntoTheMuseumAndItsShareOpens()
    {
        _h.CreateRoom("KTV", "Keepsake");
        Choose();
        _h.Until(() => _h.Windows.Contains("DanceResultWindow"), 60f);
        GameRecorder recorder = GameRecordManager.Instance.CurRecorder;
        string file = System.IO.Path.Combine(Singleton<DirContainer>.Instance.museum, recorder.roomInfo.date + "_" + recorder.roomInfo.self + ".replay");
        _h.Click("NormalUI/DanceResultWindow/Buttons/ButtonSave");
        // Saved where the museum lists its files (as this song's KTV record), and the player is told.
        BELROREN.RoomInfoRecord saved = GameRecordManager.Instance.GetRoomInfo(file);
        Assert.Equal(20004, saved.roominfo.musicid);
        Assert.Equal(BELROREN.GAMEMODE.SINGLE_GAMEMODE_KSONG, saved.roominfo.gamemode);
        Assert.Contains("MessageBoxWindow", _h.Windows);
        BELROREN.UIManager.CloseWindow("MessageBoxWindow");
        // Its share shows the player's invite card to be pictured and shared.
        _h.Click("NormalUI/DanceResultWindow/Buttons/ButtonShare");
        Assert.Contains("InviteNaiveBoyWindow", _h.Windows);
        BELROREN.UIManager.CloseWindow("InviteNaiveBoyWindow", true);
        _h.Click("NormalUI/DanceResultWindow/Buttons/ButtonOK");
        BELROREN.UIManager.CloseWindow("DanceResultWindow", true);
        LeaveRoom();
    }

    [Fact]
    public void TheMusicBoxPlaysTheNextTrackAndShowsItsName()
    {
        _h.Click("DanceHall");
        _h.Until(() => _h.Windows.Contains("DanceHallWindow"));
        _h.Click("NormalUI/DanceHallWindow/Mask/BR/Bottom/CreateRoom");
        _h.Until(() => _h.Windows.Contains("CreateDanceRoomWindow"));
        _h.Type("NormalUI/CreateDanceRoomWindow/Roomname", "Tunes");
        _h.Click("NormalUI/CreateDanceRoomWindow/Ensure");
        // The waiting room shows TopUI's music box.
        _h.Until(() => _h.Windows.Contains("DanceWaitingWindow") && MusicBox.Instance != null && MusicBox.Instance.gameObject.activeInHierarchy);
        MusicBox box = MusicBox.Instance;
        List<string> names = SoundController.Instance.mBgNames;
        string now = SoundController.Instance.CurrBgMusicID;
        string next = names[(names.IndexOf(now) + 1) % names.Count];

        // (A blank track ends at once and the box goes on to the next a second later: each tap's track is shown at the tap.)
        _h.Click("TopUI/MusicBox/Box/nextButton");
        Assert.Equal(next, box.nameLabel.text);
        Assert.Equal(next, SoundController.Instance.CurrBgMusicID);
        _h.Click("TopUI/MusicBox/Box/prevButton");
        Assert.Equal(now, box.nameLabel.text);
        // Paused, the box offers to play.
        _h.Click("TopUI/MusicBox/Box/pauseButton");
        Assert.True(box.playButton.gameObject.activeSelf);
        Assert.False(box.pauseButton.gameObject.activeSelf);
        _h.Click("TopUI/MusicBox/Box/playButton");
        Assert.True(box.pauseButton.gameObject.activeSelf);

        _h.Click("NormalUI/DanceWaitingWindow/Container/TopLeft/Return");
        _h.Until(() => _h.Windows.Contains("DanceHallWindow"));
        _h.Click("NormalUI/DanceHallWindow/Mask/TL/Back");
        _h.Until(() => _h.Windows.Contains("CommunityWindow"));
    }

    [Fact]
    public void MixerSettingSurvivesReopen()
    {
        // The sing game window's Mixer button opens it by name.
        BELROREN.UIManager.OpenWindow("SingMixerWindow");
        _h.Until(() => _h.Windows.Contains("SingMixerWindow"));
        _h.Click("NormalUI/SingMixerWindow/Toggle_2");
        At<UISlider>("NormalUI/SingMixerWindow/SliderBackground").value = 0.4f;
        // The surround switch flips what was kept before (the settings outlive the game).
        bool surround = !On();
        _h.Click("NormalUI/SingMixerWindow/Switch");
        _h.Click("NormalUI/SingMixerWindow/ButtonClose");
        _h.Until(() => !_h.Windows.Contains("SingMixerWindow"));
        // Applied: the music's volume and its surround on the mixer.
        Assert.Equal(0.4f, SoundController.Instance.MusicAudioAccompany.volume);
        float send;
        Assert.True(MusicManager.Mixer.GetFloat("music_surround_send", out send));
        Assert.Equal(surround ? 0f : -80f, send);

        BELROREN.UIManager.OpenWindow("SingMixerWindow");
        _h.Until(() => _h.Windows.Contains("SingMixerWindow"));
        Assert.True(At<UIToggle>("NormalUI/SingMixerWindow/Toggle_2").value);
        Assert.False(At<UIToggle>("NormalUI/SingMixerWindow/Toggle_0").value);
        Assert.Equal(0.4f, At<UISlider>("NormalUI/SingMixerWindow/SliderBackground").value);
        Assert.Equal(surround, On());
        _h.Click("NormalUI/SingMixerWindow/ButtonClose");
        _h.Until(() => !_h.Windows.Contains("SingMixerWindow"));
    }

    [Fact]
    public void LyricLinesAreTimedAndCountTheirWords()
    {
        Lyric lyric = Lyric.Parse("[00:12.50][Light] [the] [way]\n[00:20]天空\nno time here\n[00:25.00](breath)\n[01:02.5][Pa-per] moon");
        // A line with nothing left to sing is skipped with its time; a line without a time is no line.
        Assert.Equal(3, lyric.Line);
        Assert.Equal("Light the way", lyric[0]);
        Assert.Equal("天空", lyric[1]);
        Assert.Equal("Paper moon", lyric[2]);
        // Bracketed words count one each, '-' splits a bracket, other characters but spaces count one each.
        Assert.Equal(new[] { 3, 2, 6 }, lyric.WordLength);
        Assert.Equal(new[] { 0, 3, 5 }, lyric.StartIndex);
        Assert.Equal(11, lyric.WordsCount);
        // "mm:ss" is read as seconds: the line shown at a time is the last one begun by then.
        Assert.Equal(0, lyric.CheckCurrentLyric(19.9f));
        Assert.Equal(1, lyric.CheckCurrentLyric(62.4f));
        Assert.Equal(-1, lyric.CheckCurrentLyric(5f));
        Assert.True(lyric.BeforeFirst(12f));
    }

    [Fact]
    public void ShippedSongHasANoteForEachWord()
    {
        string dir = Path.Combine(PlayerLoop.DataRoot, "Optional", "SingSongs");
        BmsData chart = BmsData.Parse(File.ReadAllText(Path.Combine(dir, "20004.txt")));
        Lyric lyric = Lyric.Parse(File.ReadAllText(Path.Combine(dir, "20004-lrc.txt")));
        Assert.Equal(chart.Notes.Length, lyric.WordsCount);
        // Each line's first note falls at the line's time.
        for (int i = 0; i < lyric.Line; i++)
        {
            Assert.Equal(4f * (i + 1), chart.Notes[lyric.StartIndex[i]].Time, 3);
        }
    }

    private static SingNote Note(int level, float time, float seconds, float cell)
    {
        GameObject go = new GameObject("note");
        SingNote note = go.AddComponent<SingNote>();
        note._background = go.AddComponent<UISprite>();
        note._fillAll = note._fillLeft = note._fillCenter = note._fillRight = new GameObject("fill", typeof(UISprite));
        note.SetNote(new BmsNote { Level = level, Time = time, FDuration = seconds }, cell, 20);
        return note;
    }

    // The channel SingController makes of a microphone's volume (0..300 over 5 channels).
    private static float Voice(float amplitude)
    {
        float[] samples = new float[2940];
        for (int i = 0; i < samples.Length; i++) samples[i] = (i & 1) == 0 ? amplitude : -amplitude;
        float volume = 0;
        MicRecord.GetClipData(samples, 0, samples.Length, new byte[samples.Length * 2], 0, ref volume);
        return Mathf.Clamp(volume, 0f, 300f) / 300f * 5f;
    }

    [Fact]
    public void APitchCloseToTheNoteFillsMoreOfIt()
    {
        // A note of level 1 sits on channel 2: 0.1 sings channel 2.205, 0.2 channel 4.41.
        SingNote close = Note(1, 1f, 0.5f, 0.125f), far = Note(1, 1f, 0.5f, 0.125f);
        for (float t = 0.9f; t < 1.7f; t += 1f / 30f)
        {
            close.UpdateNote(t, Voice(0.1f));
            far.UpdateNote(t, Voice(0.2f));
        }
        Assert.Equal(4, close.AllNoteNum);
        Assert.Equal(4, close.HitNoteNum);
        Assert.Equal(0, far.HitNoteNum);
    }

    [Fact]
    public void APitchWithinEightTenthsOfAChannelHits()
    {
        Assert.False(Note(1, 1f, 0.5f, 0.125f).UpdateNote(0.9f, 2f));   // before its window: not over
        Assert.True(Note(1, 1f, 0.1f, 0.125f).UpdateNote(1f, 2.8f));   // a one-cell note ends at its hit
        SingNote edge = Note(1, 1f, 0.1f, 0.125f);
        Assert.False(edge.UpdateNote(1f, 2.81f));
        Assert.Equal(0, edge.HitNoteNum);
        Assert.True(edge.UpdateNote(1.2f, 2f));                          // past its window: over, unhit
        Assert.Equal(0, edge.HitNoteNum);
    }
}
