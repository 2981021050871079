/*
 * Shows one guild-versus-guild battle: the player's guild against one opponent, every battle song
 * with a score for each side, and buttons to fight a song, buy a retry or view details. OnOpen
 * asks for sign-up info and song info. The sign-up reply sets the battle step, the countdown ticks
 * that OnUpdate drives and the sign-up tip. The song reply fills the song table, the guild headers
 * and the totals. Fighting a song runs through a chain of replies: song info, up to three replay
 * downloads, a room-create request and the room slot list. _batsongid carries the chosen song
 * through the chain, and _battag tells the song-info handler which path to take.
 */
using System;
using System.IO;
using System.Collections.Generic;
using UnityEngine;
using ProtoBuf;
using BELROREN;
using Common;

public class GuildBattleBatDetailWindow : UIWindow
{
	private UITexture _leftIconTex;
	private UILabel _leftNameLab;
	private UILabel _leftScoreLab;
	private UISprite _leftWinSp;
	private UISprite _leftFailSp;
	private UISprite _leftPingSp;

	private UITexture _rightIconTex;
	private UILabel _rightNameLab;
	private UILabel _rightScoreLab;
	private UISprite _rightWinSp;
	private UISprite _rightFailSp;
	private UISprite _rightPingSp;

	private UIScrollView _scrollview;
	private TableUISet _tableUISet;

    private GameObject _battimetip;
    private UILabel _battimeLab;
    private UILabel _batlasttimeLab;
    private GameObject _battimetip2;

	/// <summary>
	/// Sign-up state from the last sign-up reply; GetMineSongState and the Battle branch read it to
	/// see whether the player signed up.
	/// </summary>
	private CS_PacketBattleSignInfoRes _signInfo;
	/// <summary>
	/// Last song-info reply that had an opponent; the table cells, the scores and the detail and
	/// single-score windows all read from it.
	/// </summary>
	private CS_PacketBattleSongInfoRes _songInfo;

	/// <summary>
	/// Battle step and step end time taken when the sign-up reply arrives; setCell and the header
	/// code choose review or battle layouts from its step.
	/// </summary>
	private GuildBattleMgr.BattlePlan _GuildBattlePlan;

    /// <summary>
    /// Countdown and end-of-step ticks; the sign-up handler rebuilds this list on each reply.
    /// </summary>
    private List<DanceGame1v1Window.Tick> _guildbattleticks = new List<DanceGame1v1Window.Tick>();
    /// <summary>
    /// Scratch copy that OnUpdate walks instead of the live tick list.
    /// </summary>
    private List<DanceGame1v1Window.Tick> _uplist = new List<DanceGame1v1Window.Tick>();

    /// <summary>
    /// Song chosen for the current fight, kept from the click until GetRoomSlotlistRes hands it to
    /// the manager.
    /// </summary>
    int _batsongid = 0;
    /// <summary>
    /// Set when the next song-info reply should start a fight rather than refresh the board; it is
    /// cleared as soon as that reply is handled.
    /// </summary>
    bool _battag = false;
    /// <summary>
    /// Badge effect objects made for the header icons, kept so the next song-info reply can destroy
    /// them before making new ones.
    /// </summary>
    private GameObject _lastLeftEff;
    private GameObject _lastRightEff;


