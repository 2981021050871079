/*
 * Drives a seven-day task window: day tabs on the left, the selected day's tasks in a scroll list,
 * and that day's last task shown apart as a big reward with its own claim button. InitData groups
 * the static task rows by day, then an info request goes out; the server reply fills per-task
 * progress and claim flags, sets the unlocked day count and the end time, and starts the per-frame
 * countdown. Claim buttons send a get request, and a successful reply marks the task claimed and
 * redraws. Every redraw goes through reFlash, whose table cell callbacks all read the shared
 * _alltask, _taskcfgs, _dayselect, _createday and _curtype state.
 */
using BELROREN;
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using XLua;

public class SevenBatWindow : UIWindow
{
    private TableUISet _dayTables;
    /// <summary>
    /// Selected day, 1-based, matching the day keys of _alltask; day tab slot 0 maps to day 1.
    /// </summary>
    private int _dayselect = 1;
    private UILabel _cdLabel;
    private UILabel _cdtipLabel;
    private UIScrollView _taskscv;
    private TableUISet _taskTables;
    private TableUISet _lastRewardTable;
    private UIButton _lastRewardButton;
    private UILabel _lastPrgLabel;
    private GameObject _lastRewardFinish;
    private GameObject _lastRewardunFinish;

    /// <summary>
    /// Day labels indexed by day number, so setDayCell reads entries 1 and up; the 11 entries cover
    /// up to day 10.
    /// </summary>
    string[] _CHchar = new string[] {
        Helper.GetLanguage(9155),
        Helper.GetLanguage(9156),
        Helper.GetLanguage(9157),
        Helper.GetLanguage(9158),
        Helper.GetLanguage(9159),
        Helper.GetLanguage(9160),
        Helper.GetLanguage(9161),
        Helper.GetLanguage(9162),
        Helper.GetLanguage(9163),
        Helper.GetLanguage(9164),
        Helper.GetLanguage(9165)
    };
    //七日赛
    Dictionary<int, List<SevenDays>> _alltask;
    /// <summary>
    /// Count of days the server reports as opened; days above it are drawn locked.
    /// </summary>
    int _createday;
    /// <summary>
    /// End of the event in whole seconds on the same scale as ServerTime; OnUpdate counts down to
    /// it and closes the window once it passes.
    /// </summary>
    uint _endtime;
    bool _dirty;
    /// <summary>
    /// Day numbers whose tab shows the extra icon sprite.
    /// </summary>
    List<int> _showlist = new List<int>() { 2, 5, 7 };
    int _pretype = 0;
    /// <summary>
    /// 0 while the main task phase runs, 1 during the final extday days; _pretype keeps the
    /// previous frame's value so OnUpdate can spot the switch.
    /// </summary>
    int _curtype = 0;
    /// <summary>
    /// Client-side progress for one task: prgid is the server progress count, got whether its
    /// reward has been claimed.
    /// </summary>
    class TaskCfg
    {
        public TaskCfg(int id)
        {
            taskid = id;
            prgid = 0;
            got = false;
        }
        public int taskid;
    public int prgid;
    public bool got;
}
Dictionary<int, TaskCfg> _taskcfgs;
/// <summary>
/// Each handler registered here is unregistered in OnDestroy with the same keys, so the window
/// stops receiving packets after it is destroyed.
/// </summary>
protected override void OnInit()
{
    base.OnInit();
    Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.QUEST_PROTOCOL, PacketID2.QUEST_SEVENDAY_INFO, onSevenDaysRes);
    Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.QUEST_PROTOCOL, PacketID2.QUEST_SEVENDAY_GET, onGetRewardRes);
    Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Pet, MsgAction.MA_PetResolve, OnRetResolve);
}

protected override void OnDestroy()
{
    base.OnDestroy();
    Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.QUEST_PROTOCOL, PacketID2.QUEST_SEVENDAY_INFO, onSevenDaysRes);
    Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.QUEST_PROTOCOL, PacketID2.QUEST_SEVENDAY_GET, onGetRewardRes);
    Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Pet, MsgAction.MA_PetResolve, OnRetResolve);

}

