/*
 * Drives an arena stage menu with two entries: one opens DanceGame1v1Window and shows a daily time
 * range from global config, the other follows the guild battle's current step. SetGuildBattleInfo
 * reads the next battle plan, asks the server for sign-up info and sets up tick timers that redraw
 * a countdown each second and rebuild everything when the step ends. OnUpdate advances those
 * timers every frame. Server replies arrive through the two packet handlers registered in OnInit:
 * the sign-info reply decides whether the player's own guild is signed up, which shows the
 * countdown and changes what the guild button does, and the song-info reply finishes a
 * guild-button click that needed the server's answer. The main camera is hidden while the window
 * is open and shown again on close.
 */
using System;
using System.Collections.Generic;
using System.IO;
using BELROREN;
using ProtoBuf;
using UnityEngine;
using XLua;

public class DanceGameArenaStageWindow : UIWindow
{
    private UIButton _gerensaiButton;
    private UILabel _gerensaiLabel;
    private UIButton _tuanduiButton;
    private UIButton _xuanwuButton;

    /// <summary>
    /// Plan for the next guild battle, refreshed by SetGuildBattleInfo; its step decides what the
    /// guild button and countdown do.
    /// </summary>
    private GuildBattleMgr.BattlePlan _GuildBattlePlan;
    /// <summary>
    /// True only after the latest sign-info reply lists the player's own guild id; cleared when the
    /// battle step's timer ends.
    /// </summary>
    private bool _selfGuildSign = false;
    /// <summary>
    /// Timers for the current step, cleared and refilled on each SetGuildBattleInfo call and
    /// advanced by OnUpdate.
    /// </summary>
    private List<DanceGame1v1Window.Tick> _guildbattleticks = new List<DanceGame1v1Window.Tick>();
    private UILabel _guildbattleTimeLab;
    private UILabel _guildbattlecutdownLab;
    /// <summary>
    /// Scratch copy that OnUpdate iterates, so a timer callback can replace _guildbattleticks
    /// mid-loop.
    /// </summary>
    private List<DanceGame1v1Window.Tick> _uplist = new List<DanceGame1v1Window.Tick>();

    /// <summary>
    /// Set when a click sends a song-info request; blocks repeat requests and marks the reply as
    /// one this window is waiting for.
    /// </summary>
    private bool _enterbatTag = false;

