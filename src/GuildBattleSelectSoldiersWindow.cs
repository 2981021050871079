/*
 * Shows a guild battle roster and lets guild leaders choose who is signed up. The sign-info
 * response handler is registered on init and removed on destroy. Each open builds the table and
 * sends a request. The reply fills _list: everyone for a shaikh or CP, otherwise only signed
 * users. It then sorts the list and binds it to the table. Leaders toggle check marks up to
 * _maxnum, and closing the window sends the usersn of each signed entry.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using ProtoBuf;


public class GuildBattleSelectSoldiersWindow :UIWindow {
    
    UILabel              _numlab;
    TableView.TableScrollView<TableView.ElementBase> _table;
    private List<BELROREN.GuildBattleSignedUser> _list = new List<BELROREN.GuildBattleSignedUser>();
    /// <summary>
    /// Cap used both as the label's denominator and to block new selections once the signed count
    /// reaches it.
    /// </summary>
    private int _maxnum = 10;
    
    #region UIWindow
    protected override void OnInit()
    {
        base.OnInit();
        // Paired with the Unregister in OnDestroy, so the handler lives as long as the window
        // object, not only while it is open.
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.GUILD_PROTOCOL, BELROREN.PacketID2.GUILD_BATTLE_SIGNINFO, new BELROREN.HandleMsgCallback(this.onGuildBattleSignInfoRes));
    }
    
    protected override void OnDestroy()
    {
        base.OnDestroy();
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.GUILD_PROTOCOL, BELROREN.PacketID2.GUILD_BATTLE_SIGNINFO, new BELROREN.HandleMsgCallback(this.onGuildBattleSignInfoRes));
    }
    
    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);
        UIEventListener.Get(GetChild("mask/ButtonClose")).onClick = onCloseClick;
        // _table and _numlab must be assigned before the request below, because the response
        // handler writes to both.
        _table = new TableView.TableScrollView<TableView.ElementBase>(
            GetChildComponent< UIScrollView >("mask/Scroll View"),
            GetChildComponent< UIWidget >("mask/Scroll View/Container"),
            GetChildComponent< UIWidget >("mask/Scroll View/Container/Item"),
            ChatUpdateHelper.GetInstance(this._root));
        _numlab = GetChildComponent<UILabel>("mask/num");
        Singleton<GuildBattleMgr>.Instance.SendSignInfoReq();
    }
    
    protected override void OnClose()
    {
        base.OnClose();
    }
    #endregion
    
    #region functions
    private void onCloseClick(GameObject a)
    {
        // Only a shaikh or CP sends the roster; it carries the usersn of every entry still flagged
        // issigned after the toggles, even if none are.
        BELROREN.UIManager.CloseWindow(_configData.winName, true);
        if (GuildManager.Instance.Duty == BELROREN.GUILDDUTY.GUILD_DUTY_SHAIKH
            || GuildManager.Instance.Duty ==BELROREN.GUILDDUTY.GUILD_DUTY_CP)
        {
            BELROREN.CS_PacketBattleModifyMemberReq b = new BELROREN.CS_PacketBattleModifyMemberReq();
            b.id1 = BELROREN.PacketID.GUILD_PROTOCOL;
            b.id2 = BELROREN.PacketID2.GUILD_BATTLE_MODIFY_MEMBER;
            foreach(var info in _list)
            {
                if (info.issigned)
                {
                    b.usersn.Add(info.usersn);
                }
            }
            Singleton<Client>.Instance._tcpClient.Channel.Send(b);
        }
    }
    
    private void SetNum()
    {
        int signnum = 0;
        foreach(var info in _list)
        {
            if (info.issigned)
            {
                signnum++;
            }
        }
        _numlab.text = string.Format("{0}/{1}",signnum,_maxnum);
    }
    
    private void SetUI(TableView.ElementBase cell)
    {
        // cell.slot indexes _list directly, so it relies on setData having been given _list.Count.
        BELROREN.GuildBattleSignedUser info = _list[cell.slot];
        var icon = Helper.GetElement<UITexture>(cell.root,"SpriteGendergong/TextureIcon");
        var name = Helper.GetElement<UILabel>(cell.root,"name");
        var level = Helper.GetElement<UILabel>(cell.root,"SpriteGendergong/LabelLevel");
        var score = Helper.GetElement<UILabel>(cell.root,"score");
        var check = Helper.GetElement<UIButton>(cell.root,"check");
        var select =Helper.GetElement<UISprite>(cell.root,"check/Sprite");
        check.gameObject.SetActive(GuildManager.Instance.Duty == BELROREN.GUILDDUTY.GUILD_DUTY_SHAIKH
            || GuildManager.Instance.Duty ==BELROREN.GUILDDUTY.GUILD_DUTY_CP);
        name.text = info.nick;
        level.text = string.Format("Lv.{0}",info.level);
        RoleData.GetHeadIcon(info.usersn, icon, info.icon,info.head_url,info.head_md5);
        score.text = info.score.ToString();
        select.gameObject.SetActive(info.issigned);
        // Unsigning is always allowed; signing is refused when the count already equals _maxnum,
        // e.g. 10 of 10 signed ignores the click. The flag is changed on the shared _list entry
        // that SetNum and the close request read.
        UIEventListener.Get(check.gameObject).onClick =  _=>
        {
            int signnum = 0;
            foreach(var minfo in _list)
            {
                if (minfo.issigned)
                {
                    signnum++;
                }
            }
            if (info.issigned)
            {
                info.issigned = !info.issigned;
            }
            else
            {
                if (signnum >= _maxnum)
                {
                    return;
                }
                info.issigned = !info.issigned;
            }
            select.gameObject.SetActive(info.issigned);
            SetNum();
        };
    }
    
    private void onGuildBattleSignInfoRes(MemoryStream ms)
    {
        var res = Serializer.Deserialize<BELROREN.CS_PacketBattleSignInfoRes>(ms);
        _list.Clear();
        // Leaders get every member to pick from, while others see only those already signed.
        if (GuildManager.Instance.Duty == BELROREN.GUILDDUTY.GUILD_DUTY_SHAIKH
            || GuildManager.Instance.Duty ==BELROREN.GUILDDUTY.GUILD_DUTY_CP)
        {
            _list.AddRange(res.userinfo);
        }
        else
        {
            foreach(var info in res.userinfo)
            {
                if (info.issigned)
                {
                    _list.Add(info);
                }
            }
        }
        _list.Sort((a,b) =>
            {
                // Higher score first; equal scores order by smaller usersn, so score 500 with
                // usersn 3 comes before score 500 with usersn 7.
                return a.score > b.score || (a.score == b.score && a.usersn < b.usersn) ? -1 : 1;
            });
        SetNum();
        _table.setData(_list.Count , new System.Action<TableView.ElementBase>(SetUI) );
    }
    #endregion
}