protected override void OnOpen(params object[] pars)
{
    TopUI.Instance.HideAll();
    base.OnOpen(pars);
    UIEventListener.Get(GetChild("mask/ButtonClose")).onClick = onCloseClick;

    _dayTables = new TableUISet(GetChild("mask/LeftBoard/Scroll View/Grid"), setDayCell);
    _cdLabel = GetChildComponent<UILabel>("mask/cd/Labelcd");
    _cdtipLabel = GetChildComponent<UILabel>("mask/cd/Labeltip");
    _taskscv = GetChildComponent<UIScrollView>("mask/Board/Scroll View");
    _taskTables = new TableUISet(GetChild("mask/Board/Scroll View/Container"), setTaskCell);

    _lastRewardTable = new TableUISet(GetChild("mask/GridReward"), setLastRewardCell);
    _lastRewardButton = GetChildComponent<UIButton>("mask/ButtonRecv");
    UIEventListener.Get(_lastRewardButton.gameObject).onClick = onLastRecvClick;
    _lastPrgLabel = GetChildComponent<UILabel>("mask/LabelPrg");
    _lastRewardFinish = GetChild("mask/SpriteFinish");
    _lastRewardunFinish = GetChild("mask/SpriteunFinish");

    // InitData must run before the request is sent, because the reply handler writes into
    // _taskcfgs and reads _alltask, which InitData creates.
    InitData();
    sendInfoReq();
}

protected override void OnClose()
{
    base.OnClose();
    if (_dirty)
    {
    }
}

protected override bool OnUpdate(float time)
{
    var serverTime = Singleton<Client>.Instance.ServerTime;
    // Turns the seconds into ticks and back, so updateTime ends up equal to serverTime in whole
    // seconds.
    DateTime dt = new DateTime(serverTime * 10000000L, DateTimeKind.Utc);
   var  updateTime = (uint)(dt.Ticks / 10000000);

    uint dis = (uint)Math.Max(0, _endtime - updateTime);
    _pretype = _curtype;
    // If more than extday days remain, the countdown shows only the time left in the main phase.
    // Example: extday 1 and 90000 s left gives 90000 - 86400 = 3600, shown as 01:00:00, with
    // _curtype 0.
    if (dis > Singleton<SevenBatMgr>.Instance.extday * 24 * 3600)
    {
        dis -= (uint)(Singleton<SevenBatMgr>.Instance.extday * 24 * 3600);
        _cdtipLabel.text = Helper.GetLanguage(2506);
        _curtype = 0;
    }
    else
    {
        _cdtipLabel.text = Helper.GetLanguage(2506);
        _curtype = 1;
    }
    _cdLabel.text = string.Format("{0:D2}:{1:D2}:{2:D2}", dis / 3600, dis / 60 % 60, dis % 60);
    // Returning true after closing marks this frame's update as the last one.
    if (_endtime < serverTime)
    {
        onCloseClick(null);
        return true;
    }
    // Fires once when the main phase ends; reFlash(true) keeps the scroll position while
    // unfinished tasks switch from the go button to the unfinished sprite.
    if (_curtype > _pretype)//定时开启的任务组
    {
         this.reFlash(true);
    }
    return false;
}

/// <summary>
/// Groups every SevenDays row by its day field and creates one TaskCfg per taskid, starting at zero
/// progress and not claimed, so any later lookup by a configured taskid finds an entry.
/// </summary>
void InitData()
{
    _alltask = new Dictionary<int, List<SevenDays>>();
    _taskcfgs = new Dictionary<int, TaskCfg>();
    foreach (var day in Singleton<DataManager>.Instance._SevenDaysDatas.GetUnits().Values)
    {
        if (!_alltask.ContainsKey(day.day))
        {
            _alltask.Add(day.day, new List<SevenDays>());
        }
        _alltask[day.day].Add(day);
        _taskcfgs[day.taskid] = new TaskCfg(day.taskid);
    }
    // Sorting by ascending taskid fixes which task is last in each day; reFlash, setLastRewardCell
    // and onLastRecvClick all treat that last entry as the day's big reward.
    foreach (var daytask in _alltask.Values)
    {
        daytask.Sort((a, b) =>
        {
            return a.taskid >= b.taskid ? 1 : -1;
        });
    }
    // Provisional end time of one day from now, used until onSevenDaysRes replaces it with the
    // real value.
    _endtime = Singleton<Client>.Instance.ServerTime + 24 * 1 * 3600;

}

