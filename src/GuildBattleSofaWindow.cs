/*
 * Shows a chosen guild's top battle players as posed avatars in an additively loaded 3D scene. On
 * open it reads the guild id, name and slot from the parameters, wires the buttons, picks the
 * header and asks the server for the guild's battle rank players. The rank reply keeps the first
 * ten player serials and sends one detail request per player. Detail replies are accepted only in
 * that same order, and once all of them have arrived `setAllRole` spawns the avatars.
 * `ChangeShowGuild` switches to another guild by clearing the lists, destroying the spawned
 * avatars and sending a new request; both packet handlers stay registered from `OnInit` until
 * `OnDestroy`.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Common;
using BELROREN;
using ProtoBuf;
using UnityEngine;
using XLua;

[Hotfix]
public class GuildBattleSofaWindow : UIWindow
{
    /// <summary>
    /// Header shown when `_guildidx` is 0; `_normalguild` is shown for any other index, and each
    /// header has its own name label.
    /// </summary>
    private GameObject _topguild;
    private GameObject _normalguild;
    private UILabel _topname;
    private UILabel _normalname;
    /// <summary>
    /// Guild whose players are shown; rank replies for any other id are ignored, and a value of 0
    /// or below means no guild was requested.
    /// </summary>
    private int _guildid;
    private string _guildname = string.Empty;
    private int _guildidx;

    /// <summary>
    /// Serials of at most the first ten ranked players, in rank order; detail replies must arrive
    /// in exactly this order to be collected.
    /// </summary>
    private List<int> _player = new List<int>();
    /// <summary>
    /// Details collected in the same order as `_player`, so the index of an entry is also its sofa
    /// position and pose number.
    /// </summary>
    private List<RoleData> _roledata = new List<RoleData>();

    private List<int> _playersn = new List<int>();
    private List<int> _score = new List<int>();
    private List<int> _cnt = new List<int>();

    /// <summary>
    /// Avatars spawned by `setAllRole`; they are destroyed when the guild changes.
    /// </summary>
    private List<Role> _roles = new List<Role>();

    protected override void OnInit()
    {
        base.OnInit();

        // Routes both replies to this window; the matching unregister calls in `OnDestroy` must
        // use the same ids and handlers.
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GUILD_PROTOCOL,
            PacketID2.GUILD_BATTLE_RANK_PLAYER, onBattleRankPlayerRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL,
            PacketID2.GAME_USERINFO_DETAIL, onUserInfoRes);
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();

        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GUILD_PROTOCOL,
            PacketID2.GUILD_BATTLE_RANK_PLAYER, onBattleRankPlayerRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GAME_PROTOCOL,
            PacketID2.GAME_USERINFO_DETAIL, onUserInfoRes);
    }

    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);

        TopUI.Instance.HideAll();

        // `pars[0]` is required, while name and slot are optional; without `pars[2]`, `_guildidx`
        // keeps its previous value, which starts at 0 and selects the top header.
        _guildid = (int) pars[0];
        if (pars.Length > 1)
        {
            _guildname = pars[1] as string;
        }
        if (pars.Length > 2)
        {
            _guildidx = (int) pars[2];
        }

        UIEventListener.Get(GetChild("mask/TopLeft/ButtonBack")).onClick = onCloseClick;
        UIEventListener.Get(GetChild("mask/rt/btnbisgz")).onClick = onbsgzClick;
        UIEventListener.Get(GetChild("mask/rt/btnjapm")).onClick = onjfpmClick;
        UIEventListener.Get(GetChild("mask/rt/btncsdf")).onClick = oncsdfClick;

        _topguild = GetChild("mask/top/must");
        _topname = GetChildComponent<UILabel>("mask/top/must/name");
        _normalguild = GetChild("mask/top/normal");
        _normalname = GetChildComponent<UILabel>("mask/top/normal/name");
        // A request goes out only for a positive guild id; otherwise both headers are hidden, but
        // the scene still loads.
        if (_guildid > 0)
        {
            _topname.text = _guildname;
            _normalname.text = _guildname;
            _topguild.SetActive(_guildidx == 0);
            _normalguild.SetActive(_guildidx != 0);
            var c = new CS_PacketBattleRankPlayerReq();
            c.id1 = PacketID.GUILD_PROTOCOL;
            c.id2 = PacketID2.GUILD_BATTLE_RANK_PLAYER;
            c.guildid = _guildid;
            Singleton<Client>.Instance._tcpClient.Channel.Send(c);
        }
        else
        {
            _topguild.SetActive(false);
            _normalguild.SetActive(false);
        }

        LoadScene();
    }

    protected override void OnClose()
    {
        UnLoadScene();

        base.OnClose();
    }

    public void ChangeShowGuild(int guildid, string guildname, int guildslot)
    {
        // Reselecting the shown guild does nothing, so no duplicate request is sent.
        if (_guildid == guildid)
        {
            return;
        }
        _guildid = guildid;
        _guildname = guildname;
        _guildidx = guildslot;
        // Clearing `_player` first means detail replies still in flight for the old guild fail the
        // `Contains` check and are dropped.
        _player.Clear();
        _roledata.Clear();
        _topname.text = _guildname;
        _normalname.text = _guildname;
        _topguild.SetActive(_guildidx == 0);
        _normalguild.SetActive(_guildidx != 0);
        var c = new CS_PacketBattleRankPlayerReq();
        c.id1 = PacketID.GUILD_PROTOCOL;
        c.id2 = PacketID2.GUILD_BATTLE_RANK_PLAYER;
        c.guildid = _guildid;
        Singleton<Client>.Instance._tcpClient.Channel.Send(c);

        // Entries whose object Unity has already destroyed test false, so they are skipped but
        // still removed from the list.
        while (_roles.Count > 0)
        {
            if (_roles[0])
            {
                UnityEngine.Object.Destroy(_roles[0].gameObject);
            }
            _roles.RemoveAt(0);
        }
        ResourceManager.UnloadUnusedAssets();
    }

    private void LoadScene()
    {
        ResourceManager.LoadLevelAdditive("jiazu_01");
    }

    private void UnLoadScene()
    {
        Application.UnloadLevel("jiazu_01");
        ResourceManager.UnloadUnusedAssets();
    }

    private void onCloseClick(GameObject a)
    {
        UIManager.ReturnOpenWindow();
    }

    private void onbsgzClick(GameObject a)
    {
        UIManager.OpenWindow("GuildBattleRuleWindow", Helper.GetLanguage(4250), Helper.GetLanguage(4251));
    }

    private void onjfpmClick(GameObject a)
    {
        UIManager.OpenWindow("GuildBattleRankWindow");
    }

    private void oncsdfClick(GameObject a)
    {
        // Passes the list objects held at click time; a later rank reply assigns new list objects
        // to these fields instead of refilling them.
        UIManager.OpenWindow("GuildBattleSingleScore", _roledata, _playersn, _score, _cnt);
    }

    private void setAllRole()
    {
        // Positions come from the `GuildSofaPosition` in the loaded scene, indexed by rank; boys
        // use `_pos` and all others use `_pos2`.
        GuildSofaPosition pos = UnityEngine.Object.FindObjectOfType<GuildSofaPosition>();
        for (int j = 0; j < _roledata.Count; j++)
        {
            RoleData role1 = _roledata[j];

            // The guild fields are cleared on the data before `SetData`, so the avatar is built
            // without guild info.
            role1.Guild = 0;
            role1.GuildInfo = null;
            role1.GuildIcon = 0;
            GameObject go = PrefabManager.Load<GameObject>(role1.Name, "Avatar/Role", pos._maincam.transform);
            Role arole = go.AddComponent<Role>();
            arole.SetData(role1, false, false);
            arole.ShowName(true, true);
            arole.HidePet();
            arole.RemovePart(IndependentPart.Wing);
            arole.RemovePart(IndependentPart.Leg);
            arole.SetPosition(role1.Gender == Gender.Boy ? pos._pos[j].position : pos._pos2[j].position);
            arole.transform.rotation = role1.Gender == Gender.Boy ? pos._pos[j].rotation : pos._pos2[j].rotation;
            arole.RemoveToMuchPart(IndependentPart.Ring);
            if (role1.Gender == Gender.Boy)
            {
                // The pose follows rank: j = 0 gives "jiazu_pose_01" and j = 9 gives
                // "jiazu_pose_10", because `D2` pads the number to two digits.
                arole.PlayAnimation(string.Format("jiazu_pose_{0:D2}", j + 1), false, 0, 1);
            }
            else
            {
                arole.PlayAnimation(string.Format("jiazu_pose_{0:D2}", j + 1), false, 0, 1);
            }
            _roles.Add(arole);
        }
    }

    private void onBattleRankPlayerRes(MemoryStream ms)
    {
        var res = Serializer.Deserialize<CS_PacketBattleRankPlayerRes>(ms);
        // Drops replies for other guilds, such as one that was requested before `ChangeShowGuild`.
        if (res.guildid == _guildid)
        {
            _playersn = res.playersn;
            _player.Clear();
            // With 15 serials returned, all 15 stay in `_playersn` for the score window, but only
            // the first 10 are fetched and shown.
            for (int i = 0; i < 10 && i < _playersn.Count; i++)
            {
                _player.Add(_playersn[i]);
            }
            _score = res.score;
            _cnt = res.cnt;
            _roledata.Clear();
            foreach (var t in _player)
            {
                CS_PacketUserinfoDetailReq c = new CS_PacketUserinfoDetailReq();
                c.id1 = PacketID.GAME_PROTOCOL;
                c.id2 = PacketID2.GAME_USERINFO_DETAIL;
                c.targetsn = t;
                Singleton<Client>.Instance._tcpClient.Channel.Send(c);
            }
            // An empty list is logged and leaves the scene without avatars.
            if (_player.Count == 0)
            {
                Debugger.LogError("guild rank player:" + _guildid);
            }
        }
    }

    private void onUserInfoRes(MemoryStream ms)
    {
        CS_PacketUserinfoDetailRes res = Serializer.Deserialize<CS_PacketUserinfoDetailRes>(ms);
        RoleData rd = new RoleData();
        rd.UpdateData(res);
        // Accepts a reply only if it is the next expected one: with `_player` [7, 3, 9] and two
        // entries collected, only ID 9 is added, and any other ID or order is dropped;
        // `setAllRole` runs once, when the last one arrives.
        if (_player.Contains(rd.ID) && _roledata.Count < _player.Count && _player[_roledata.Count] == rd.ID)
        {
            _roledata.Add(rd);
            if (_roledata.Count == _player.Count)
            {
                setAllRole();
            }
        }
    }
}