    protected override void OnInit()
	{
		var mgr = Singleton<GuildBattleMgr>.Instance;

		base.OnInit();

		// Five handlers are registered here; OnDestroy unregisters the same five, so a handler
		// added here needs a matching Unregister there.
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_BATTLE_SONGINFO, onGuildBattleSongInfoRes);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_BATTLE_SIGNINFO, onGuildBattleSignInfoRes);

		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_BATTLE_BUYTIMES, onGuildBattleBuyTimesRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_BATTLE_REPLAY, onBattleFileDownRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_SLOT_LIST, GetRoomSlotlistRes);
    }

	protected override void OnDestroy()
	{
		base.OnDestroy();

		// Unregistering keeps the dispatcher from calling into a destroyed window.
		Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_BATTLE_SONGINFO, onGuildBattleSongInfoRes);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_BATTLE_SIGNINFO, onGuildBattleSignInfoRes);

		Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_BATTLE_BUYTIMES, onGuildBattleBuyTimesRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_BATTLE_REPLAY, onBattleFileDownRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_SLOT_LIST, GetRoomSlotlistRes);
    }

	protected override void OnOpen(params object[] pars)
	{
		base.OnOpen(pars);

		TopUI.Instance.HideAll();

		StartUpdate();

		_leftIconTex = GetChildComponent<UITexture>("mask/cc/title/lefticon");
		_leftNameLab = GetChildComponent<UILabel>("mask/cc/title/leftname");
		_leftScoreLab = GetChildComponent<UILabel>("mask/cc/title/leftscore");
		_leftWinSp = GetChildComponent<UISprite>("mask/cc/title/leftscore1");
		_leftFailSp = GetChildComponent<UISprite>("mask/cc/title/leftscore2");
		_leftPingSp = GetChildComponent<UISprite>("mask/cc/title/leftscore3");

		_rightIconTex = GetChildComponent<UITexture>("mask/cc/title/righticon");
		_rightNameLab = GetChildComponent<UILabel>("mask/cc/title/rightname");
		_rightScoreLab = GetChildComponent<UILabel>("mask/cc/title/rightscore");
		_rightWinSp = GetChildComponent<UISprite>("mask/cc/title/rightscore1");
		_rightFailSp = GetChildComponent<UISprite>("mask/cc/title/rightscore2");
		_rightPingSp = GetChildComponent<UISprite>("mask/cc/title/rightscore3");

		_scrollview = GetChildComponent<UIScrollView>("mask/cc/Scroll View");

		// Cells are built through setCell, which dereferences _songInfo, so the table holds no
		// rows until a song-info reply arrives.
		_tableUISet = new TableUISet(GetChild("mask/cc/Scroll View/Grid"), setCell);


        _battimetip = GetChild("mask/cc/battimetip");
        _battimeLab = GetChildComponent<UILabel>("mask/cc/battimetip/battime");
        _batlasttimeLab = GetChildComponent<UILabel>("mask/cc/tiplab");
        _battimetip2 = GetChild("mask/cc/battimetip2");

        // Empties the grid until song data arrives, because setCell cannot run without _songInfo.
        _tableUISet.setData(0);
        _batlasttimeLab.text = string.Empty;

        UIEventListener.Get(GetChild("mask/TopLeft/ButtonBack")).onClick = onBackClick;

		UIEventListener.Get(GetChild("mask/rt/btnbisgz")).onClick = onbsgzClick;
		UIEventListener.Get(GetChild("mask/rt/btnjapm")).onClick = onjzpmClick;
		UIEventListener.Get(GetChild("mask/rt/btncsdf")).onClick = oncsdfClick;

		// Sign-up info is requested first. setCell reads _signInfo and _GuildBattlePlan, which
		// only the sign-up reply sets, and the song reply fills the table.
		Singleton<GuildBattleMgr>.Instance.SendSignInfoReq();
		Singleton<GuildBattleMgr>.Instance.SendSongInfoReq();
	}

	protected override void OnClose()
	{
		base.OnClose();


    }

	protected override bool OnUpdate(float time)
	{
		// Ticks are updated from a copy, so a tick callback that changes _guildbattleticks (for
		// example, through a new sign-up reply clearing it) does not break the loop.
		_uplist.Clear();
		_uplist.AddRange(_guildbattleticks);

		foreach (var t in _uplist)
		{
			t.update();
		}

		return false;
	}

	private void onBackClick(GameObject go)
	{
        UIManager.OpenWindow("DanceGameArenaStageWindow");
	}

	private void onbsgzClick(GameObject go)
	{
		UIManager.OpenWindow("GuildBattleRuleWindow", Helper.GetLanguage(4250), Helper.GetLanguage(4251));
	}

	private void onjzpmClick(GameObject go)
	{
		Singleton<GuildBattleMgr>.Instance.OpenSofaDlg();
	}

	private void oncsdfClick(GameObject go)
	{
		// Hands over the whole song-info reply, the same object the table is built from.
		UIManager.OpenWindow("GuildBattleSingleScore", _songInfo);
	}

	private void onXxClick(GuildBattleSongInfo info)
	{
		// Song details open only once the own guild has played the song; the last argument is true
		// when the own guild is the red side (the lower id).
		if (GetSongState(info.id) == 3)
		{
			UIManager.OpenWindow("GuildBattleSongDetailWindow",
				info,
				Singleton<GuildBattleMgr>.Instance.GetSortUserSongInfo(_songInfo.usersonginfo, info.id),
				GuildManager.Instance.SelfGuildId < _songInfo.guildid
				);
		}
		else
		{

			TopUI.Instance.ShowTip(Helper.GetLanguage(4284), 0.5f, null);
		}
	}




	/// <summary>
	/// Starts a fight: the mask window blocks input, and the new song-info reply goes down the
	/// _battag path in onGuildBattleSongInfoRes, which downloads replays or creates the room.
	/// </summary>
	private void onBatClick(GuildBattleSongInfo info)
	{
        _batsongid = info.id;
        _battag = true;
        UIManager.OpenWindow("GuildBattleMaskWindow");
        Singleton<GuildBattleMgr>.Instance.SendSongInfoReq();
    }


    /// <summary>
    /// Buys a retry for the song. Only the success reply in onGuildBattleBuyTimesRes sets _battag
    /// and asks for song info again, which then follows the same path as onBatClick.
    /// </summary>
    private void onReBatClick(GuildBattleSongInfo info)
	{
        _batsongid = info.id;
        UIManager.OpenWindow("GuildBattleMaskWindow");

        CS_PacketBattleBuyTimesReq req = new CS_PacketBattleBuyTimesReq();
        req.id1 = PacketID.GUILD_PROTOCOL;
        req.id2 = PacketID2.GUILD_BATTLE_BUYTIMES;
        req.id = info.id;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }    

    /// <summary>
    /// Used when a bought retry is still unused (state 96), so no purchase is needed and the fight
    /// starts straight away.
    /// </summary>
    private void onReBat1Click(GuildBattleSongInfo info)
    {
        _batsongid = info.id;
        onBatClick(info);
    }

	

	/// <summary>
	/// Fills one song row. Which button shows comes from GetMineSongState; for example, state 98
	/// shows only "bat" and state 96 shows only "rebat1".
	/// </summary>
	private void setCell(int slot, GameObject go)
	{
		var tt = Helper.GetElement<UISprite>(go, "tt");
		var mode = Helper.GetElement<UILabel>(go, "mode");
		var lv = Helper.GetElement<UILabel>(go, "lv");
		var bpm = Helper.GetElement<UILabel>(go, "bpm");
		var icon = Helper.GetElement<UITexture>(go, "icon");
		var songname = Helper.GetElement<UILabel>(go, "songname");

		var leftScore = Helper.GetElement<UILabel>(go, "LeftScore");
		var rightScore = Helper.GetElement<UILabel>(go, "RightScore");

		var detail = Helper.GetElement<UIButton>(go, "detail");
		var bat = Helper.GetElement<UIButton>(go, "bat");
		var rebat = Helper.GetElement<UIButton>(go, "rebat");
        var graybat = Helper.GetElement<UISprite>(go, "graybat");
        var price = Helper.GetElement<UILabel>(go, "rebat/cost");
		// Retry price comes from global config and is written on every row.
		price.text = Helper.GetGlobalConfig("FAMILY_FIGHT_AGAIN_MONEY").ToString();

        var rebat1 = Helper.GetElement<UIButton>(go, "rebat1");

        var song = _songInfo.songinfo[slot];

        var state = GetSongState(song.id);

        var mdata = MusicManager.Instance.GetDanceSongData((uint)song.musicid);

        // Song facts are shown only after the own guild has played the song (state 3); otherwise
        // the row shows placeholders.
        if (state == 3)
        {
            songname.text = mdata.Name;

            var photo = ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("MusicCover/" + mdata.ID) + ".png");
            if (photo == null)
            {
                // Falls back to the default cover when no cover exists for this song id.
                photo = ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("MusicCover/cd_pic1") + ".png");
            }
            icon.mainTexture = photo;

            // Only the last two digits of gamemode choose the mode; for example, 203 reduces to 3.
            // Modes outside the four listed get the same sprite as the simple mode.
            if (song.gamemode % 100 == (int)GAMEMODE.MUSIC_SIMPLE)
            {
                tt.spriteName = "landi";
            }
            else if (song.gamemode % 100 == (int)GAMEMODE.MUSIC_CRAZY)
            {
                tt.spriteName = "huangdi";
            }
            else if (song.gamemode % 100 == (int)GAMEMODE.MUSIC_NORMAL)
            {
                tt.spriteName = "lvdi";
            }
            else if (song.gamemode % 100 == (int)GAMEMODE.MUSIC_HARDCORE)
            {
                tt.spriteName = "hongdi";
            }else
            {
                tt.spriteName = "landi";
            }

            // Mode names are language entries offset by 8000, so a reduced mode of 3 reads entry
            // 8003.
            mode.text = Helper.GetLanguage(song.gamemode % 100 + 8000);
            lv.text = "LV " + mdata.GetSongLevel((GAMEMODE)(song.gamemode % 100), song.diff);
            bpm.text = "BPM " + mdata.BPM;
        }
        else
        {
            // States 1 and 2 show the same hidden-song text.
            if (state == 2)
            {
                songname.text = Helper.GetLanguage(4274);

            }
            else
            {
                songname.text = Helper.GetLanguage(4274);
            }
            icon.mainTexture = ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("MusicCover/cd_pic1") + ".png");
            tt.spriteName = "landi";
            mode.text = "??";
            lv.text = "LV ??";
            bpm.text = "BPM ??";
        }

        // Row scores follow the header sides: the red team (lower guild id) on the left, the blue
        // team on the right.
        leftScore.text = GetSongBattleScore(GetRedTeam(), song.id).ToString();
        rightScore.text = GetSongBattleScore(GetBlueTeam(), song.id).ToString();


        // Assigning onClick replaces any handler from an earlier use of this cell, so each button
        // acts on the current slot's song only.
        UIEventListener.Get(detail.gameObject).onClick = delegate (GameObject _)
        {
            onXxClick(song);
        };

        UIEventListener.Get(bat.gameObject).onClick = delegate (GameObject _)
        {
            onBatClick(song);
        };

        UIEventListener.Get(rebat.gameObject).onClick = delegate (GameObject _)
        {
            onReBatClick(song);
        };

        UIEventListener.Get(rebat1.gameObject).onClick = delegate (GameObject _)
        {
            onReBat1Click(song);
        };

        var minestate = GetMineSongState(song.id);

        // In the review step every row shows only the gray button, whatever the player's own state
        // is.
        if (_GuildBattlePlan.step == GuildBattleMgr.BattleStep.BattleReview)
        {
            rebat.gameObject.SetActive(false);
            bat.gameObject.SetActive(false);
            graybat.gameObject.SetActive(true);
            rebat1.gameObject.SetActive(false);
        }
        else if (minestate == 100 || minestate == 99 || minestate == 0)
        {
            rebat.gameObject.SetActive(false);
            bat.gameObject.SetActive(false);
            graybat.gameObject.SetActive(true);
            rebat1.gameObject.SetActive(false);
        }
        else if (minestate == 98)
        {
            rebat.gameObject.SetActive(false);
            bat.gameObject.SetActive(true);
            graybat.gameObject.SetActive(false);
            rebat1.gameObject.SetActive(false);
        }
        else if (minestate == 96)
        {
            rebat.gameObject.SetActive(false);
            bat.gameObject.SetActive(false);
            graybat.gameObject.SetActive(false);
            rebat1.gameObject.SetActive(true);
        }
        else
        {
            rebat.gameObject.SetActive(true);
            bat.gameObject.SetActive(false);
            graybat.gameObject.SetActive(false);
            rebat1.gameObject.SetActive(false);
        }


    }

    //1：可挑戰 2：可自己挑戰 3：已挑戰
    private int GetSongState(int songid)
    {
        int state = 1;
        int guildid = GuildManager.Instance.SelfGuildId;

        foreach (var usersonginfo in _songInfo.usersonginfo)
        {
            if (usersonginfo.id == songid)
            {
                if (usersonginfo.guildid != guildid)
                {
                    state = 2;
                }
                else
                {
                    return 3;
                }
            }
        }


        return state;
    }

	/// <summary>
	/// Ranks run from 1 in the order GetSortUserSongInfo returns. Incomplete runs still take a rank
	/// but score nothing. Example: for [red complete, blue incomplete, red complete], red gets
	/// GetBattleRankScore(1) + GetBattleRankScore(3), and blue gets 0.
	/// </summary>
	private int GetSongBattleScore(int guildid, int songid)
	{
        var songlist = Singleton<GuildBattleMgr>.Instance.GetSortUserSongInfo(_songInfo.usersonginfo, songid);

        int score = 0;
        int index = 0;

        foreach (var usersonginfo in songlist)
        {
            index++;

            if (usersonginfo.guildid == guildid)
            {
                score += (usersonginfo.iscomplete) ? Singleton<GuildBattleMgr>.Instance.GetBattleRankScore((index)) : 0;
            }
        }

        return score;
    }

	/// <summary>
	/// A guild's total is the sum of its per-song scores over every song in _songInfo.songinfo.
	/// </summary>
	private int GetSongBattleScore(int guildid)
	{
        int score = 0;
        foreach (var song in _songInfo.songinfo)
        {
            score += GetSongBattleScore(guildid, song.id);
        }
  
        return score;
    }

	/// <summary>
	/// The lower guild id is red, shown on the left. Example: own id 12 and opponent 7 give red 7
	/// and blue 12. Equal ids make both sides the own guild.
	/// </summary>
	private int GetRedTeam()
	{
        if (_songInfo.guildid < GuildManager.Instance.SelfGuildId)
        {
            return _songInfo.guildid;
        }
        return GuildManager.Instance.SelfGuildId;
        
    }

	private int GetBlueTeam()
	{
        if (_songInfo.guildid < GuildManager.Instance.SelfGuildId)
        {
            return GuildManager.Instance.SelfGuildId;

        }

        return _songInfo.guildid;
    }

    /// <summary>
    /// Counts distinct songs that hold a record by this player, not runs, so several tries at one
    /// song count once.
    /// </summary>
    private int GetMineBatTime()
    {
        List<int> result = new List<int>();

        foreach (var usersonginfo in _songInfo.usersonginfo)
        {
            if (usersonginfo.usersn == RoleManager.Instance.SelfData.ID)
            {
                if (!result.Contains(usersonginfo.id))
                {
                    result.Add(usersonginfo.id);
                }
            }
        }
        return result.Count;
    }

    /// <summary>
    /// Song-slot limit for each player, read from global config; GetMineSongState and the attempts
    /// label both compare against it.
    /// </summary>
    private int GetMineTotalBatTime()
    {
        return Helper.GetGlobalConfig("FAMILY_MATCH_CHALLENGE_NUM");
    }

    private int GetMineSongState(int songid)
	{
        //100 錯誤
        //99 不能挑戰了
        //98 可以挑戰
        //97 挑戰次數不足

        bool signed = false;

        // Only the first entry for this player is checked; the loop stops there whether or not
        // that entry is signed.
        foreach (var signeduser in _signInfo.userinfo)
        {
            if (signeduser.usersn == RoleManager.Instance.SelfData.ID)
            {
                if (signeduser.issigned)
                {
                    signed = true;
                }
                break;
            }
        }

        if (!signed)
        {
            return 100;
        }

        int minesongtime = 0;
        // Plays allowed for one song: the first play plus the configured number of purchases.
        int normalTime = 1 + Helper.GetGlobalConfig("FAMILY_MATCH_BUY_NUM");
        int songrebat = 0;

        // Purchases for this song are matched by position between musicuid and buytimes; if the
        // song appears more than once, the last match wins, and a missing song leaves 0.
        for (int i = 0; i < _songInfo.musicuid.Count; i++)
        {
            if (_songInfo.musicuid[i] == songid)
            {
                songrebat = _songInfo.buytimes[i];
            }
        }

        // songrebat is plays paid for so far: one free play plus purchases.
        songrebat = songrebat + 1;

        List<int> selected = new List<int>();

        foreach (var usersonginfo in _songInfo.usersonginfo)
        {
            if (usersonginfo.usersn == RoleManager.Instance.SelfData.ID)
            {
                if (!selected.Contains(usersonginfo.id))
                {
                    selected.Add(usersonginfo.id);
                }
            }
            // Complete and incomplete runs both count as one play of this song.
            if (usersonginfo.usersn == RoleManager.Instance.SelfData.ID && usersonginfo.id == songid)
            {
                if (usersonginfo.iscomplete == true)
                {
                    minesongtime += 1;
                }
                else
                {
                    minesongtime += 1;
                }

            }
        }

        // A song not played yet needs a free song slot. Example: with a limit of 3 and three
        // distinct songs already played, a fourth song returns 99.
        if (!selected.Contains(songid))
        {
            if (selected.Count >= GetMineTotalBatTime())
            {
                return 99;
            }
            else
            {
                return 98;
            }
        }
        else
        {
            // Example with 2 purchases allowed (normalTime 3): after one play and no purchase,
            // songrebat 1 is not above 1, so the result is 97. After buying once, songrebat 2 is
            // above 1, so the result is 96. After two plays and one purchase, the result is
            // max(3-2,0)=1.
            if (songrebat > minesongtime)
            {
                return 96;
            }
            else if (minesongtime == 1)
            {
                //買一次可以挑戰
                if (normalTime > minesongtime) return 97;
                return Math.Max(normalTime - minesongtime, 0);
            }
            else
            {
                return Math.Max(normalTime - minesongtime, 0);
            }
        }
    }

    /// <summary>
    /// Final step of the fight chain: looks up the chosen song again in _songInfo and asks for a
    /// room. The ROOM_SLOT_LIST reply in GetRoomSlotlistRes then starts the game.
    /// </summary>
    private void BeginGuildBattle()
	{
        GuildBattleSongInfo info = null;
        foreach (var i in _songInfo.songinfo)
        {
            if (i.id == _batsongid)
            {
                info = i;
                break;
            }
        }

        // The mask window must close on this path too, or input would stay blocked.
        if (info == null)
        {
            UIManager.CloseWindow("GuildBattleMaskWindow", true);
            Debugger.LogError("err songid:" + _batsongid);
            return;
        }

        var req = new CS_PacketRoomCreateReq();
        req.id1 = PacketID.ROOM_PROTOCOL;
        req.id2 = PacketID2.ROOM_CREATE;
        req.roomname = Helper.GetLanguage(9049);
        // The full gamemode value, with the digits above the last two kept, goes to the room.
        req.gamemode = (GAMEMODE)info.gamemode;
        req.passwd = "dsfdsf";
        req.randstage = true;

        // Only scenes whose jurisdiction is 0 are candidates; the int overload of Random.Range
        // excludes its upper bound, so any index lands inside the list.
        var scenes = new List<SceneInfo>(Singleton<DataManager>.Instance._sceneDatas.GetUnits().Values);
        var premitList = new List<int>();
        foreach (var s in scenes)
        {
            if (s.jurisdiction == 0)
            {
                premitList.Add(s.id);
            }
        }

        int stageIndex = UnityEngine.Random.Range(0, premitList.Count);

        req.stage = premitList[stageIndex];

        req.randmusic = false;
        // Difficulty and song id come from the song row, so the room plays the same chart as the
        // other guild members' runs.
        req.musicdiff = info.diff;

        req.roomkind = ROOMKIND.ROOMKIND_GUILDBATTLE;
        req.musicid = info.musicid;

        req.teammode = (int)TEAM_MODE.TM_GUILDBATTLE;  

        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    private void onGuildBattleSignInfoRes(MemoryStream ms)
    {
        _signInfo = Serializer.Deserialize<CS_PacketBattleSignInfoRes>(ms);

        // Ticks from an earlier reply are dropped so countdowns never stack.
        _guildbattleticks.Clear();

        _GuildBattlePlan = Singleton<GuildBattleMgr>.Instance.GetNextBattlePlan();
        Debugger.Log(_GuildBattlePlan.step);
        var curdate = Singleton<GuildBattleMgr>.Instance.GetCurDateTime();
        double time;
        if (_GuildBattlePlan.step == GuildBattleMgr.BattleStep.BattleReview)//復盤
        {
            //復盤結束
            time = (_GuildBattlePlan.stependtime - curdate).TotalSeconds + 1;

            {
                int _total = (int)time;

               // The callback reads t.num, so the tick is built with a null callback and the
               // callback is assigned once t exists.
               var t = new DanceGame1v1Window.Tick(1, null, _total);
                t.fun = delegate () {
                    int sec = Math.Max(_total - t.num - 1, 0);
                    _batlasttimeLab.text = string.Format("{3} {0:D2}:{1:D2}:{2:D2}", sec / 3600, (sec % 3600) / 60, sec % 60, Helper.GetLanguage(4322));
                };

                // Called once at once so the label is filled before the first tick fires.
                t.fun();
                _guildbattleticks.Add(t);
            }



            // One-shot tick that sends the player back to the stage window when the review step
            // ends.
            var progressClock = new DanceGame1v1Window.Tick((float)time, delegate
            {
                UIManager.OpenWindow("DanceGameArenaStageWindow");
                Debugger.Log("Prepare End");
            }, 1);

            

            _guildbattleticks.Add(progressClock);
            // In the review step neither attempts tip is shown.
            _battimetip.SetActive(false);
            _battimetip2.SetActive(false);
            
        }
        else if (_GuildBattlePlan.step == GuildBattleMgr.BattleStep.Battle)//挑戰中 控制按鈕
        {
            time = (_GuildBattlePlan.stependtime - curdate).TotalSeconds + 1;

            {
                int _total = (int)time;

                var t = new DanceGame1v1Window.Tick(1, null, _total);
                t.fun = delegate () {
                    int sec = Math.Max(_total - t.num - 1, 0);

                    _batlasttimeLab.text = string.Format("{3} {0:D2}:{1:D2}:{2:D2}", sec / 3600, (sec % 3600) / 60, sec % 60, Helper.GetLanguage(4293));

                };

                t.fun();
                _guildbattleticks.Add(t);
            }


            var progressClock = new DanceGame1v1Window.Tick((float)time, delegate
            {
                UIManager.OpenWindow("DanceGameArenaStageWindow");
                Debugger.Log("Battle End");
            },1);

            _guildbattleticks.Add(progressClock);
            bool signed = false;

            // Same sign-up check as GetMineSongState: only the player's first entry counts.
            foreach (var signeduser in _signInfo.userinfo)
            {
                if (signeduser.usersn == RoleManager.Instance.SelfData.ID)
                {
                    if (signeduser.issigned)
                    {
                        signed = true;
                    }
                    break;
                }
            }
            if (!signed)
            {
                // A player who has not signed up sees the second tip instead of the attempts
                // counter.
                _battimetip.SetActive(false);
                _battimetip2.SetActive(true);
            }
            else
            {
                _battimetip.SetActive(true);
                _battimetip2.SetActive(false);
            }

        }
        else
        {

            // In any other step a tick built with 0 and a count of 1 sends the player back to the
            // stage window.
            var progressClock = new DanceGame1v1Window.Tick(0, delegate
            {
                UIManager.OpenWindow("DanceGameArenaStageWindow");
                Debugger.Log("Battle End");
            },1);

            _guildbattleticks.Add(progressClock);

        }
    }

    private void onGuildBattleSongInfoRes(MemoryStream ms)
	{
        CS_PacketBattleSongInfoRes res = Serializer.Deserialize<CS_PacketBattleSongInfoRes>(ms);

        if (!Helper.CheckServerErrorCode(res.res))
        {
            return;
        }

        // Fight path: this reply picks the replays to race against and does not refresh the board
        // or _songInfo.
        if (_battag)
        {
            _battag = false;

            // Manager state is cleared before this batch adds entries to _battletime, so the count
            // check in onBattleFileDownRes covers only this fight.
            Singleton<GuildBattleMgr>.Instance.Clear();


            var saletime = Singleton<GuildBattleMgr>.Instance.GetSortUserSongInfo(res.usersonginfo, _batsongid);

            // At most three replays are requested, taken in sorted order. The player's own runs
            // and incomplete runs are skipped.
            int batcnt = 3;

            int bat = 0;

            foreach (var mm in saletime)
            {
                if (bat >= batcnt)
                {
                    break;
                }

                if (mm.usersn != RoleManager.Instance.SelfData.ID && mm.iscomplete)
                {
                    CS_PacketBattleReplayReq req = new CS_PacketBattleReplayReq();
                    req.id1 = PacketID.GUILD_PROTOCOL;
                    req.id2 = PacketID2.GUILD_BATTLE_REPLAY;
                    req.id = _batsongid;
                    req.playersn = mm.usersn;
                    Singleton<Client>.Instance._tcpClient.Channel.Send(req);
                    bat++;
                    // Each request adds one expected time, so _battletime.Count is the number of
                    // replays still expected plus those already loaded.
                    Singleton<GuildBattleMgr>.Instance._battletime.Add(mm.sec);

                }
            }
            // With no replays to fetch, the room is created at once.
            if (bat == 0)
            {
                BeginGuildBattle();
            }
            return;
        }


        // A guild id of 0 means there is no opponent; the player is told and sent back to the
        // stage window.
        if (res.guildid == 0)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(4273), 0.5f, null);
            UIManager.OpenWindow("DanceGameArenaStageWindow");
            return;
        }

        _songInfo = res;

        _tableUISet.setData(res.songinfo.Count);

        _scrollview.ResetPosition();

        // Shows remaining song slots over the limit, clamped at 0. Example: a limit of 3 with 1
        // song played shows "2/3".
        _battimeLab.text = string.Format("{0}/{1}", Math.Max(GetMineTotalBatTime() - GetMineBatTime(), 0), GetMineTotalBatTime());

        int redTeam = GetRedTeam();
        int blueTeam = GetBlueTeam();


        // Names and icons follow the red and blue split, so the own guild may sit on either side.
        string leftname = (redTeam != GuildManager.Instance.SelfGuildId) ? _songInfo.guildname : GuildManager.Instance.SelfGuildInfoDetail.name;
        string rightname = (blueTeam != GuildManager.Instance.SelfGuildId) ? _songInfo.guildname : GuildManager.Instance.SelfGuildInfoDetail.name;

        int lefticon = (redTeam != GuildManager.Instance.SelfGuildId) ? _songInfo.guildicon : GuildManager.Instance.SelfGuildInfoDetail.icon;
        int righticon = (blueTeam != GuildManager.Instance.SelfGuildId) ? _songInfo.guildicon : GuildManager.Instance.SelfGuildInfoDetail.icon;

        int leftscore = GetSongBattleScore(redTeam);
        int rightscore = GetSongBattleScore(blueTeam);

        var leftbadge = Singleton<DataManager>.Instance._guildBadgeDatas.GetUnit(lefticon);

        _leftIconTex.mainTexture = ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("GuildIconPreview/" + leftbadge.model) + ".png");
        // The alpha component is added only once and reused on later replies.
        var ala = _leftIconTex.gameObject.GetComponent<UITextureAlpha>();
        if (ala == null)
        {
            ala = _leftIconTex.gameObject.AddComponent<UITextureAlpha>();
        }
        ala.SetAlphaTexture(ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("GuildIconPreviewAlpha/" + leftbadge.model + ".png")));


       
        _leftNameLab.text = leftname;
        _leftScoreLab.text = leftscore.ToString();

        var lefteff = leftbadge.uieffect;
        // The previous badge effect is destroyed before a new one is made, so repeated song
        // replies do not pile up effects.
        if (_lastLeftEff)
        {
            GameObject.Destroy(_lastLeftEff);
        }
        if (lefteff > 0)
        {
            var effect = PrefabManager.CreateEmptyGameObject("SoundEffect", _leftIconTex.transform);
            effect.name = "eff_" + lefteff;
            _lastLeftEff = effect;
            var target = effect.AddComponent<EffectTarget>();
            target.setEffectId(lefteff);
            target.ShowEffect(0);
        }
        else
        {
            // The field is cleared when the new badge has no effect, so the next reply does not
            // try to destroy it again.
            _lastLeftEff = null;
        }

        var rightbadge = Singleton<DataManager>.Instance._guildBadgeDatas.GetUnit(righticon);
        _rightIconTex.mainTexture = ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("GuildIconPreview/" + rightbadge.model) + ".png");
        var rala = _rightIconTex.gameObject.GetComponent<UITextureAlpha>();
        if (rala == null)
        {
            rala = _rightIconTex.gameObject.AddComponent<UITextureAlpha>();
        }
        rala.SetAlphaTexture(ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("GuildIconPreviewAlpha/" + rightbadge.model + ".png")));

        _rightNameLab.text = rightname;
        _rightScoreLab.text = rightscore.ToString();


        var righteff = rightbadge.uieffect;
        if (_lastRightEff)
        {
            GameObject.Destroy(_lastRightEff);
        }
        if (righteff > 0)
        {
            var effect = PrefabManager.CreateEmptyGameObject("SoundEffect", _rightIconTex.transform);
            effect.name = "eff_" + righteff;
            _lastRightEff = effect;
            var target = effect.AddComponent<EffectTarget>();
            target.setEffectId(righteff);
            target.ShowEffect(0);
        }
        else
        {
            _lastRightEff = null;
        }

        // Win, loss or draw marks appear only in the review step. They are all hidden first, so
        // only one pair stays visible.
        if (_GuildBattlePlan.step == GuildBattleMgr.BattleStep.BattleReview)
        {
            _leftWinSp.gameObject.SetActive(false);
            _leftFailSp.gameObject.SetActive(false);
            _leftPingSp.gameObject.SetActive(false);
            _rightWinSp.gameObject.SetActive(false);
            _rightFailSp.gameObject.SetActive(false);
            _rightPingSp.gameObject.SetActive(false);
            if (leftscore > rightscore)
            {
                _leftWinSp.gameObject.SetActive(true);
                _rightFailSp.gameObject.SetActive(true);
            }
            else if (leftscore < rightscore)
            {
                _leftFailSp.gameObject.SetActive(true);
                _rightWinSp.gameObject.SetActive(true);
            }
            else
            {
                _leftPingSp.gameObject.SetActive(true);
                _rightPingSp.gameObject.SetActive(true);
            }
        }
        else
        {
            _leftWinSp.gameObject.SetActive(false);
            _leftFailSp.gameObject.SetActive(false);
            _leftPingSp.gameObject.SetActive(false);
            _rightWinSp.gameObject.SetActive(false);
            _rightFailSp.gameObject.SetActive(false);
            _rightPingSp.gameObject.SetActive(false);
        }

    }

    private void onGuildBattleBuyTimesRes(MemoryStream ms)
    {
        var res = Serializer.Deserialize<CS_PacketBattleBuyTimesRes>(ms);

        if (!Helper.CheckServerErrorCode(res.res))
        {
            // A failed purchase closes the mask, and the fight does not start.
            UIManager.CloseWindow("GuildBattleMaskWindow", true);
            return;
        }

        // A successful purchase continues like onBatClick: the next song-info reply takes the
        // fight path.
        _battag = true;
        Singleton<GuildBattleMgr>.Instance.SendSongInfoReq();
    }

    private void onBattleFileDownRes(MemoryStream ms)
    {
        var res = Serializer.Deserialize<CS_PacketBattleReplayRes>(ms);

        if (!Helper.CheckServerErrorCode(res.res))
        {
            // A failed download drops the expected time at index _gameRecorders.Count, the first
            // entry after those already loaded. The fight starts once every request is settled.
            // Example: with 3 expected, one loaded and one failing, the list shrinks to 2 and
            // waits for the last reply.
            Singleton<GuildBattleMgr>.Instance._battletime.RemoveAt(Singleton<GuildBattleMgr>.Instance._gameRecorders.Count);

            if (Singleton<GuildBattleMgr>.Instance._gameRecorders.Count == Singleton<GuildBattleMgr>.Instance._battletime.Count)
            {
                BeginGuildBattle();
            }
            return;
        }

        // The replay is looked up by player and song id under the museum directory.
        var filepath = Singleton<DirContainer>.Instance.museum + "/" + res.playersn + "_" + res.id + ".replay";



        // A missing or unloadable file is handled like a failed download: one expected time is
        // dropped.
        if (!File.Exists(filepath) || !Singleton<GuildBattleMgr>.Instance.LoadRec(filepath))
        {
            Debugger.LogError(filepath + "_file save fail!");
            Debugger.LogError(File.Exists(filepath) + "_file!");
            Singleton<GuildBattleMgr>.Instance._battletime.RemoveAt(Singleton<GuildBattleMgr>.Instance._gameRecorders.Count);
        }
        // Starts the room once loaded replays match the expected count; until then each reply
        // waits.
        if (Singleton<GuildBattleMgr>.Instance._gameRecorders.Count == Singleton<GuildBattleMgr>.Instance._battletime.Count)
        {
            BeginGuildBattle();
        }
    }

    /// <summary>
    /// Arrives after the room from BeginGuildBattle exists. It starts the game for the chosen song,
    /// closes the mask and hands the song id to the manager.
    /// </summary>
    private void GetRoomSlotlistRes(MemoryStream ms)
    {
        Room.StartGameReq(_batsongid);
        UIManager.CloseWindow("GuildBattleMaskWindow", true);

        Singleton<GuildBattleMgr>.Instance._batsongid = _batsongid;
    }

}