/// <summary>
/// Negative numbers are shown as a language string instead of digits; everything else is printed
/// as-is.
/// </summary>
string IntToDay(int day)
{
    if (day < 0)
    {
        return Helper.GetLanguage(123);
    }
    return day.ToString();
}

class Reward
{
    public Reward(int id, int cnt)
    {
        itemid = id;
        itemnum = cnt;
    }
    public int itemid;
    public int itemnum;
}
/// <summary>
/// Chooses the male or female item codes by the player's gender, while the four counts are shared
/// by both. Codes of 0 or less are skipped, so the list holds 0 to 4 rewards in slot order, which
/// the reward cells index by slot.
/// </summary>
List<Reward> getRewardNum(SevenDays day)
{
    List<Reward> rewardlist = new List<Reward>();
    if (RoleManager.Instance.SelfData.Gender == Gender.Boy)
    {
        if (day.maleitemcode1 > 0)
        {
            rewardlist.Add(new Reward(day.maleitemcode1, day.itemcnt1));
        }
        if (day.maleitemcode2 > 0)
        {
            rewardlist.Add(new Reward(day.maleitemcode2, day.itemcnt2));
        }
        if (day.maleitemcode3 > 0)
        {
            rewardlist.Add(new Reward(day.maleitemcode3, day.itemcnt3));
        }
        if (day.maleitemcode4 > 0)
        {
            rewardlist.Add(new Reward(day.maleitemcode4, day.itemcnt4));
        }
    }
    else
    {
        if (day.femaleitemcode1 > 0)
        {
            rewardlist.Add(new Reward(day.femaleitemcode1, day.itemcnt1));
        }
        if (day.femaleitemcode2 > 0)
        {
            rewardlist.Add(new Reward(day.femaleitemcode2, day.itemcnt2));
        }
        if (day.femaleitemcode3 > 0)
        {
            rewardlist.Add(new Reward(day.femaleitemcode3, day.itemcnt3));
        }
        if (day.femaleitemcode4 > 0)
        {
            rewardlist.Add(new Reward(day.femaleitemcode4, day.itemcnt4));
        }
    }
    return rewardlist;
}