    protected override void OnInit()
    {
        GuildBattleMgr test = GuildBattleMgr.Instance;

        base.OnInit();
        // Each handler registered here is removed again in OnDestroy.
        Client.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.GUILD_PROTOCOL, BELROREN.PacketID2.GUILD_BATTLE_SIGNINFO, onGuildBattleSignInfoRes);
        Client.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.GUILD_PROTOCOL, BELROREN.PacketID2.GUILD_BATTLE_SONGINFO, onGuildBattleSongInfoRes);
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        Client.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.GUILD_PROTOCOL, BELROREN.PacketID2.GUILD_BATTLE_SIGNINFO, onGuildBattleSignInfoRes);
        Client.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.GUILD_PROTOCOL, BELROREN.PacketID2.GUILD_BATTLE_SONGINFO, onGuildBattleSongInfoRes);
    }




    protected override void OnOpen(params object[] pars)
    {
        // Hides the main camera while this window is up; OnClose sends the same message with false
        // to show it again.
        ClientMsgDispatcher.Instance.Dispatch(MsgHandle.MH_MainCamera, MsgAction.MA_Hide, true);
        base.OnOpen(pars);
        StartUpdate();
        TopUI.Instance.HideAll();

        UIEventListener.Get(GetChild("mask/TopLeft/ButtonBack")).onClick = onBackClick;

        _gerensaiButton = GetChildComponent<UIButton>("mask/Scroll View/Grid/Item1");
        EventDelegate.Add(_gerensaiButton.onClick, onGerensaiClick);
        _gerensaiLabel = GetChildComponent<UILabel>("mask/Scroll View/Grid/Item1/Label");
        _tuanduiButton = GetChildComponent<UIButton>("mask/Scroll View/Grid/Item2");
        EventDelegate.Add(_tuanduiButton.onClick, onTuanduisaiClick);
        _xuanwuButton = GetChildComponent<UIButton>("mask/Scroll View/Grid/Item3");

        // Both values are seconds; e.g. start 72000 and duration 1800 show 20:00-20:30, since
        // 72000/3600 is 20, 72000/60%60 is 0, and 73800/60%60 is 30.
        int startTime = Helper.GetGlobalConfig("BATTLE_BEGINING");
        int duration = Helper.GetGlobalConfig("BATTLE_TIME");
        _gerensaiLabel.text = string.Format("{0} {1:D2}:{2:D2}-{3:D2}:{4:D2}",Helper.GetLanguage(4169),startTime/3600,startTime/60%60,(startTime+duration)/3600,(startTime+duration) /60%60);

        _guildbattleTimeLab = GetChildComponent<UILabel>("mask/Scroll View/Grid/Item2/Label");
        _guildbattlecutdownLab = GetChildComponent<UILabel>("mask/Scroll View/Grid/Item2/Label2");
        // Stays hidden until a sign-info reply shows the player's guild is signed up.
        _guildbattlecutdownLab.gameObject.SetActive(false);


        GuildBattleMgr.Instance._gggg = 0;

        // Builds the guild-battle labels and timers and sends the first sign-info request.
        SetGuildBattleInfo();
    }

    protected override void OnClose()
    {
        ClientMsgDispatcher.Instance.Dispatch(MsgHandle.MH_MainCamera, MsgAction.MA_Hide, false);
        base.OnClose();
    }

    protected override bool OnUpdate(float time)
    {
        // A timer callback can run SetGuildBattleInfo, which clears and refills _guildbattleticks;
        // looping over a copy avoids changing the list while enumerating it, which would throw.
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
        UIManager.OpenWindow(UINames.CommunityWindow.ToString());
    }

    private void onGerensaiClick()
    {
        UIManager.OpenWindow("DanceGame1v1Window");  
    }

    /// <summary>
    /// The action depends on the plan's step and, from the sleep step on, on whether the player's
    /// guild signed up; when the server must be asked, the result is handled in
    /// onGuildBattleSongInfoRes.
    /// </summary>
    private void onTuanduisaiClick()
    {
        if (_GuildBattlePlan.step == GuildBattleMgr.BattleStep.None)
        {
            GuildBattleMgr.Instance.OpenSofaDlg();
        }
        else if (_GuildBattlePlan.step == GuildBattleMgr.BattleStep.Signup)
        {
            //正在报名，直接打开报名界面
            UIManager.OpenWindow("GuildBattleEnteredWindow");
        }
        else if (_GuildBattlePlan.step == GuildBattleMgr.BattleStep.Sleep)
        {
            if (_selfGuildSign)
            {
                TopUI.Instance.ShowTip(Helper.GetLanguage(4270), 0.5f);
            }
            else
            {
                GuildBattleMgr.Instance.OpenSofaDlg();
            }
        }
        else if (_GuildBattlePlan.step == GuildBattleMgr.BattleStep.BattleReview)
        {
            if (_selfGuildSign)
            {
                // The flag keeps repeated clicks from sending more requests until the reply clears
                // it.
                if (!_enterbatTag)
                {
                    _enterbatTag = true;
                    GuildBattleMgr.Instance.SendSongInfoReq();
                }
            }
            else
            {
                //打开类似报名界面
                GuildBattleMgr.Instance.OpenSofaDlg();
            }
        }
        else
        {
            // Any step not matched above, the battle step included, behaves like the review step.
            if (_selfGuildSign)
            {
                if (!_enterbatTag)
                {
                    _enterbatTag = true;
                    GuildBattleMgr.Instance.SendSongInfoReq();
                }
            }
            else
            {
                //打开类似报名界面
                GuildBattleMgr.Instance.OpenSofaDlg();
            }
        }
    }



    /// <summary>
    /// Rebuilds guild-battle state from the next plan and the server time; each step repeats the
    /// same pattern with its own countdown text. Every branch requests sign info, so _selfGuildSign
    /// and the countdown's visibility are refreshed for the new step.
    /// </summary>
    void SetGuildBattleInfo()
    {
        // Dropping the old timers stops the previous step's countdown from running alongside the
        // new one.
        _guildbattleticks.Clear();
        _GuildBattlePlan = GuildBattleMgr.Instance.GetNextBattlePlan();
        //服务器当前时间
        DateTime now = GuildBattleMgr.Instance.GetCurDateTime();
        Debugger.Log(_GuildBattlePlan.step);
        if (_GuildBattlePlan.step == GuildBattleMgr.BattleStep.None)
        {
            GuildBattleMgr.Instance.SendSignInfoReq();
            // The extra second makes the rebuild fire just after the step's end time rather than
            // exactly on it.
            double time = (_GuildBattlePlan.stependtime - now).TotalSeconds+1;
            var DownTimer = new DanceGame1v1Window.Tick((float)time, () =>
            {
                SetGuildBattleInfo();
                Debugger.Log("Prepare End");
            }, 1);
            // One-shot timer that moves the window to the next step by calling this method again.
            _guildbattleticks.Add(DownTimer);


            _guildbattlecutdownLab.text = string.Empty;
            int total = (int)time;
            // Second timer fires every second and redraws the countdown text.
            DanceGame1v1Window.Tick t = new DanceGame1v1Window.Tick(1, null,total);
            t.fun = () =>
            {
                // The remaining seconds are clamped at zero and split into h:m:s; e.g. 3725 shows
                // 01:02:05.
                int ilast = Math.Max(total - t.num - 1, 0);
                // The step is read at call time, so the text is written only while the plan is
                // still in this step.
                if (_GuildBattlePlan.step == GuildBattleMgr.BattleStep.None)
                {
                    _guildbattlecutdownLab.text = string.Format("{3} {0:D2}:{1:D2}:{2:D2}", ilast / 3600, (ilast % 3600) / 60, ilast % 60,Helper.GetLanguage(4271));
                }

            };
            // Runs once now so the label is filled before the first one-second tick.
            t.fun();
            _guildbattleticks.Add(t);
        }
        else if (_GuildBattlePlan.step == GuildBattleMgr.BattleStep.Signup)
        {
            GuildBattleMgr.Instance.SendSignInfoReq();
            //正在报名

            double time = (_GuildBattlePlan.stependtime - now).TotalSeconds+1;
            var DownTimer = new DanceGame1v1Window.Tick((float)time, () =>
            {
                SetGuildBattleInfo();
                Debugger.Log("Signup End");
            }, 1);
            _guildbattleticks.Add(DownTimer);


            _guildbattlecutdownLab.text = string.Empty;
            int total = (int)time;
            DanceGame1v1Window.Tick t = new DanceGame1v1Window.Tick(1, null, total);
            t.fun = () =>
            {
                int ilast = Math.Max(total - t.num - 1, 0);
                if (_GuildBattlePlan.step == GuildBattleMgr.BattleStep.Signup)
                {
                    _guildbattlecutdownLab.text = string.Format("{3} {0:D2}:{1:D2}:{2:D2}", ilast / 3600, (ilast % 3600) / 60, ilast % 60, Helper.GetLanguage(4269));
                }

            };
            t.fun();
            _guildbattleticks.Add(t);
        }
        else if (_GuildBattlePlan.step == GuildBattleMgr.BattleStep.Sleep)
        {
            GuildBattleMgr.Instance.SendSignInfoReq();
            //报名结束，休眠阶段

            double time = (_GuildBattlePlan.stependtime - now).TotalSeconds+1;
            var DownTimer = new DanceGame1v1Window.Tick((float)time, () =>
            {
                SetGuildBattleInfo();
                Debugger.Log("Sleep End");
            }, 1);
            _guildbattleticks.Add(DownTimer);


            _guildbattlecutdownLab.text = string.Empty;
            int total = (int)time;
            DanceGame1v1Window.Tick t = new DanceGame1v1Window.Tick(1, null, total);
            t.fun = () =>
            {
                int ilast = Math.Max(total - t.num - 1, 0);
                if (_GuildBattlePlan.step == GuildBattleMgr.BattleStep.Sleep)
                {
                    _guildbattlecutdownLab.text = string.Format("{3} {0:D2}:{1:D2}:{2:D2}", ilast / 3600, (ilast % 3600) / 60, ilast % 60, Helper.GetLanguage(4288));
                }

            };
            t.fun();
            _guildbattleticks.Add(t);
        }
        else if (_GuildBattlePlan.step == GuildBattleMgr.BattleStep.BattleReview)
        {
            GuildBattleMgr.Instance.SendSignInfoReq();
            //战前集结阶段

            double time = (_GuildBattlePlan.stependtime - now).TotalSeconds+1;
            var DownTimer = new DanceGame1v1Window.Tick((float)time, () =>
            {
                SetGuildBattleInfo();
                Debugger.Log("Signup End");
            }, 1);
            _guildbattleticks.Add(DownTimer);


            _guildbattlecutdownLab.text = string.Empty;
            int total = (int)time;
            DanceGame1v1Window.Tick t = new DanceGame1v1Window.Tick(1, null, total);
            t.fun = () =>
            {
                int ilast = Math.Max(total - t.num - 1, 0);
                if (_GuildBattlePlan.step == GuildBattleMgr.BattleStep.BattleReview)
                {
                    _guildbattlecutdownLab.text = string.Format("{3} {0:D2}:{1:D2}:{2:D2}", ilast / 3600, (ilast % 3600) / 60, ilast % 60, Helper.GetLanguage(4322));
                }

            };
            t.fun();
            _guildbattleticks.Add(t);
        }
        else
        {
            GuildBattleMgr.Instance.SendSignInfoReq();
            //战斗阶段

            double time = (_GuildBattlePlan.stependtime - now).TotalSeconds+1;
            var DownTimer = new DanceGame1v1Window.Tick((float)time, () =>
            {
                // Clears the sign-up flag before rebuilding, so the next plan counts as unsigned
                // until a new sign-info reply arrives.
                _selfGuildSign = false;
                SetGuildBattleInfo();
                Debugger.Log("Battle End");
            }, 1);
            _guildbattleticks.Add(DownTimer);


            _guildbattlecutdownLab.text = string.Empty;
            int total = (int)time;
            DanceGame1v1Window.Tick t = new DanceGame1v1Window.Tick(1, null, total);
            t.fun = () =>
            {
                int ilast = Math.Max(total - t.num - 1, 0);
                // This branch covers every step not handled above, but the countdown text is
                // written only for the battle step.
                if (_GuildBattlePlan.step == GuildBattleMgr.BattleStep.Battle)
                {
                    _guildbattlecutdownLab.text = string.Format("{3} {0:D2}:{1:D2}:{2:D2}", ilast / 3600, (ilast % 3600) / 60, ilast % 60, Helper.GetLanguage(4268));
                }

            };
            t.fun();
            _guildbattleticks.Add(t);
        }
        // The day name comes from language entries 4261 to 4267, picked by the end date's
        // DayOfWeek with Sunday as 0; e.g. a Wednesday end reads entry 4264.
        _guildbattleTimeLab.text = string.Concat(Helper.GetLanguage(4261+(int)_GuildBattlePlan.battleend.DayOfWeek),
            " ", _GuildBattlePlan.battlebegin.ToString("HH:mm"), "-", _GuildBattlePlan.battleend.ToString("HH:mm"));
    }



    private void onLadderInfoRes(MemoryStream ms)
    {
        BELROREN.CS_PacketLadderInfoRes res = Serializer.Deserialize<BELROREN.CS_PacketLadderInfoRes>(ms);
    }

    /// <summary>
    /// Sets _selfGuildSign by looking for the player's guild id in the reply's guild list; an empty
    /// list leaves it false.
    /// </summary>
    private void onGuildBattleSignInfoRes(MemoryStream ms)
    {
        BELROREN.CS_PacketBattleSignInfoRes res = Serializer.Deserialize<BELROREN.CS_PacketBattleSignInfoRes>(ms);
        int GuildId = GuildManager.Instance.SelfGuildId;
        _selfGuildSign = false;
        foreach (var item in res.guildinfo)
        {
            if(item.guildid==GuildId){
                _selfGuildSign = true;
                break;
            }
        }
        // The countdown is shown only to players whose guild is signed up.
        if(_selfGuildSign == false){
            _guildbattlecutdownLab.gameObject.SetActive(false);
        }else{
            _guildbattlecutdownLab.gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Acts only on replies this window asked for; the flag is cleared before the error check, so a
    /// failed reply still allows a new click.
    /// </summary>
    private void onGuildBattleSongInfoRes(MemoryStream ms)
    {
        BELROREN.CS_PacketBattleSongInfoRes res = Serializer.Deserialize<BELROREN.CS_PacketBattleSongInfoRes>(ms);
        if(_enterbatTag){
            _enterbatTag = false;
            if (Helper.CheckServerErrorCode(res.res))
            {
                // With guild id 0 in the reply, the battle step shows a tip while the review step
                // opens the sofa dialog; otherwise both open the battle detail window. Other steps
                // do nothing.
                if (_GuildBattlePlan.step == GuildBattleMgr.BattleStep.Battle)
                {
                    if (res.guildid == 0)
                    {
                        TopUI.Instance.ShowTip(Helper.GetLanguage(4273), 0.5f);
                    }
                    else
                    {
                        UIManager.OpenWindow("GuildBattleBatDetailWindow");
                    }
                }
                else if (_GuildBattlePlan.step == GuildBattleMgr.BattleStep.BattleReview)
                {
                    if (res.guildid == 0)
                    {
                        GuildBattleMgr.Instance.OpenSofaDlg();
                    }
                    else
                    {
                        UIManager.OpenWindow("GuildBattleBatDetailWindow");
                    }
                }
            } 
        }
    }
}
