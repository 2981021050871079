/*
 * Shows one guild battle song, with its name, a mode line and up to five player rows, each with a
 * rank badge, a team colour and a replay button. `pars` carries the song info, the player list and
 * whether the player's own guild is red. The play button sends a replay request, and the handler
 * registered in `OnInit` looks for a replay file named from the reply and plays it.
 */
using System.Collections.Generic;
using BELROREN;
using TableView;
using UnityEngine;
using XLua;

[Hotfix]
public class GuildBattleSongDetailWindow : UIWindow
{
    private UILabel _songname;
    private UILabel _gamemode;
    private TableScrollView<ElementBase> _table;
    private List<GuildBattleUserSongInfo> _userlist;
    /// <summary>
    /// True when the player's own guild is the red team; together with each row's guild id it picks
    /// that row's colour.
    /// </summary>
    private bool _mineisred = false;

	protected override void OnInit()
    {
        base.OnInit();

        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GUILD_PROTOCOL,
            PacketID2.GUILD_BATTLE_REPLAY, onBattleFileDownRes);
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();

        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GUILD_PROTOCOL,
            PacketID2.GUILD_BATTLE_REPLAY, onBattleFileDownRes);
    }

    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);
        UIEventListener.Get(GetChild("mask/ButtonClose")).onClick = onCloseClick;
	    _songname = GetChildComponent<UILabel>("mask/SongName");
	    _gamemode = GetChildComponent<UILabel>("mask/mode");
	    _table = new TableScrollView<ElementBase>(GetChildComponent<UIScrollView>("mask/Scroll View"),
	        GetChildComponent<UIWidget>("mask/Scroll View/Container"),
	        GetChildComponent<UIWidget>("mask/Scroll View/Container/Item"), ChatUpdateHelper.GetInstance(_root));
	    GuildBattleSongInfo info = pars[0] as GuildBattleSongInfo;
        // `pars` order is song info, user list, then a bool; the unboxing cast throws if `pars[2]`
        // is not a bool.
        _mineisred = (bool)pars[2];
        _userlist = pars[1] as List<GuildBattleUserSongInfo>;
	    DanceSongData data = MusicManager.Instance.GetDanceSongData((uint) info.musicid);
        _songname.text = data.Name;
	    // `gamemode % 100` gives the base mode: a gamemode of 203 yields 3, so the mode text comes
	    // from language id 383 and `GetSongLevel` gets mode 3; the difficulty text id is `diff +
	    // 4293`.
	    _gamemode.text = string.Format(Helper.GetLanguage(4275),
            Helper.GetLanguage((int)info.gamemode % 100 + 380), Helper.GetLanguage(info.diff + 4293),
            data.GetSongLevel((GAMEMODE)((int)info.gamemode % 100), info.diff), data.BPM);
        // At most five rows are shown: with 8 users only the first 5 get cells, and fewer users
        // each get a row.
        _table.setData(Mathf.Min(_userlist.Count, 5), new System.Action<ElementBase>(setCell));
    }

    protected override void OnClose()
    {
        base.OnClose();
    }

    private void onCloseClick(GameObject a)
    {
        UIManager.CloseWindow(_configData.winName, true);
    }

    private void setCell(ElementBase cell)
    {
        // `cell.slot` indexes `_userlist` directly, so row order and rank follow list order.
        GuildBattleUserSongInfo info = _userlist[cell.slot];
        UISprite bg = Helper.GetElement<UISprite>(cell.root, "bg2");
		UILabel name = Helper.GetElement<UILabel>(cell.root, "name");
        UILabel score = Helper.GetElement<UILabel>(cell.root, "score");
        UILabel num = Helper.GetElement<UILabel>(cell.root, "num");
        UIButton play = Helper.GetElement<UIButton>(cell.root, "play");
        UITexture icon = Helper.GetElement<UITexture>(cell.root, "SpriteGendergong/TextureIcon");
        UILabel level = Helper.GetElement<UILabel>(cell.root, "SpriteGendergong/LabelLevel");
        UILabel rank = Helper.GetElement<UILabel>(cell.root, "rank");
        GameObject first = Helper.GetGo(cell.root, "1");
        GameObject second = Helper.GetGo(cell.root, "2");
        GameObject third = Helper.GetGo(cell.root, "3");
        // Highlights the row belonging to the current player.
        bg.gameObject.SetActive(info.usersn == RoleManager.Instance.SelfData.ID);
        RoleData.GetHeadIcon(info.usersn, icon, info.icon, info.head_md5, info.head_md5);
        level.text = string.Format("Lv.{0}", info.level);
        name.text = info.nick;
        score.text = string.Format(Helper.GetLanguage(4276), info.score);
        // Points appear only for completed entries and use the 1-based position: slot 0 asks for
        // rank 1, and an incomplete entry shows 0.
        num.text = (info.iscomplete ? Singleton<GuildBattleMgr>.Instance.GetBattleRankScore((cell.slot + 1)) : 0).ToString();
        first.SetActive(cell.slot == 0);
        second.SetActive(cell.slot == 1);
        third.SetActive(cell.slot == 2);
        // The top three rows use badge objects with empty rank text; slot 3 shows "4".
        rank.text = cell.slot < 3 ? string.Empty : (cell.slot + 1).ToString();

        // The listener is reassigned every time a cell is filled, so a reused cell requests the
        // replay of the row it now shows.
        UIEventListener.Get(play.gameObject).onClick = _ =>
        {
            CS_PacketBattleReplayReq req = new CS_PacketBattleReplayReq();
            req.id1 = PacketID.GUILD_PROTOCOL;
            req.id2 = PacketID2.GUILD_BATTLE_REPLAY;
            req.id = info.id;
            req.playersn = info.usersn;
            Singleton<Client>.Instance._tcpClient.Channel.Send(req);
        };
        play.gameObject.SetActive(info.iscomplete);
        // A row is red when it is from the own guild and the own guild is red, or when it is from
        // another guild and the own guild is not red; every other row is blue.
        if ((_mineisred && GuildManager.Instance.SelfGuildId == info.guildid) || (!_mineisred && GuildManager.Instance.SelfGuildId != info.guildid))
        {
            Helper.GetGo(cell.root, "redteam").SetActive(true);
            Helper.GetGo(cell.root, "blueteam").SetActive(false);
        }
        else
        {
            Helper.GetGo(cell.root, "redteam").SetActive(false);
            Helper.GetGo(cell.root, "blueteam").SetActive(true);
        }
    }

    private void onBattleFileDownRes(System.IO.MemoryStream ms)
    {
        CS_PacketBattleReplayRes res = ProtoBuf.Serializer.Deserialize<CS_PacketBattleReplayRes>(ms);
        // Only a success code leads to playback; other codes go to `CheckServerErrorCode`.
        if (Helper.CheckServerErrorCode(res.res))
        {
            // The path is built from the reply: playersn 1001 and id 5 give
            // "museum/1001_5.replay". This handler does not write the file; it only checks that it
            // exists.
            string fName = Singleton<DirContainer>.Instance.museum + "/" + res.playersn + "_" + res.id + ".replay";
            if (System.IO.File.Exists(fName))
            {
                Singleton<GameRecordManager>.Instance.ReplayGame(fName);
            }
            else
            {
                // If the file is missing, the path is logged and a short tip is shown instead of
                // playing.
                Debugger.LogError(fName + "_file save fail!");
                Debugger.LogError(System.IO.File.Exists(fName) + "_file!");
                TopUI.Instance.ShowTip("load fail!", 0.5f, null);
            }
        }
    }
}