/// <summary>
/// save keeps the task list scroll position; without it the list scrolls back to the top, as when a
/// new day is picked.
/// </summary>
void reFlash(bool save = false)
{
    _dayTables.setData(_alltask.Keys.Count);
    // One fewer cell than the day's task count, because the last task is drawn by the big reward
    // section below instead of the list.
    _taskTables.setData(_alltask[_dayselect].Count - 1);
    if (!save)
    {
        _taskscv.ResetPosition();
    }

    var lasttask = _alltask[_dayselect][_alltask[_dayselect].Count - 1];
    _lastRewardTable.setData(getRewardNum(lasttask).Count);
    _lastRewardButton.gameObject.SetActive(true);
    // The claim button starts visible but disabled, and the chain below picks one state: locked
    // day, claimed, not reached, or reached but unclaimed, which is the only case that enables it.
    _lastRewardButton.isEnabled = false;
    _lastRewardFinish.SetActive(false);
    _lastRewardunFinish.SetActive(false);
    if (_dayselect > _createday)//未开启
    {
    }
    else if (_taskcfgs[lasttask.taskid].prgid >= Singleton<DataManager>.Instance._SevenDaysDatas.GetUnits()[lasttask.taskid].goal && _taskcfgs[lasttask.taskid].got)//已领取
    {
        _lastRewardButton.gameObject.SetActive(false);
        _lastRewardFinish.SetActive(true);
    }
    else if (_taskcfgs[lasttask.taskid].prgid < Singleton<DataManager>.Instance._SevenDaysDatas.GetUnits()[lasttask.taskid].goal)//未完成
    {
        // Before the final phase an unreached big reward keeps its disabled button; in the final
        // phase it shows the unfinished sprite instead.
        if (_curtype > 0)
        {
            _lastRewardButton.gameObject.SetActive(false);
            _lastRewardunFinish.SetActive(true);
        }
    }
    else
    {
        _lastRewardButton.isEnabled = true;
    }
    // Progress is capped at the goal, so progress 12 with goal 10 reads "10/10".
    _lastPrgLabel.text = string.Format("{0}/{1}", Math.Min(_taskcfgs[lasttask.taskid].prgid, Singleton<DataManager>.Instance._SevenDaysDatas.GetUnits()[lasttask.taskid].goal), Singleton<DataManager>.Instance._SevenDaysDatas.GetUnits()[lasttask.taskid].goal);

}

