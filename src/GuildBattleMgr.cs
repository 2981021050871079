/*
 * Client-side manager for guild battles: it finds the current phase of the weekly schedule from
 * server time and configured minute offsets, and ranks song entries. It also lets a live dance
 * game run next to recorded replays of other players. Loaded replays sit in parallel lists by
 * index: their first player is swapped into slot lists, their scores and actions are fed in by
 * time, and their results are merged with self and sorted, with ties broken by battle time. After
 * a battle the current recording is saved, 7z-compressed and uploaded, while timers poll until the
 * server answers or a timeout fires. Responses for upload, replay download and rank info arrive
 * through handlers registered in the constructor.
 */
using System;
using System.IO;
using System.Collections.Generic;
using UnityEngine;
using BELROREN;
using ProtoBuf;
using XLua;


public class GuildBattleMgr : Singleton<GuildBattleMgr> {

    [Hotfix]
    public GuildBattleMgr() {
        _roomInfos = new List<RoomInfoRecord>();
        _gameRecorders = new List<DanceRecorder>();
        _deluserinfos = new List<PacketSlotUserInfo>();
        _battletime = new List<float>();
        _maxwaitupfiletime = 20;
        // Handlers are registered once, when the singleton is built, so the response methods below
        // only run after this constructor.
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_BATTLE_UPLOADFILE, onBattleUpLoadFileRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_BATTLE_REPLAY, onBattleFileDownRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_BATTLE_RANK_INFO, onBattleRankInfoRes);
    }

    /// <summary>
    /// Result of GetNextBattlePlan: the current phase, when that phase ends, and the start and end
    /// of the battle window of the schedule slot it belongs to.
    /// </summary>
    public class BattlePlan {
        public BattleStep step;
        public DateTime stependtime;
        public DateTime battlebegin;
        public DateTime battleend;
    }

    /// <summary>
    /// One schedule slot read from global config. Each tick value is minutes measured from Monday
    /// 00:00 local time, except signtick and battick, which are durations in minutes.
    /// </summary>
    class cfgTime {
        public int signbegintick;
        public int signtick;
        public int batbegintick;
        public int battick;
        public int reviewtick;
    }

    [Hotfix]
    public BattlePlan GetNextBattlePlan() {
        BattlePlan info = new BattlePlan();
        DateTime starttime = GetCurDateTime();
        // refday is moved back to Monday midnight of the current week: (DayOfWeek + 6) % 7 maps
        // Monday to 0 and Sunday to 6.
        DateTime refday = new DateTime(starttime.Year, starttime.Month, starttime.Day, 0, 0, 0, DateTimeKind.Local);
        refday = refday.AddDays(-1 * ((((int)starttime.DayOfWeek) + 6) % 7));
        // Example: Wednesday 14:00 gives 2 * 1440 + 840 = 3720 minutes.
        double deltatime = (starttime - refday).TotalMinutes;
        List<cfgTime> cfglist = new List<cfgTime>();
        {
            cfgTime cfg = new cfgTime();
            cfg.signbegintick = Helper.GetGlobalConfig("FAMILY_REGISTRATION_START1");
            cfg.signtick = Helper.GetGlobalConfig("FAMILY_REGISTRATION_DURATION1");
            cfg.batbegintick = Helper.GetGlobalConfig("FAMILY_MATCH_START1");
            cfg.battick = Helper.GetGlobalConfig("FAMILY_MATCH_DURATION1");
            cfg.reviewtick = Helper.GetGlobalConfig("FAMILY_MATCH_SCORE_CLOSE1");
            cfglist.Add(cfg);
        }
        {
            cfgTime cfg = new cfgTime();
            cfg.signbegintick = Helper.GetGlobalConfig("FAMILY_REGISTRATION_START2");
            cfg.signtick = Helper.GetGlobalConfig("FAMILY_REGISTRATION_DURATION2");
            cfg.batbegintick = Helper.GetGlobalConfig("FAMILY_MATCH_START2");
            cfg.battick = Helper.GetGlobalConfig("FAMILY_MATCH_DURATION2");
            cfg.reviewtick = Helper.GetGlobalConfig("FAMILY_MATCH_SCORE_CLOSE2");
            cfglist.Add(cfg);
        }
        // Slots are ordered by registration start, so the loop below can stop at the first slot
        // whose review end is still ahead.
        cfglist.Sort((i,j) => {return i.signbegintick >= j.signbegintick?1:-1;});
        int cursig = -1;
        for (int i = 0; i < cfglist.Count; i++)
        {
            // cursig ends on the last slot whose review end has passed, or stays -1 if none has,
            // so cursig + 1 is the slot that is current or next.
            if (deltatime >= cfglist[i].reviewtick)
            {
                cursig = i;
            }
            else
            {
                break;
            }
        }
        if (cursig + 1 < cfglist.Count)
        {
            cursig++;
            cfgTime curcfg = cfglist[cursig];
            // Phases are checked in time order: before signup, signup window, gap before battle,
            // battle window, then review until reviewtick.
            if (deltatime < curcfg.signbegintick)
            {
                info.step = BattleStep.Prepare;
                info.stependtime = refday.AddMinutes(curcfg.signbegintick);
            }
            else if (deltatime < curcfg.signbegintick + curcfg.signtick)
            {
                info.step = BattleStep.Signup;
                info.stependtime = refday.AddMinutes(curcfg.signbegintick).AddMinutes(curcfg.signtick);
            }
            else if (deltatime < curcfg.batbegintick)
            {
                info.step = BattleStep.Sleep;
                info.stependtime = refday.AddMinutes(curcfg.batbegintick);
            }
            else if (deltatime < curcfg.battick + curcfg.batbegintick)
            {
                info.step = BattleStep.Battle;
                info.stependtime = refday.AddMinutes(curcfg.batbegintick).AddMinutes(curcfg.battick);
            }
            else
            {
                info.step = BattleStep.BattleReview;
                info.stependtime = refday.AddMinutes(curcfg.reviewtick);
            }

            info.battlebegin = refday.AddMinutes(curcfg.batbegintick);
            info.battleend = info.battlebegin.AddMinutes(curcfg.battick);
        }
        else
        {
            info.step = BattleStep.Prepare;
            // Every slot this week is over, so the plan points at the first slot of next week:
            // 10080 is 7 * 24 * 60 minutes.
            info.stependtime = refday.AddMinutes(10080 + cfglist[0].signbegintick);
            info.battlebegin = refday.AddMinutes(10080 + cfglist[0].batbegintick);
            info.battleend = info.battlebegin.AddMinutes(cfglist[0].battick);
        }
        return info;
    }

    public enum BattleStep
    {
        Prepare,
        Signup,
        Sleep,
        Battle,
        BattleReview,
        None
    };


    [Hotfix]
    public DateTime GetCurDateTime() {
        // ServerTime is taken as seconds since the Unix epoch in UTC and converted to the device's
        // local time zone, which is the zone GetNextBattlePlan uses for its Monday reference.
        uint t = Singleton<Client>.Instance.ServerTime;

        DateTime dtUtc;
        DateTime dtUnix = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        dtUtc = dtUnix.AddSeconds(t);
        DateTime time = dtUtc.ToLocalTime();
        Debugger.Log(time.ToString());
        return time;
    }

    [Hotfix]
    public int GetBattleRankScore(int rank) {
        if (rank == 1) {
            return Helper.GetGlobalConfig("FAMILY_MATCH_SONG_SCORES1");
        }
        if (rank == 2) {
            return Helper.GetGlobalConfig("FAMILY_MATCH_SONG_SCORES2");
        }
        if (rank == 3) {
            return Helper.GetGlobalConfig("FAMILY_MATCH_SONG_SCORES3");
        }
        if (rank == 4) {
            return Helper.GetGlobalConfig("FAMILY_MATCH_SONG_SCORES4");
        }
        if (rank == 5) {
            return Helper.GetGlobalConfig("FAMILY_MATCH_SONG_SCORES5");
        }
        return 0;
    }

    [Hotfix]
    public List<GuildBattleUserSongInfo> GetSortUserSongInfo(List<GuildBattleUserSongInfo> indata, int songid) {
        List<GuildBattleUserSongInfo> turn = new List<GuildBattleUserSongInfo>();
        foreach (GuildBattleUserSongInfo v in indata) {
            if (!v.iscomplete) {
                v.score = 0;
            }
            if (v.id == songid) {
                int index = -1;
                index = turn.FindIndex(a=>a.usersn == v.usersn);
                if (index != -1) {
                    // An existing entry is replaced only by a complete one with a higher score, or
                    // with an equal score and a sec no greater. Example: the existing entry has
                    // 900 at sec 50; a new 900 at sec 40 replaces it, and a new 900 at sec 60 does
                    // not.
                    if (!v.iscomplete) {
                        continue;
                    }
                    if (turn[index].score > v.score) {
                        continue;                    
                    }
                    if (turn[index].score == v.score && turn[index].sec < v.sec) {
                        continue;
                    }
                    turn.RemoveAt(index);
                }
                turn.Add(v);
            }
        }

        turn.Sort((a, b) => {
            // Two complete entries order by score descending, then by sec ascending. In any other
            // pair the complete entry comes first.
            if (a.iscomplete && b.iscomplete)
            {
                if (a.score > b.score)
                {
                    return -1;
                }
                else if (a.score < b.score)
                {
                    return 1;
                }
                else
                {
                    if (a.sec < b.sec)
                    {
                        return -1;
                    }
                    else if (a.sec > b.sec)
                    {
                        return 1;
                    }
                    else
                    {
                        return 0;
                    }
                }
            }
            else
            {
                if (a.iscomplete && b.iscomplete)
                {
                    if (a.sec < b.sec)
                    {
                        return -1;
                    }
                    else if (a.sec > b.sec)
                    {
                        return 1;
                    }
                }
                if (a.iscomplete)
                {
                    return -1;
                }
                else
                {
                    return 1;
                }
            }
        });
        return turn;
    }
        
    [Hotfix]
    public void SendSignInfoReq() {
        CS_PacketBattleSignInfoReq packet = new CS_PacketBattleSignInfoReq();
        packet.id1 = PacketID.GUILD_PROTOCOL;
        packet.id2 = PacketID2.GUILD_BATTLE_SIGNINFO;
        Singleton<Client>.Instance._tcpClient.Channel.Send(packet);
    }

    [Hotfix]
    public void SendSongInfoReq() {
        CS_PacketBattleSongInfoReq packet = new CS_PacketBattleSongInfoReq();
        packet.id1 = PacketID.GUILD_PROTOCOL;
        packet.id2 = PacketID2.GUILD_BATTLE_SONGINFO;
        Singleton<Client>.Instance._tcpClient.Channel.Send(packet);
    }


    [Hotfix]
    public void LoadTmpData() {
        Clear();
        _battletime.Add(1.0f);
        _battletime.Add(2.0f);
        _battletime.Add(3.0f);
        LoadRec(Singleton<DirContainer>.Instance.museum + "/2.replay");
        LoadRec(Singleton<DirContainer>.Instance.museum + "/10.replay");
        LoadRec(Singleton<DirContainer>.Instance.museum + "/20.replay");
    }

    [Hotfix]
    public void Clear() {
        _roomInfos.Clear();
        _gameRecorders.Clear();
        _deluserinfos.Clear();
        _notesslot = 0;
        _battletime.Clear();
        UpRecordFinish = false;
    }

    [Hotfix]
    public void OpenSofaDlg() {
        // The flag makes onBattleRankInfoRes open the sofa window only for a request sent from
        // here.
        _opensofadlgtag = true;
        CS_PacketBattleRankInfoReq packet = new CS_PacketBattleRankInfoReq();
        packet.id1 = PacketID.GUILD_PROTOCOL;
        packet.id2 = PacketID2.GUILD_BATTLE_RANK_INFO;
        Singleton<Client>.Instance._tcpClient.Channel.Send(packet);
    }

    /// <summary>
    /// _roomInfos and _gameRecorders are parallel: index i of each comes from the same replay file,
    /// and many methods read _roomInfos[i].players[0] as that replay's player.
    /// </summary>
    List<RoomInfoRecord> _roomInfos;
    public List<DanceRecorder> _gameRecorders;
    /// <summary>
    /// Players displaced from slot lists by AddHisRoleData, kept so DelHisRoleData can put them
    /// back.
    /// </summary>
    List<PacketSlotUserInfo> _deluserinfos;
    public List<float> _battletime;
    /// <summary>
    /// Index into each recorder's playerScores; it goes up by one on each GetHisUserScore call.
    /// </summary>
    int _notesslot;

    [Hotfix]
    RoomInfoRecord GetRoomInfo(Stream stream) {
        byte[] buffer = new byte[sizeof(Int32)];
        stream.Read(buffer, 0, sizeof(Int32));
        Int32 crc = BitConverter.ToInt32(buffer, 0);
        buffer = new byte[sizeof(Int32)];
        stream.Read(buffer, 0, sizeof(Int32));
        Int32 len = BitConverter.ToInt32(buffer, 0);
        if (len < 0 || len > stream.Length - stream.Position) {
            throw new InvalidDataException("replay version length out of range: " + len);
        }
        buffer = new byte[len];
        stream.Read(buffer, 0, len);
        string version = BitConverter.ToString(buffer, 0);
        byte[] csdata = new byte[sizeof(Int32)];
        stream.Read(csdata, 0, sizeof(Int32));
        Int32 cslen = BitConverter.ToInt32(csdata, 0);
        if (cslen < 0 || cslen > stream.Length - stream.Position) {
            throw new InvalidDataException("replay room info length out of range: " + cslen);
        }
        csdata = new byte[cslen];
        stream.Read(csdata, 0, cslen);
        MemoryStream csms = new MemoryStream(csdata);
        RoomInfoRecord roomInfo = Serializer.Deserialize<RoomInfoRecord>(csms);
        return roomInfo;
    }

    [Hotfix]
    public bool LoadRec(string file) {
        try
        {
            MemoryStream stream = new MemoryStream(File.ReadAllBytes(file));
            RoomInfoRecord roomInfo = GetRoomInfo(stream);
            GameRecorder recorder = null;
            // Only the last two digits of the game mode pick the recorder type. An unknown mode
            // leaves recorder null and the method returns false.
            switch ((int)roomInfo.roominfo.gamemode % 100)
            {
                case (int)GameMode.Classic:
                    recorder = new ClassicsDanceRecoder();
                    break;
                case (int)GameMode.Music:
                    recorder = new MusicDanceRecorder();
                    break;
                case (int)GameMode.DanceShow:
                    recorder = new TaiguDanceRecorder();
                    break;
                case (int)GameMode.Elimination:
                    recorder = new BubbleDanceRecorder();
                    break;
                default:
                    Debugger.LogError("TODO:");
                    break;
            }
            if (recorder == null) {
                return false;
            }
            // The stream is rewound because recorder.Load reads the whole file, header included,
            // not just the part after GetRoomInfo.
            stream.Position = 0;
            recorder.Load(stream);
            stream.Flush();
            stream.Close();
            _roomInfos.Add(roomInfo);
            DanceRecorder dancerecord = recorder as DanceRecorder;
            _gameRecorders.Add(dancerecord);
            roomInfo.players[0].ismaster = false;
            roomInfo.players[0].ready = true;
            // Result slots are 1-based for replays, with 0 left for self: the first replay loaded
            // gets slot 1, the second slot 2.
            dancerecord.baseInfo.results[0].slot = _roomInfos.Count;
        } catch (Exception err) {
            // Any read or parse exception is logged and reported as false, not thrown to the
            // caller.
            Debugger.LogError(err);
            return false;
        }
        return true;
    }

    [Hotfix]
    public void AddHisRoleData(List<PacketSlotUserInfo> list) {
        _deluserinfos.Clear();
        for (int i = 0; i < _roomInfos.Count; i++) {
            _deluserinfos.Add(list[i + 1]);
            list[i + 1] = _roomInfos[i].players[0];
        }
    }

    [Hotfix]
    public void DelHisRoleData(List<PacketSlotUserInfo> list) {
        // Restores only the entries saved by the last AddHisRoleData call, at the same indexes.
        for (int i = 0; i < _deluserinfos.Count; i++) {
            list[i + 1] = _deluserinfos[i];
        }
    } 

    [Hotfix]
    public void GetHisUserScore(DanceGame game) {
        for (int i = 0; i < _gameRecorders.Count; i++) {
            if (_notesslot < _gameRecorders[i].baseInfo.playerScores.Count)
            {
                DanceIntIntRecords scorerecord = _gameRecorders[i].baseInfo.playerScores[_notesslot];
                foreach (var v in scorerecord.scores) {
                    if (v.id == _roomInfos[i].players[0].baseinfo.usersn) {
                        game.GetScore(v.id, v.value, false);
                    }
                }
            }
            else
            {
                Debugger.LogError("noteslot too big:" + _notesslot);
            }
        }
        _notesslot++;
    }

    [Hotfix]
    public DanceIntIntIntRecords GetDanceIntIntIntRecords(float time) {
        // Merges the actions recorded at this time across all replays, keeping only each replay's
        // own player. The result is null when no recorder has data for the time.
        DanceIntIntIntRecords outdata = null;
        for (int i = 0; i < _gameRecorders.Count; i++) {
            DanceIntIntIntRecords indata = _gameRecorders[i].GetPlayerActions(time);
            if (indata != null) {
                if (outdata == null) {
                    outdata = new DanceIntIntIntRecords();
                }
                outdata.time = time;
                foreach (var v in indata.actions) {
                    if (v.id == _roomInfos[i].players[0].baseinfo.usersn) {
                        outdata.actions.Add(v);
                    }
                }
            }
        }
        return outdata;
    }

    [Hotfix]
    public DanceIntIntRecords GetDanceIntIntRecords(float time) {
        // Same merge as GetDanceIntIntIntRecords, but for recorded scores at the given time.
        DanceIntIntRecords outdata = null;
        for (int i = 0; i < _gameRecorders.Count; i++) {
            DanceIntIntRecords indata = _gameRecorders[i].GetPlayerScore(time);
            if (indata != null) {
                if (outdata == null) {
                    outdata = new DanceIntIntRecords();
                }
                outdata.time = time;
                foreach (var v in indata.scores) {
                    if (v.id == _roomInfos[i].players[0].baseinfo.usersn) {
                        outdata.scores.Add(v);
                    }
                }
            }
        }
        return outdata;
    }

    [Hotfix]
    float GetBattaleTime(int sn) {
        if (Singleton<GameRecordManager>.Instance.IsReplay) {
            List<int> battletime = Singleton<GameRecordManager>.Instance.CurRecorder.roomInfo.battletime;
            for (int i = 0; i < Singleton<GameRecordManager>.Instance.CurRecorder.roomInfo.players.Count; i++) {
                if (sn == Singleton<GameRecordManager>.Instance.CurRecorder.roomInfo.players[i].baseinfo.usersn) {
                    if (i < battletime.Count) {
                        return battletime[i];
                    }
                    return i;
                }
            }
        } else {
            if (sn == RoleManager.Instance.SelfData.ID) {
                return float.MaxValue;
            }
            for (int i = 0; i < _roomInfos.Count; i++) {
                if (sn == _roomInfos[i].players[0].baseinfo.usersn) {
                    if (i < _battletime.Count) {
                        return _battletime[i];
                    }
                    return i;
                }
            }
        }
        return sn;
    }

    [Hotfix]
    public int SortScoreRankFun(int sn1, int score1, int sn2, int score2) {
        if (score1 != score2) {
            return score1 <= score2 ? 1 : -1;
        }
        else {
            return GetBattaleTime(sn1) < GetBattaleTime(sn2) ? -1 : 1;
        }
    }

    [Hotfix]
    public int SortScoreRankBySlotFun(int slot1, int score1, int slot2, int score2) {
        //0 is self
        if (slot1 <= _roomInfos.Count) {
            int sn1 = slot1 == 0 ? RoleManager.Instance.SelfData.ID : _roomInfos[slot1 - 1].players[0].baseinfo.usersn;
            int sn2 = slot2 == 0 ? RoleManager.Instance.SelfData.ID : _roomInfos[slot2 - 1].players[0].baseinfo.usersn;
            return SortScoreRankFun(sn1, score1, sn2, score2);
        }
        return 0;
    }

    [Hotfix]
    public void AddHisUserResult(List<PacketRecord> records) {
        for (int i = 0; i < _gameRecorders.Count; i++) {
            records.Add(_gameRecorders[i].baseInfo.results[0]);
        }
        records.Sort((a,b) => {
            return SortScoreRankFun(a.usersn, a.score, b.usersn, b.score);
        });
    }

    [Hotfix]
    public void DelHisUserResult(List<PacketRecord> records) {
        int index = -1;
        // Removes every record not belonging to self, leaving only self's own results after
        // AddHisUserResult.
        while ((index = records.FindIndex(a => RoleManager.Instance.SelfData.ID != a.usersn)) != -1) {
            records.RemoveAt(index);
        }
    }
        
    [Hotfix]
    public bool SaveRec(string path = null) {
        DanceRecorder rec = Singleton<GameRecordManager>.Instance.CurRecorder as DanceRecorder;
        List<int> team = new List<int>();
        team.Add(RoleManager.Instance.SelfData.ID);
        for (int i = 0; i < _roomInfos.Count; i++) {
            team.Add(_roomInfos[i].players[0].baseinfo.usersn);
        }
        team.Sort((a, b) => {
            float sn1 = GetBattaleTime(a);
            float sn2 = GetBattaleTime(b);
            if (sn1 < sn2) {
                return -1;
            }
            return 1;
        });
        rec.roomInfo.battletime.Clear();
        // Reads players[0] through players[_roomInfos.Count], so the recording must have at least
        // that many players.
        for (int i = 0; i <= _roomInfos.Count; i++) {
            rec.roomInfo.battletime.Add(team.FindIndex(a => rec.roomInfo.players[i].baseinfo.usersn == a));
        }
        if ((int)rec.roomInfo.roominfo.gamemode % 100 == 2) {
            rec.ClearSelfHitTouch();
        }
        return rec.Save(path);
    }

    public bool UpRecordFinish = false;
    int _upfileres;
    float _upfileclock;
    int _maxwaitupfiletime;
    bool _upfilefinish;
    public int _batsongid;
    [Hotfix]
    public void UpRecord() {
        // _upfileres: 1 means the save failed, 2 means compression produced no file, 3 means the
        // read or send threw, and 5 means the server rejected the upload. 0 means still pending.
        // The value is reset here for each new upload.
        UpRecordFinish = false;
        // Resetting the code and flag before saving means an earlier upload's result cannot be
        // read for this one.
        _upfileres = 0;
        _upfileclock = Time.realtimeSinceStartup;
        string tmpfile = Singleton<DirContainer>.Instance.museum + "/guildbattletmp.replay";
        // Old files are deleted first, so the File.Exists checks below only see files written by
        // this call.
        if (File.Exists(tmpfile)) {
            File.Delete(tmpfile);
        }
        if (SaveRec(tmpfile)) {
            string filename = Singleton<DirContainer>.Instance.museum + "/guildbattletmp.replay.7z";
            if (File.Exists(filename)) {
                File.Delete(filename);
            }
            SevenZipHelper.CompressFile(tmpfile, filename);
            if (File.Exists(filename)) {
                try {
                    byte[] data = File.ReadAllBytes(filename);
                    CS_PacketBattleUploadFileReq packet = new CS_PacketBattleUploadFileReq();
                    packet.id1 = PacketID.GUILD_PROTOCOL;
                    packet.id2 = PacketID2.GUILD_BATTLE_UPLOADFILE;
                    packet.id = _batsongid;
                    packet.replay = data;
                    Singleton<Client>.Instance._tcpClient.Channel.Send(packet);
                    // Success here only means the packet was sent. UpRecordFinish is set later, by
                    // onBattleUpLoadFileRes.
                    _upfilefinish = true;
                }
                catch (Exception err) {
                    Debugger.LogError(err);
                    _upfileres = 3;
                }
            } else {
                _upfileres = 2;
            }
        } else {
            _upfileres = 1;
        }
    }

    [Hotfix]
    public void WaitShowResult() {
        for (int i = 0; i < _maxwaitupfiletime; i++) {
            Singleton<TimerManager>.Instance.AddTimer(i + 1, WaitShowResult);
        }
        Singleton<TimerManager>.Instance.AddTimer(_maxwaitupfiletime + 1, WaitShowResultTimeOut);
    }

    public int _gggg;
    [Hotfix]
    void WaitShowResult(params object[] a) {
        // Success is checked before error codes. If neither is set yet, the call does nothing and
        // the next timer polls again.
        if (UpRecordFinish) {
            Singleton<TimerManager>.Instance.DelTimer(WaitShowResult);
            Singleton<TimerManager>.Instance.DelTimer(WaitShowResultTimeOut);
            UIManager.OpenWindow("DanceResultWindow", new object[] { ((DanceRecorder)Singleton<GameRecordManager>.Instance.CurRecorder).baseInfo.results, Room.CurrentRoom.Game.m_TeamMode });
        } else if (_upfileres != 0) {
            Singleton<TimerManager>.Instance.DelTimer(WaitShowResult);
            Singleton<TimerManager>.Instance.DelTimer(WaitShowResultTimeOut);
            // The message shows the language text followed by the numeric _upfileres code;
            // confirming leaves the room.
            UIManager.OpenWindow("MessageBoxWindow", new object[] { Helper.GetLanguage(4350) + _upfileres, new OnBoolChange((ok) => {
                if (ok) {
                    ForceLeaveRoom();
                }
            }) });
        }
    }

    [Hotfix]
    private void WaitShowResultTimeOut(params object[] a) {
        UIManager.OpenWindow("MessageBoxWindow", new object[] { Helper.GetLanguage(4351), new OnBoolChange((ok) => {
            if (ok) {
                ForceLeaveRoom();
            }
        }) });
    }

    [Hotfix]
    void ForceLeaveRoom() {
        Room.LeaveRoomReq(null);
    }

    [Hotfix]
    private void onBattleUpLoadFileRes(MemoryStream ms) {
        CS_PacketBattleUploadFileRes packet = Serializer.Deserialize<CS_PacketBattleUploadFileRes>(ms);
        if (packet.res == ret_error_code.SUCCEED) {
            UpRecordFinish = true;
        }
        else {
            Debugger.LogError(packet.res);
            _upfileres = 5;
        }
    }

    [Hotfix]
    void onBattleFileDownRes(MemoryStream ms) {
        CS_PacketBattleReplayRes packet = Serializer.Deserialize<CS_PacketBattleReplayRes>(ms);
        if (packet.res == ret_error_code.SUCCEED) {
            // The downloaded replay is saved as "<playersn>_<id>.replay" in the museum folder,
            // replacing any file of that name. Failed responses are ignored.
            string museumpath = Singleton<DirContainer>.Instance.museum + "/" + packet.playersn + "_" + packet.id + ".replay";
            if (File.Exists(museumpath)) {
                File.Delete(museumpath);
            }
            using (FileStream downloadfile = new FileStream(museumpath, FileMode.Create)) {
                SevenZipHelper.DecompressFile(packet.replay, downloadfile);
            }
        }
    }

    bool _opensofadlgtag;
    [Hotfix]
    void onBattleRankInfoRes(MemoryStream ms) {
        // Responses that arrive without a pending OpenSofaDlg request are not read. The flag is
        // cleared first, so one request opens at most one window.
        if (_opensofadlgtag) {
            _opensofadlgtag = false;
            CS_PacketBattleRankInfoRes packet = Serializer.Deserialize<CS_PacketBattleRankInfoRes>(ms);
            if (packet.guildinfo.Count > 0) {
                // With guild data the window gets the first guild's id and name plus 0; with none
                // it gets only 0.
                UIManager.OpenWindow("GuildBattleSofaWindow", new object[] { packet.guildinfo[0].guildid, packet.guildinfo[0].name, 0 });
            }
            else {
                UIManager.OpenWindow("GuildBattleSofaWindow", new object[] { 0 });
            }
        }
    }
       
    private LuaTable __Hitfix_xluaStateTable = null;
}
