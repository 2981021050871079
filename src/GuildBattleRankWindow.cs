/*
 * Shows the guild battle ranking as a scrolling table and, for a player with no guild, lets each
 * row send or cancel a join application. OnInit and OnDestroy add and remove the same six packet
 * handlers. OnOpen sends the requests. The rank-info response fills the table and the own-guild
 * panel. The guild-list and my-application responses only store data that setCell reads the next
 * time rows are drawn. Application and cancel responses update _myapps and redraw the table while
 * keeping its scroll progress.
 */
using UnityEngine;
using System.Collections.Generic;
using ProtoBuf;
using System.IO;
using System;
using TableView;
using BELROREN;

public class GuildBattleRankWindow : UIWindow
{
    private GameObject _hasguild;
    private GameObject _noguild;
    private UILabel _guildrank;
    private UILabel _guildlv;
    private UIProgressBar _guildpro;
    private UILabel _guildexp;
    private UILabel _guildscore;

    private GameObject _noboard;

    private TableScrollView<ElementBase> _table;

    /// <summary>
    /// Stays null until the guild-list response arrives. That request is only sent when the player
    /// has no guild, and GetGuildAppState treats null as state 2, so no apply buttons are shown.
    /// </summary>
    private CS_PacketGuildListRes _guildlist;

    /// <summary>
    /// Guild ids the player currently has an application pending with. setCell reads it to choose
    /// between the apply and cancel buttons.
    /// </summary>
    private List<int> _myapps;
    /// <summary>
    /// Guild ids of application requests sent but not yet answered, kept in send order.
    /// onGuildAppRes pops the oldest entry for each response. For example, clicking guilds 5 and
    /// then 9 gives [5, 9], and the first response is paired with 5.
    /// </summary>
    private List<int> _applists;
    private List<int> _unapplists;

    private CS_PacketBattleRankInfoRes _rankinfo;

    public GuildBattleRankWindow()
    {
        _myapps = new List<int>();
        _applists = new List<int>();
        _unapplists = new List<int>();
    }