/// <summary>
/// Every tab starts with its button shown and its lock, red and finish markers hidden, then gets
/// one of two layouts depending on whether its day is open.
/// </summary>
void setDayCell(int slot, GameObject root)
{
    int dayid = slot + 1;
    var normalgo = Helper.GetGo(root, "normal");
    var normaldenglevel = Helper.GetElement<UILabel>(normalgo, "Label_dengji");
    var selectgo = Helper.GetGo(root, "select");
    var selectdenglevel = Helper.GetElement<UILabel>(selectgo, "Label_dengji");
    var disablego = Helper.GetGo(root, "disable");
    var disableelement = Helper.GetElement<UILabel>(disablego, "Label_dengji");
    var tip = string.Format(Helper.GetLanguage(9166), _CHchar[dayid]);
    disableelement.text = tip;
    selectdenglevel.text = tip;
    normaldenglevel.text = tip;
    var redgo = Helper.GetGo(root, "red");
    var finishgo = Helper.GetGo(root, "finish");
    var btngo = Helper.GetGo(root, "btn");
    var lockgo = Helper.GetGo(root, "lock");

    var tx = Helper.GetElement<UISprite>(root, "icon");
    btngo.SetActive(true);
    lockgo.SetActive(false);
    redgo.SetActive(false);
    finishgo.SetActive(false);
    UIEventListener.Get(btngo).onClick = (_)=>
    {
        _dayselect = slot + 1;
        this.reFlash(false);
    };
    normalgo.SetActive(dayid != _dayselect);
    selectgo.SetActive(dayid == _dayselect);
    if (_showlist.Contains(dayid))
    {
        tx.gameObject.SetActive(true);
    }
    else
    {
        tx.gameObject.SetActive(false);
    }
    // For an open day, counts tasks whose progress reached the goal and how many of those were
    // claimed. Example: 5 tasks, 5 reached, 3 claimed turns the red dot on and leaves finish off;
    // finish shows only when all 5 are reached and claimed.
    if (dayid <= _createday)
    {
        int allcnt = 0;
        int hitcnt = 0;
        int gotcnt = 0;
        allcnt = _alltask[dayid].Count;
        foreach (var task in _alltask[dayid])
        {
            // The ContainsKey check skips a task with no TaskCfg instead of throwing.
            if (_taskcfgs.ContainsKey(task.taskid) && _taskcfgs[task.taskid].prgid >= task.goal)
            {
                hitcnt += 1;
                if (_taskcfgs[task.taskid].got)
                    gotcnt += 1;
            }
        }
        if (hitcnt > gotcnt)
        {
            redgo.SetActive(true);
        }
        if (hitcnt == allcnt && hitcnt == gotcnt)
        {
            finishgo.SetActive(true);
        }

    }
    else
    {
        // A locked day uses the disable layout instead of normal but stays clickable, so its tasks
        // can still be viewed in their locked state.
        normalgo.SetActive(false);
        disablego.SetActive(dayid != _dayselect);
        selectgo.SetActive(dayid == _dayselect);
        redgo.SetActive(false);
        finishgo.SetActive(false);
        lockgo.SetActive(false);
        UIEventListener.Get(btngo).onClick = (_) =>
        {
            _dayselect = slot + 1;
            this.reFlash(false);
        };
    }
}
/// <summary>
/// Builds one task list cell; slot indexes the selected day's sorted tasks, and the last one never
/// gets a cell because the list is one short.
/// </summary>
void setTaskCell(int slot, GameObject root)
{
    var day = _alltask[_dayselect][slot];
    var spriteTitle = Helper.GetElement<UISprite>(root, "icon");
    var labelTitel = Helper.GetElement<UILabel>(root, "LabelTitle");
    labelTitel.text = day.explain;
    // The reward table callback gets a reward slot and its cell object and rebuilds the reward
    // list each time, loading the item preview texture and its matching alpha texture by the
    // item's avatar name.
    var tableReward = new TableUISet(Helper.GetGo(root, "Table"), (a, b) =>
    {
        SevenDays day2 = day;
        List<Reward> rewardlist = getRewardNum(day2);
        Item item = ItemDataManager.Instance.GetItem(rewardlist[a].itemid);
        UITexture texture = Helper.GetElement<UITexture>(b, "Texture");
        UILabel labelNum = Helper.GetElement<UILabel>(b, "Anchor/Num");
        texture.mainTexture = ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath(string.Concat(new string[]
        {
            "ShopPreview/",
            item.Avatar,
            ".png"
        })));
        UITextureAlpha textureAlpha = texture.gameObject.GetComponent<UITextureAlpha>();
        // A cell object can be reused, so the alpha component is added only when it is missing.
        if (textureAlpha == null)
        {
            textureAlpha = texture.gameObject.AddComponent<UITextureAlpha>();
        }

        textureAlpha.SetAlphaTexture(ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath(string.Concat(new string[]
        {
            "ShopPreviewAlpha/",
            string.Concat(new string[]
            {
                item.Avatar,
                ".png"
            })
        }))));
        labelNum.text = this.IntToDay(rewardlist[a].itemnum);
    });
    var labelPrg = Helper.GetElement<UILabel>(root, "LabelPrg");
    var recvButton = Helper.GetElement<UIButton>(root, "ButtonRecv");
    UIEventListener.Get(recvButton.gameObject).onClick =(_) =>
    {
        SevenDays day2 = day;
        this.getTaskReward(day2.taskid);
    };
    var gotbutton = Helper.GetElement<UIButton>(root, "ButtonGo");
    UIEventListener.Get(gotbutton.gameObject).onClick =(_)=>
    {
        SevenDays day2 = day;
        // Go button opens the window tied to the task's taskdirectid, with an empty callback.
        Helper.OpenTraceWindowById(day2.taskdirectid, delegate ()
        {
        });
    };
    var finish = Helper.GetGo(root, "SpriteFinish");
    var unfinish = Helper.GetGo(root, "SpriteunFinish");
    var locked = Helper.GetGo(root, "Spritelock");
    spriteTitle.spriteName = day.title.ToString();
    tableReward.setData(getRewardNum(day).Count);
    labelPrg.text = string.Format("{0}/{1}", Math.Min(_taskcfgs[day.taskid].prgid, Singleton<DataManager>.Instance._SevenDaysDatas.GetUnits()[day.taskid].goal), Singleton<DataManager>.Instance._SevenDaysDatas.GetUnits()[day.taskid].goal);
    gotbutton.gameObject.SetActive(false);
    finish.SetActive(false);
    recvButton.gameObject.SetActive(false);
    unfinish.SetActive(false);
    locked.SetActive(false);
   
    // Locked day shows only the lock sprite; a reached goal shows the claimed sprite or the claim
    // button; an unreached one shows the go button in the main phase and the unfinished sprite in
    // the final phase.
    if (_dayselect > _createday)//未开启
    {
        locked.SetActive(true);
    }
    else if (_taskcfgs[day.taskid].prgid >= Singleton<DataManager>.Instance._SevenDaysDatas.GetUnits()[day.taskid].goal)
    {
        if (_taskcfgs[day.taskid].got)
        {
            finish.SetActive(true);
        }
        else
        {
            recvButton.gameObject.SetActive(true);
        }
    
    }
    else
    {
        if (_curtype > 0)
        {
            unfinish.SetActive(true);
        }
        else
        {
            
                gotbutton.gameObject.SetActive(true);
           
        }
    }
}
void setLastRewardCell(int slot, GameObject root)
{
    var texture = Helper.GetElement<UITexture>(root, "Texture");
    var label = Helper.GetElement<UILabel>(root, "Label");
    // Reads rewards from the selected day's last task, the same one reFlash sized this table from,
    // so slot stays in range.
    var reward = getRewardNum(_alltask[_dayselect][_alltask[_dayselect].Count - 1]);
    Reward re = reward[slot];
    label.text = IntToDay(re.itemnum);
    var item = ItemDataManager.Instance.GetItem(re.itemid);
    // A fragment is shown with the avatar of the item it builds into, found through the fragment
    // data's targetid.
    if (item.Type == (int)ItemOrAssetType.Fragment)
    {
        var frag = Singleton<DataManager>.Instance._fragmentDatas.GetUnit(re.itemid, true);
        item = ItemDataManager.Instance.GetItem(frag.targetid);
    }
   
    texture.mainTexture = ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath(string.Concat(new string[]
    {
"ShopPreview/",
            item.Avatar,
            ".png"
    })));
    // Scales the texture so its longer side is 100 pixels and keeps the aspect ratio. Example: a
    // 256x128 texture becomes 100x50.
    texture.width = (int)((float)texture.mainTexture.width / Math.Max((float)texture.mainTexture.width, (float)texture.mainTexture.height) * 100);
    texture.height = (int)((float)texture.mainTexture.height / Math.Max((float)texture.mainTexture.width, (float)texture.mainTexture.height) * 100);
    var textureAlpha = texture.gameObject.GetComponent<UITextureAlpha>();
    if (textureAlpha == null)
    {
        textureAlpha = texture.gameObject.AddComponent<UITextureAlpha>();
    }
    textureAlpha.SetAlphaTexture(ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath(string.Concat(new string[]
    {
        "ShopPreviewAlpha/",
       string.Concat(new string[]
       {
               item.Avatar,
               ".png"
       })
      }))));
    // Click shows the item on the dressing preview, whose callback then opens the centered item
    // tip with the item's name and tip text.
    UIEventListener.Get(root).onClick = (_) =>
    {
        Item item1 = ItemDataManager.Instance.GetItem(re.itemid);
        Helper.OpenRoleDressing(item1, () =>
        {
            UIManager.OpenWindow(UINames.ItemTipCenter.ToString(), new object[]
            {
                        item1.Name,
                        item1.Tip,
                        false,
                        null
            });
        });
    };
}
void onCloseClick(GameObject o)
{
    UIManager.ReturnOpenWindow();
}
void onLastRecvClick(GameObject o)
{
  // Claims the big reward, which is the selected day's last task after sorting.
  getTaskReward(_alltask[_dayselect][_alltask[_dayselect].Count - 1].taskid);
}
void sendInfoReq()
{
    CS_PacketSevenDayInfoReq req = new CS_PacketSevenDayInfoReq();
    req.id1 = PacketID.QUEST_PROTOCOL;
    req.id2 = PacketID2.QUEST_SEVENDAY_INFO;
    Singleton<Client>.Instance._tcpClient.Channel.Send(req);
}
void getTaskReward(int taskid)
{
    CS_PacketSevenDayGetReq req2 = new CS_PacketSevenDayGetReq();
    req2.id1 = PacketID.QUEST_PROTOCOL;
    req2.id2 = PacketID2.QUEST_SEVENDAY_GET;
    req2.taskid = taskid;
    Singleton<Client>.Instance._tcpClient.Channel.Send(req2);
}
/// <summary>
/// Copies progress and claim flags from the parallel taskid, process and got arrays into existing
/// TaskCfg entries and ignores task ids that have none.
/// </summary>
void onSevenDaysRes(MemoryStream ms)
{
    CS_PacketSevenDayInfoRes res = ProtoBuf.Serializer.Deserialize<CS_PacketSevenDayInfoRes>(ms);
    for (int i = 0; i < res.taskid.Count; i++)
    {
        var taskid = res.taskid[i];
        if (_taskcfgs.ContainsKey(taskid))
        {
            _taskcfgs[taskid].prgid = res.process[i];
            _taskcfgs[taskid].got = res.got[i];
        }
    }
    _createday = res.createday;
    // Opens on the newest unlocked day, clamped to the last configured day.
    _dayselect = _createday;
    if (_dayselect > _alltask.Keys.Count)
    {
        _dayselect = _alltask.Keys.Count;
    }



    DateTime dt = new DateTime(Singleton<Client>.Instance.ServerTime * 10000000L, DateTimeKind.Utc);
    DateTime dt1 = dt.ToLocalTime();

    DateTime dt2 = new DateTime(dt1.Year, dt1.Month, dt1.Day, 0, 0, 0, DateTimeKind.Local);

    // End time is local midnight after today plus the days left, plus extday. Example: 7 days,
    // createday 3, extday 1 gives midnight after today plus 5 more days, 1 + 1 + 7 - 3 = 6 days
    // from today's midnight.
    dt2 = dt2.AddDays(1 + Singleton<SevenBatMgr>.Instance.extday + _alltask.Keys.Count - _createday);
    dt2 = dt2.ToUniversalTime();
    // Stored as seconds since DateTime's zero point, the same scale OnUpdate gets from ServerTime.
    _endtime = (uint)(dt2.Ticks / 10000000);

    // Once createday passes the configured day count, the window starts in the final phase.
    if (_alltask.Keys.Count < _createday)
    {
        _curtype = 1;
    }
    else
        _curtype = 0;
    reFlash(false);
        // Updates start only here, so OnUpdate never counts down before the server end time is
        // known.
        StartUpdate();

}

