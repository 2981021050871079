/*
 * Shows timed guide lines from a config table and, on close, sends a CS_PacketIntroReplayReq
 * carrying the current tutorial game mode. Each open finds the child widgets, hides the talk
 * panel, blanks the label, fills the guide table from DataManager and starts per-frame updates.
 * ShowGuide looks up an entry, plays its optional voice clip, shows its text with a typewriter
 * effect and may set a deadline. OnUpdate hides the panel once Time.time reaches that deadline.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using BELROREN;

/// <summary>
/// 欢迎界面
/// </summary>
public class DanceGuideWindow : UIWindow
{
    private UIEventListener _listen;

    private GameObject _talkprab;
    private UILabel _content;
    private TypewriterEffect _labeleffect;
    private GameObject[] _sp;

    /// <summary>
    /// Holds DanceGuide entries keyed by their ID, filled in Load. ShowGuide looks them up by the
    /// integer value of a GUIDE_INDEX.
    /// </summary>
    private Dictionary<int,DanceGuide> _cfg;
    public DanceGuideWindow()
    {
        _cfg = new Dictionary<int, DanceGuide>();
    }

    protected override void OnInit()
    {
        base.OnInit();
    }

	protected override void OnDestroy()
	{
		base.OnDestroy();
	}

    private bool isShowing = false;
    /// <summary>
    /// This is an absolute Time.time deadline. A value of zero or less means the guide stays up
    /// until HideGuide is called.
    /// </summary>
    private float endtime = 0;

    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);

        _listen = GetChildComponent<UIEventListener>("bg");

        _talkprab = GetChild("bg/talk");
        _talkprab.SetActive(false);
        _content = GetChildComponent<UILabel>("bg/talk/content");
        _labeleffect = _content.GetComponent<TypewriterEffect>();

        _sp = new GameObject[4];
        _sp[0] = GetChild("bg/talk/1");
        _sp[1] = GetChild("bg/talk/2");
        _sp[2] = GetChild("bg/talk/3");
        _sp[3] = GetChild("bg/talk/4");

        _content.text = string.Empty;
        // Keeps the label invisible until ShowGuide sets its alpha to 1.
        _content.alpha = 0;

        Load();
        StartUpdate();
    }

    protected override void OnClose()
    {
        BELROREN.CS_PacketIntroReplayReq req = new BELROREN.CS_PacketIntroReplayReq();
        req.id1 = BELROREN.PacketID.QUEST_PROTOCOL;
        req.id2 = BELROREN.PacketID2.QUEST_INTRO_REPLAY;

        // Classic is the mode sent for any other game type, such as dance or result, and no task
        // ID is added in that case.
        BELROREN.GAMEMODE mode = BELROREN.GAMEMODE.SINGLE_GAMEMODE_CLASSIC;

        if (Singleton<DanceMovieMgr>.Instance.gamemovietype == DanceMovieConfigCell.GameType.taigu)
        {
            Singleton<TaskManager>.Instance.canGetTasks.Add(10000);
            mode = BELROREN.GAMEMODE.SINGLE_GAMEMODE_TAIKO;
        }
        else if (Singleton<DanceMovieMgr>.Instance.gamemovietype == DanceMovieConfigCell.GameType.paopao)
        {
            Singleton<TaskManager>.Instance.canGetTasks.Add(10002);
            mode = BELROREN.GAMEMODE.SINGLE_GAMEMODE_PAOPAO;
        }
        else if (Singleton<DanceMovieMgr>.Instance.gamemovietype == DanceMovieConfigCell.GameType.music)
        {
            Singleton<TaskManager>.Instance.canGetTasks.Add(10004);
            mode = BELROREN.GAMEMODE.SINGLE_GAMEMODE_VOS;
        }

        req.gamemode = mode;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    protected override bool OnUpdate(float time)
    {
        // The endtime > 0 test lets guides with a non-positive time stay up until they are hidden
        // explicitly.
        if (isShowing && endtime>0)
        {
            if (Time.time >= endtime)
            {
                HideGuide();
            }
        }
        return false;
    }

    private void Load()
    {
        foreach (DanceGuide a in Singleton<DataManager>.Instance._DanceGuide.GetUnits())
        {
            _cfg.Add(a.ID, a);
        }
    }

    /// <summary>
    /// 显示当前显示的提示
    /// </summary>
    public void ShowGuide(GUIDE_INDEX index)
    {
        int id = (int)index;

        if (!_cfg.ContainsKey(id))
        {
            return;
        }

        DanceGuide g = _cfg[id];
        //控制状态
        isShowing = true;
        // If g.time is 3 and Time.time is 10, endtime becomes 13. If g.time is 0, endtime is
        // stored as 0, so OnUpdate never hides the guide by itself.
        if (g.time > 0)
        {
            endtime = Time.time + g.time;
        }
        else
        {
            endtime = g.time;
        }

        _talkprab.SetActive(true);

        // The clip path is "SoundGuide/" plus the voice name plus ".mp3". If no clip loads,
        // playback is skipped and the text is still shown.
        if (!string.IsNullOrEmpty(g.voice))
        {
            AudioClip clip1 = Common.ResourceManager.Load<AudioClip>("SoundGuide/" + g.voice +".mp3") ;

            if (clip1 != null)
            {
                SoundController.Instance.UserSound.clip = clip1;
                SoundController.Instance.UserSound.Play();
            }
        } 

        _sp[0].SetActive(true);
        
        string str = g.ext;
        // Turns each literal backslash-n pair in the config text into a real newline, so "a\\nb"
        // shows as two lines.
        while (str.IndexOf("\\n")>-1)
        {
            str = str.Replace("\\n", "\n");
        }
        _content.alpha = 1.0f;
        _content.text = str;
        // Restarts the typewriter so that the new text types out from its first character.
        _labeleffect.ResetToBeginning();
    }

    public void HideGuide()
    {
        isShowing = false;
        _talkprab.SetActive(false);
    }
}