    protected override void OnInit()
    {
        base.OnInit();
        // Each handler registered here must be removed in OnDestroy with the same id pair and
        // method, or the dispatcher keeps calling into a destroyed window.
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_BATTLE_RANK_INFO, onGuildBattleRankInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_LIST, onGuildListRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_APP, onGuildAppRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_CANCEL_MYAPP, onGuildCancelAppRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_MY_APPLIST, onGuildMyAppListRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_MYINFO, onGuildMyInfoRes);
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_BATTLE_RANK_INFO, onGuildBattleRankInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_LIST, onGuildListRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_APP, onGuildAppRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_CANCEL_MYAPP, onGuildCancelAppRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_MY_APPLIST, onGuildMyAppListRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_MYINFO, onGuildMyInfoRes);
    }

    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);
        TopUI.Instance.HideAll();

        UIEventListener.Get(GetChild("mask/TopLeft/ButtonBack")).onClick = onCloseClick;
        UIEventListener.Get(GetChild("mask/ButtonClose")).onClick = onCloseClick;

        _hasguild = GetChild("mask/hasguild");
        _noguild = GetChild("mask/noguild");
        _guildrank = GetChildComponent<UILabel>("mask/hasguild/rank");
        _guildlv = GetChildComponent<UILabel>("mask/hasguild/lv");
        _guildpro = GetChildComponent<UIProgressBar>("mask/hasguild/ProgressBar");
        _guildexp = GetChildComponent<UILabel>("mask/hasguild/prg");
        _guildscore = GetChildComponent<UILabel>("mask/hasguild/score");
        UIScrollView _scrollView = GetChildComponent<UIScrollView>("mask/Board/Scroll View");
        UIWidget _scontainer = GetChildComponent<UIWidget>("mask/Board/Scroll View/Container");
        UIWidget _item = GetChildComponent<UIWidget>("mask/Board/Scroll View/Container/Item");
        // Rows are drawn lazily by setCell through this table. Its row count is set by setData
        // once rank info arrives.
        _table = new TableScrollView<ElementBase>(_scrollView, _scontainer, _item, ChatUpdateHelper.GetInstance(_root));

        UIEventListener.Get(GetChild("mask/rt/btnbisgz")).onClick = onbsgzClick;

        _noboard = GetChild("mask/noboard");

        // A player already in a guild never sees apply buttons, so the application list and guild
        // list are only fetched when SelfGuildId is zero or less.
        if (GuildManager.Instance.SelfGuildId <= 0)
        {
            CS_PacketGuildMyAppListReq _req = new CS_PacketGuildMyAppListReq();
            _req.id1 = PacketID.GUILD_PROTOCOL;
            _req.id2 = PacketID2.GUILD_MY_APPLIST;
            Singleton<Client>.Instance._tcpClient.Channel.Send(_req);

            CS_PacketGuildListReq _allreq = new CS_PacketGuildListReq();
            _allreq.id1 = PacketID.GUILD_PROTOCOL;
            _allreq.id2 = PacketID2.GUILD_LIST;
            Singleton<Client>.Instance._tcpClient.Channel.Send(_allreq);
        }

        // Always sent; its response sets the row count and fills the own-guild panel.
        CS_PacketBattleRankInfoReq _rankreq = new CS_PacketBattleRankInfoReq();
        _rankreq.id1 = PacketID.GUILD_PROTOCOL;
        _rankreq.id2 = PacketID2.GUILD_BATTLE_RANK_INFO;
        Singleton<Client>.Instance._tcpClient.Channel.Send(_rankreq);
    }

    protected override void OnClose()
    {
        base.OnClose();
    }

    void onbsgzClick(GameObject go)
    {
        // The rule window reads index 0 as its title and index 1 as its body, both fetched as text
        // by language id.
        UIManager.OpenWindow("GuildBattleRuleWindow",
            new object[] {
                Helper.GetLanguage(4250),
                Helper.GetLanguage(4251)
            });
    }

    void onCloseClick(GameObject go)
    {
        UIManager.CloseWindow(_configData.winName);
    }

    /// <summary>
    /// Fills one row. cell.slot is the index into _rankinfo.guildinfo, so _rankinfo must already be
    /// set. Every click handler is reassigned on each call, so the delegates always capture this
    /// row's current info and slot.
    /// </summary>
    void setCell(ElementBase cell)
    {
        var info = _rankinfo.guildinfo[cell.slot];
        var name = Helper.GetElement<UILabel>(cell.root, "name");
        var lv = Helper.GetElement<UILabel>(cell.root, "lv");
        var num = Helper.GetElement<UILabel>(cell.root, "num");
        var renshu = Helper.GetElement<UILabel>(cell.root, "renshu");
        var rank = Helper.GetElement<UILabel>(cell.root, "rank");
        var one = Helper.GetGo(cell.root, "1");
        var two = Helper.GetGo(cell.root, "2");
        var three = Helper.GetGo(cell.root, "3");
        var icon = Helper.GetElement<UITexture>(cell.root, "guild/icon");
        var btn = Helper.GetElement<UIButton>(cell.root, "btn");
        var btn2 = Helper.GetElement<UIButton>(cell.root, "btn2");
        var btn3 = Helper.GetElement<UIButton>(cell.root, "btn3");
        var bg2 = Helper.GetElement<UISprite> (cell.root, "bg2");

        name.text = info.name;
        lv.text = string.Format("Lv.{0}", info.level);
        num.text = info.point.ToString();
        renshu.text = string.Format("{0}/{1}", info.curmember, info.maxmember);
        // Slots 0 to 2 show the objects named 1, 2 and 3 and leave the rank label empty. From slot
        // 3 on, every medal is hidden and the label shows slot + 1, so slot 3 shows "4".
        one.transform.localScale = cell.slot == 0 ? Vector3.one : Vector3.zero;
        two.transform.localScale = cell.slot == 1 ? Vector3.one : Vector3.zero;
        three.transform.localScale = cell.slot == 2 ? Vector3.one : Vector3.zero;
        rank.text = cell.slot < 3 ? string.Empty : (cell.slot + 1).ToString();

        if (GuildManager.Instance.SelfGuildId > 0)
        {
            btn.gameObject.SetActive(false);
            btn2.gameObject.SetActive(false);
            btn3.gameObject.SetActive(false);
        }
        else
        {
            // State 0 shows the apply button, or the cancel button (btn2) when _myapps already
            // holds this guild. State 1 shows btn3. State 2, meaning the list is not loaded or the
            // guild is absent, shows none of them.
            int state = GetGuildAppState(info.guildid);
            if (state == 0)
            {
                if (IsGuildHasApp(info.guildid))
                {
                    btn2.gameObject.SetActive(true);
                    btn.gameObject.SetActive(false);
                    btn3.gameObject.SetActive(false);
                }
                else
                {
                    btn2.gameObject.SetActive(false);
                    btn.gameObject.SetActive(true);
                    btn3.gameObject.SetActive(false);
                }
            }
            else if (state == 1)
            {
                btn2.gameObject.SetActive(false);
                btn.gameObject.SetActive(false);
                btn3.gameObject.SetActive(true);
            }
            else
            {
                btn2.gameObject.SetActive(false);
                btn.gameObject.SetActive(false);
                btn3.gameObject.SetActive(false);
            }
        }

        // 公会图标
        if (info.icon > 0)
        {
            icon.gameObject.SetActive(true);
            // The badge's model name builds both the colour texture path and the matching alpha
            // texture path.
            var b = Singleton<DataManager>.Instance._guildBadgeDatas.GetUnit((int)info.icon); 
            icon.mainTexture = Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("GuildIconPreview/" + b.model) + ".png");
            // The alpha component is added only when missing, so later calls on the same icon
            // object reuse it.
            UITextureAlpha uiTextureAlpha = icon.gameObject.GetComponent<UITextureAlpha>();
            if (uiTextureAlpha == null)
            {
                uiTextureAlpha = icon.gameObject.AddComponent<UITextureAlpha>();
            }
            uiTextureAlpha.SetAlphaTexture(Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("GuildIconPreviewAlpha/" + b.model + ".png")));
        }
        else
        {
            icon.gameObject.SetActive(false);
        }

        // Highlights the row of the player's own guild.
        bg2.gameObject.SetActive(info.guildid == GuildManager.Instance.SelfGuildId);

        // btn and btn3 send the same application request. Each queues the guild id so that
        // onGuildAppRes can pair the answer with it.
        UIEventListener.Get(btn.gameObject).onClick = delegate (GameObject _)
            {
                CS_PacketGuildAppReq _req = new CS_PacketGuildAppReq ();
                _req.id1 = PacketID.GUILD_PROTOCOL;
                _req.id2 = PacketID2.GUILD_APP;
                _req.guildid = info.guildid;
                Singleton<Client>.Instance._tcpClient.Channel.Send (_req);
                _applists.Add(info.guildid);
            };

        UIEventListener.Get(btn3.gameObject).onClick = delegate (GameObject _)
            {
                CS_PacketGuildAppReq _req = new CS_PacketGuildAppReq ();
                _req.id1 = PacketID.GUILD_PROTOCOL;
                _req.id2 = PacketID2.GUILD_APP;
                _req.guildid = info.guildid;
                Singleton<Client>.Instance._tcpClient.Channel.Send (_req);
                _applists.Add(info.guildid);
            };

        // The cancel response carries its own guild id, and onGuildCancelAppRes removes that id
        // from _myapps.
        UIEventListener.Get(btn2.gameObject).onClick = delegate (GameObject _)
            {
                CS_PacketGuildCancelMyAppListReq _req = new CS_PacketGuildCancelMyAppListReq ();
                _req.id1 = PacketID.GUILD_PROTOCOL;
                _req.id2 = PacketID2.GUILD_CANCEL_MYAPP;
                _req.guildid = info.guildid;
                Singleton<Client>.Instance._tcpClient.Channel.Send (_req);
                _unapplists.Add(info.guildid);
            };

        // Clicking the row or btn4 either opens the sofa window for this guild or retargets one
        // already open. Either way this window then closes.
        UIEventListener.Get(cell.root).onClick = delegate(GameObject obj)
            {
                var win = UIManager.GetWindow("GuildBattleSofaWindow") as GuildBattleSofaWindow;
                if(win==null)
                {
                    UIManager.OpenWindow ("GuildBattleSofaWindow", info.guildid, info.name, cell.slot);
                }else{
                    win.ChangeShowGuild(info.guildid,info.name,cell.slot);
                }
                UIManager.CloseWindow (_configData.winName);
            };
        UIEventListener.Get(Helper.GetElement<UIButton>(cell.root, "btn4").gameObject).onClick = delegate(GameObject obj)
            {
                var win = UIManager.GetWindow("GuildBattleSofaWindow") as GuildBattleSofaWindow;
                if(win==null)
                {
                    UIManager.OpenWindow ("GuildBattleSofaWindow", info.guildid, info.name, cell.slot);
                }else{
                    win.ChangeShowGuild(info.guildid,info.name,cell.slot);
                }
                UIManager.CloseWindow (_configData.winName);
            };
    }

    /// <summary>
    /// Rank is FindIndex + 1. If the own guild is at index 4, it shows 5. If the guild is not on
    /// the board, a language text is shown with a score of "0".
    /// </summary>
    void setMineData()
    {
        if (GuildManager.Instance.SelfGuildId > 0)
        {
            _hasguild.SetActive(true);
            _noguild.SetActive(false);

            int _rank = _rankinfo.guildinfo.FindIndex((GuildBattleSignedGuild a) => { return a.guildid == GuildManager.Instance.SelfGuildId; });
            if (_rank != -1)
            {
                _guildrank.text = (_rank + 1).ToString();
                _guildscore.text = _rankinfo.guildinfo[_rank].point.ToString();
            }
            else
            {
                _guildrank.text = Helper.GetLanguage(4277);
                _guildscore.text = "0";
            }

            _guildlv.text = "Lv." + GuildManager.Instance.SelfGuildInfoDetail.level.ToString();
            int _needexp = GuildManager.Instance.getTargetExp();
            // The fraction fills the bar. For example, exp 300 with a target of 1200 gives 0.25
            // and the text "300/1200".
            _guildpro.value = (float)GuildManager.Instance.SelfGuildInfoDetail.exp / (float)_needexp;
            _guildexp.text = string.Format("{0}/{1}", GuildManager.Instance.SelfGuildInfoDetail.exp, _needexp);
        }
        else
        {
            _hasguild.SetActive(false);
            _noguild.SetActive(true);
        }
    }

    /// <summary>
    /// Returns 0 when the guild is in the loaded list with needacp set, 1 when it is listed without
    /// needacp, and 2 when the list is not loaded or the guild is not in it.
    /// </summary>
    int GetGuildAppState(int guildid)
    {
        if (_guildlist == null)
        {
            return 2;
        }

        foreach (var info in _guildlist.guildinfo)
        {
            if (info.guildid == guildid)
            {
                if (info.needacp)
                {
                    return 0;
                }
                else
                {
                    return 1;
                }
            }
        }

        return 2;
    }

    bool IsGuildHasApp(int guildid)
    {
        if (_myapps == null)
        {
            return false;
        }

        return _myapps.Contains(guildid);
    }

    void onGuildMyInfoRes(MemoryStream ms)
    {

        var netMsg = Serializer.Deserialize<CS_PacketGuildMyInfoRes>(ms);

        // An empty reply or guild id 0 leaves the table and the panel untouched.
        if (netMsg.guildinfo == null || netMsg.guildinfo.guildid == 0)
        {
            return;
        }

        // Saving and restoring the progress keeps the scroll position while setData rebuilds every
        // row with the new SelfGuildId.
        var progress = _table.GetProgress();
        _table.setData(_rankinfo.guildinfo.Count, new Action<ElementBase>(setCell));
        _table.SetProgress(progress);

        setMineData();
    }

    void onGuildListRes(MemoryStream ms)
    {
        var netMsg = Serializer.Deserialize<CS_PacketGuildListRes>(ms);
        _guildlist = netMsg;
    }

    void sendGuildMyInfoRequest()
    {
        CS_PacketGuildMyInfoReq _req = new CS_PacketGuildMyInfoReq();
        _req.id1 = PacketID.GUILD_PROTOCOL;
        _req.id2 = PacketID2.GUILD_MYINFO;
        Singleton<Client>.Instance._tcpClient.Channel.Send(_req);
    }

    void onGuildAppRes(MemoryStream ms)
    {

        // Removes the pending id before the result is checked, so the queue stays aligned with the
        // order of responses even when a request fails.
        var netMsg = Serializer.Deserialize<CS_PacketGuildAppRes>(ms);

        int _appid = 0;
        if (_applists.Count > 0)
        {
            _appid = _applists[0];
            _applists.RemoveAt(0);
        }

        if (netMsg.res == ret_error_code.SUCCESS || netMsg.res == ret_error_code.ERROR_GUILD_APP_APPING)
        {
            // A reply that includes guild info sets SelfGuildId. The follow-up my-info response
            // then redraws the rows without buttons. Without guild info, the id is recorded as a
            // pending application, which flips that row to the cancel button.
            if (netMsg.guildinfo != null)
            {
                GuildManager.Instance.SelfGuildId = netMsg.guildinfo.guildid;
                sendGuildMyInfoRequest();
            }
            else
            {
                _myapps.Add(_appid);

                var progress = _table.GetProgress();
                _table.setData(_rankinfo.guildinfo.Count, new Action<ElementBase>(setCell));
                _table.SetProgress(progress);
            }
        }
    }

    void onGuildCancelAppRes(MemoryStream ms)
    {
        var netMsg = Serializer.Deserialize<CS_PacketGuildCancelMyAppListRes>(ms);

        // On success, the id given by the server is removed, not an id taken from _unapplists.
        if (Helper.CheckServerErrorCode(netMsg.res))
        {
            _myapps.Remove(netMsg.guildid);

            var progress = _table.GetProgress();
            _table.setData(_rankinfo.guildinfo.Count, new Action<ElementBase>(setCell));
            _table.SetProgress(progress);
        }
    }

    void onGuildMyAppListRes(MemoryStream ms)
    {

        var netMsg = Serializer.Deserialize<CS_PacketGuildMyAppListRes>(ms);

        // Replaces the list rather than merging it. A reply with no guild info leaves it empty.
        _myapps = new List<int>();
        if (netMsg.guildinfo != null)
        {
            foreach (var a in netMsg.guildinfo)
            {
                _myapps.Add(a.guildid);
            }
        }
    }

    void onGuildBattleRankInfoRes(MemoryStream ms)
    {
        var netMsg = Serializer.Deserialize<CS_PacketBattleRankInfoRes>(ms);

        // Unlike the later refreshes, this first fill does not restore scroll progress. An empty
        // ranking shows the no-board object.
        _rankinfo = netMsg;

        _table.setData(_rankinfo.guildinfo.Count, new Action<ElementBase>(setCell));

        _noboard.SetActive(_rankinfo.guildinfo.Count == 0);

        setMineData();
    }

    void OnGuildAppRes(MemoryStream ms)
    {
        CS_PacketGuildAppRes _msg = Serializer.Deserialize<CS_PacketGuildAppRes>(ms);
        if(_msg.res == ret_error_code.SUCCESS || _msg.res == ret_error_code.ERROR_GUILD_APP_APPING)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(4056), 0.5f);
        }
    }
}