/// <summary>
/// On success marks the task claimed, redraws while keeping the scroll position, and opens the
/// reward window with two parallel lists of item ids and counts for the claimed task.
/// </summary>
void onGetRewardRes(MemoryStream ms)
{
    CS_PacketSevenDayGetRes res = ProtoBuf.Serializer.Deserialize<CS_PacketSevenDayGetRes>(ms);
    if (Helper.CheckServerErrorCode(res.res))
    {
        _dirty = true;
        _taskcfgs[res.taskid].got = true;
        this.reFlash(true);
        List<int> list = new List<int>();
        List<int> list2 = new List<int>();
        List<Reward> rewardlist = getRewardNum(Singleton<DataManager>.Instance._SevenDaysDatas.GetUnits()[(res.taskid)]);
        foreach (var re in rewardlist)
        {
            list.Add(re.itemid);
            list2.Add(re.itemnum);
        }
        UIManager.OpenWindow(UINames.CommonRewardWindow.ToString(), new object[]
        {
            list,
            list2
        });
    }
}

/// <summary>
/// Forwards the pet resolve message arguments, the first list and a list of new pets, to
/// PetManager.
/// </summary>
void OnRetResolve(object[] pars)
{
    List<int> tmpids = pars[0] as List<int>;
    List<int> newPets = pars[1] as List<int>;
    PetManager.Instance.openPetResolve(tmpids, newPets);
    }
}
