/*
 * Lets the player choose a server and one of its channels, then asks to switch to that channel. On
 * open it builds the list widgets, highlights the player's current channel and requests the
 * channel list. The reply in onChListRes fills the server list and the channel-number map, and
 * picks the server whose channel range holds the current channel. CalcCurChannel narrows the map
 * to that server's range, and the two fill callbacks draw each row from that state. A successful
 * enter-channel reply closes the window. OnInit and OnDestroy register and unregister both packet
 * handlers as a pair.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;
using ProtoBuf;
using System;
using BELROREN;

public class SelectChannelWindow : UIWindow
{
    private UILabel _windowTitle;

    private UIScrollView _serversc;
    private TableUISet _serverlist;
    private TableUISet _serverLinelist;
    private UIScrollView _channelsc;
    private TableUISet _channellist;

    /// <summary>
    /// Server entries in the order the last channel-list reply gave them. Their indexes are the
    /// slots of the server list and the values of _selectserverid.
    /// </summary>
    List<PacketPlanetInfo> _serverInfos = new List<PacketPlanetInfo>();
    /// <summary>
    /// Every channel from the last reply, keyed by channel number so a server's start..end range
    /// can be looked up number by number.
    /// </summary>
    Dictionary<int, PacketChannelInfo> _channelInfos = new Dictionary<int, PacketChannelInfo>();
    /// <summary>
    /// Channels of the selected server, sorted by channel number. Channel row slots index into this
    /// list.
    /// </summary>
    List<PacketChannelInfo> _curchannelInfos = new List<PacketChannelInfo>();

    /// <summary>
    /// Index into _serverInfos, not a server id. It can equal _serverInfos.Count when no server
    /// holds the current channel, and then the channel list is empty.
    /// </summary>
    int _selectserverid;
    /// <summary>
    /// Channel number (not a row slot) that is highlighted and that a row click compares against
    /// the role's current channel.
    /// </summary>
    int _selectchannelid;

    protected override void OnInit()
    {
        base.OnInit();
        // Replies are routed by the pair of packet ids. This handler is removed again in
        // OnDestroy.
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_CHANNEL_LIST, onChListRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_ENTER_CHANNEL, onEnterChannelRes);
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GAME_PROTOCOL, PacketID2.GAME_CHANNEL_LIST, onChListRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GAME_PROTOCOL, PacketID2.GAME_ENTER_CHANNEL, onEnterChannelRes);
    }

    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);

        // 标题
        _windowTitle = GetChildComponent<UILabel>("mask/LabelTitle");

        //关闭
        UIEventListener.Get(GetChild("mask/ButtonClose")).onClick = onCloseClick;

        // 服务器
        _serversc = GetChildComponent<UIScrollView>("mask/serverlist");
        _serverlist = new TableUISet(GetChild("mask/serverlist/Grid"), onServerInfoFill);
        _serverLinelist = new TableUISet(GetChild("mask/serverlist/GridLine"), null);

        // 频道列表
        _channelsc = GetChildComponent<UIScrollView>("mask/board/Scroll View");
        _channellist = new TableUISet(GetChild("mask/board/Scroll View/Container"), onChannelInfoFill);

        // Starting from the role's current channel lets the list highlight it and lets onChListRes
        // find the server that contains it.
        _selectchannelid = RoleManager.Instance.Channel;
        _windowTitle.text = string.Empty;
        // Until the reply arrives this draws whatever the lists still hold: empty on first open,
        // or the previous reply's data.
        resetUI();

        // 发送频道列表请求
        CS_PacketChannellistReq req = new CS_PacketChannellistReq();
        req.id1 = PacketID.GAME_PROTOCOL;
        req.id2 = PacketID2.GAME_CHANNEL_LIST;
        // The reply arrives in onChListRes.
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    protected override void OnClose()
    {
        base.OnClose();
    }

    /// <summary>
    /// 计算服务器对应的频道列表
    /// </summary>
    private void CalcCurChannel()
    {
        // Numbers in the range that the map lacks are skipped. For example, range 5..8 with only 5
        // and 7 known gives two channels.
        _curchannelInfos.Clear();
        // Guards the case where no server matched and the index equals Count.
        if (_selectserverid < _serverInfos.Count)
        {
            PacketPlanetInfo info = _serverInfos[_selectserverid];
            for (int i = info.startchannelno; i <= info.endchannelno; i++)
            {
                if (_channelInfos.ContainsKey(i))
                {
                    _curchannelInfos.Add(_channelInfos[i]);
                }
            }
        }
        // 排序
        _curchannelInfos.Sort(delegate(PacketChannelInfo a, PacketChannelInfo b)
        {
            return a.channelno >= b.channelno ? 1 : -1;
        });
    }

    #region UI
    private void resetUI()
    {
        _serverlist.setData(_serverInfos.Count);
        // One separator line sits between neighbouring servers, for example 3 servers give 2
        // lines. The guard keeps an empty list from asking for -1.
        _serverLinelist.setData(_serverInfos.Count <= 0 ? 0 : _serverInfos.Count - 1);
        _serversc.ResetPosition();

        CalcCurChannel();

        _channellist.setData(_curchannelInfos.Count);
        _channelsc.ResetPosition();
    }

    // 关闭
    void onCloseClick(GameObject target)
    {
        UIManager.CloseWindow(_configData.winName);
    }

    private void onServerInfoFill(int slot, GameObject r)
    {
        PacketPlanetInfo info = _serverInfos[slot];
        GameObject select = Helper.GetGo(r, "select");
        UILabel selectname = Helper.GetElement<UILabel>(select, "name");
        GameObject normaler = Helper.GetGo(r, "normal");
        UILabel normalername = Helper.GetElement<UILabel>(normaler, "name");
        selectname.text = info.name;
        normalername.text = info.name;

        select.SetActive(slot == _selectserverid);
        normaler.SetActive(slot != _selectserverid);
        // The handler is reassigned on every fill, so each row keeps only the latest closure with
        // its own slot. Reselecting the current server does nothing.
        UIEventListener.Get(Helper.GetGo(r, "btn")).onClick = delegate(GameObject newtarget)
        {
            if (_selectserverid != slot)
            {
                _selectserverid = slot;
                // Redraws every server row so the select/normal pair follows the new index.
                _serverlist.setData(_serverInfos.Count);
                CalcCurChannel();
                _channellist.setData(_curchannelInfos.Count);
                _channelsc.ResetPosition();
            }
        };
    }

    private void onChannelInfoFill(int slot, GameObject r)
    {
        PacketChannelInfo info = _curchannelInfos[slot];
        GameObject bg = Helper.GetGo(r, "bg");
        GameObject select = Helper.GetGo(r, "select");
        UILabel selectname = Helper.GetElement<UILabel>(select, "Name");
        GameObject hot = Helper.GetGo(r, "hot");
        GameObject normaler = Helper.GetGo(r, "normal");
        GameObject freer = Helper.GetGo(r, "free");
        UILabel normalname = Helper.GetElement<UILabel>(r, "Name");
        // Draws the load bar as a count of identical children. Passing null means it has no fill
        // callback.
        TableUISet bartable = new TableUISet(Helper.GetGo(r, "GridBar"), null);

        // The number shown is the row's position in the sorted list, not its channel number.
        // Channels 7, 8 and 9 appear as 1, 2 and 3.
        string channelname = string.Format(Helper.GetLanguage(2504), slot + 1);
        normalname.text = selectname.text = channelname;

        // 设置颜色
        int barshow = (int)((float)info.curuser / (float)info.maxuser * 10);
        if (barshow == 0)
        {
            if (info.curuser > 0)
            {
                barshow = 1;
            }
        }
        else if (barshow == 9 && (float)info.curuser / (float)info.maxuser > 0.95f)
        {
            barshow = 10;
        }
        if (barshow > 10)
        {
            barshow = 10;
        }
        bartable.setData(barshow);
        // Up to 4 bars shows the free marker, 5 to 7 the normal marker, and 8 to 10 the hot
        // marker.
        if (barshow <= 4)
        {
            freer.SetActive(true);
            hot.SetActive(false);
            normaler.SetActive(false);
        }
        else if (barshow <= 7)
        {
            freer.SetActive(false);
            hot.SetActive(false);
            normaler.SetActive(true);
        }
        else
        {
            freer.SetActive(false);
            hot.SetActive(true);
            normaler.SetActive(false);
        }

        select.SetActive(info.channelno == _selectchannelid);
        bg.SetActive(info.channelno != _selectchannelid);
        UIEventListener.Get(bg).onClick = delegate(GameObject newtarget)
        {
            if (_selectchannelid != info.channelno)
            {
                _selectchannelid = info.channelno;
                _channellist.setData(_curchannelInfos.Count);
            }

            // A switch request goes out only when the selection differs from the role's actual
            // channel. Clicking the current channel only highlights it.
            if (_selectchannelid != RoleManager.Instance.Channel)
            Singleton<GameNetHandler>.Instance.ChangeChannelReq(_selectchannelid, false);
        };
    }

    #endregion

    #region 网络
    /// <summary>
    /// 频道列表回应
    /// </summary>
    void onChListRes(MemoryStream ms)
    {
        ms.Position = 0;
        // The stream is rewound first because the deserializer reads from the current position.
        CS_PacketChannellistRes res = Serializer.Deserialize<CS_PacketChannellistRes>(ms);

        // With no channels at all, the window shows a tip and closes instead of drawing empty
        // lists.
        if (res.channelinfo.Count == 0)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(9150), 0.5f);
            UIManager.CloseWindow(_configData.winName);
            return;
        }

        _serverInfos.Clear();
        _channelInfos.Clear();
        _serverInfos.AddRange(res.planet);
        foreach (PacketChannelInfo info in res.channelinfo)
        {
            // Dictionary.Add throws if two entries share a channel number.
            _channelInfos.Add(info.channelno, info);
        }

        string serverName = string.Empty;
        int serverInfoid = 0;
        // Takes the first server whose inclusive range contains the current channel. If none
        // matches, serverInfoid ends at Count and serverName stays empty.
        foreach(PacketPlanetInfo info in _serverInfos)
        {
            if (_selectchannelid >= info.startchannelno && _selectchannelid <= info.endchannelno)
            {
                serverName = info.name;
                break;
            }
            serverInfoid++;
        }
        _selectserverid = serverInfoid;

        // 解析此server信息看看所有频道是否都在
        List<PacketChannelInfo> serverchannels = new List<PacketChannelInfo>();
        if (serverInfoid < _serverInfos.Count)
        {
            PacketPlanetInfo info = _serverInfos[serverInfoid];
            for (int i = info.startchannelno; i <= info.endchannelno; i++)
            {
                if (_channelInfos.ContainsKey(i))
                {
                    serverchannels.Add(_channelInfos[i]);
                }
            }
        }
        // 排序
        serverchannels.Sort(delegate(PacketChannelInfo a, PacketChannelInfo b)
        {
            return a.channelno >= b.channelno ? 1 : -1;
        });
        // The title shows the channel's 1-based position, matching the row labels. If the channel
        // is absent, FindIndex gives -1, so 0 is shown.
        _windowTitle.text = string.Format(Helper.GetLanguage(9151), serverName, serverchannels.FindIndex(delegate(PacketChannelInfo a) { return _selectchannelid == a.channelno; })+1);

        // Draws the new data and recomputes _curchannelInfos from the chosen server.
        resetUI();
    }

    /// <summary>
    /// 进入频道回应
    /// </summary>
    /// <param name="ms"></param>
    void onEnterChannelRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketChannelenterRes res = Serializer.Deserialize<CS_PacketChannelenterRes>(ms);

        // Other result codes leave the window open without a tip.
        if (res.res == ret_error_code.ERROR_SUCESS)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(9152), 0.5f);
            UIManager.CloseWindow(ConfigData.winName);
        }
    }
    #endregion
}
