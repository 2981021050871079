/*
 * Records a voice clip, lets the user replay it, and sends the uploaded location either as a chat
 * message or to a caller's delegate. OnOpen picks the mode from its parameters, shows the
 * recording panel and starts ChatRecord. OnUpdate fills the progress bar, signals FinishRecord at
 * maxtime and cancels when the heartbeat check fails. onSoundNotice drives the rest: it ends the
 * recording, shows the replay panel once the file exists, uploads, and finally sends JSON with
 * url, md5 and time. closewindow only sets a flag, and the window closes on the next OnUpdate.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using BELROREN;

public class ChatRecordWindow : UIWindow
{
    public enum RecordType
    {
        Normal = 0,
        Custom = 1,

        Deafult = Normal
    }

    /// <summary>
    /// Disabled while recording and enabled again once the recording is cancelled or finished.
    /// </summary>
    private BoxCollider _bgwall; //断开碰撞

    private GameObject _recordArea; // 录音中
    private GameObject _replayArea; // 回放确认

    private UIProgressBar _timebar;

    private UIButton _playButton;
    private UISprite _labaSprite;
    private UISpriteAnimation _volAnim;
    private UILabel _timeLabel;

    private UIButton _noButton;
    private UIButton _okButton;

    private ChatChannel _channel;
    private int _targetsn;
    private float _totaltime;
    private float _curtime;

    private bool _nowrecording;
    private string _recordfilepath;
    private int _recordtime;
    /// <summary>
    /// Upload job id taken from ChatRecord; File2WWW results carrying any other id are ignored.
    /// </summary>
    private int _workid;

    private RecordType _recordType;
    private Action<string> _customcallfun;

    /// <summary>
    /// Set by closewindow and cleared by OnUpdate, which closes the window on its next frame.
    /// </summary>
    private bool _needclose = false;

    /// <summary>
    /// Filled by handlers of the MH_TickBeat message during Ping, and cleared before each dispatch.
    /// </summary>
    private List<bool> _pingflag = new List<bool>();

    protected override void OnInit()
    {
        base.OnInit();
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Chat, MsgAction.MA_SOUND,
            new ClinetMessage(onSoundNotice));
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Chat, MsgAction.MA_SOUND,
            new ClinetMessage(onSoundNotice));
    }

    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);
        // A delegate as the first parameter selects Custom mode, which hands the JSON to that
        // delegate; two parameters select Normal mode with a channel number and a target sn.
        if (pars.Length >= 1 && pars[0] is Action<string>)
        {
            _recordType = RecordType.Custom;
            _customcallfun = pars[0] as Action<string>;
        }
        else if (pars.Length >= 2)
        {
            _recordType = RecordType.Normal;
            _channel = (ChatChannel) ((int) pars[0]);
            _targetsn = (int) pars[1];
        }
        else
        {
            // closewindow only sets a flag, so this method still goes on and starts recording; the
            // next OnUpdate closes the window, and OnClose then ends the recording.
            closewindow();
        }

        _bgwall = GetChildComponent<BoxCollider>("bg");
        _recordArea = GetChild("bg/record");
        _replayArea = GetChild("bg/replay");

        _timebar = GetChildComponent<UIProgressBar>("bg/record/ProgressBar");

        _playButton = GetChildComponent<UIButton>("bg/replay/ButtonPlay");
        UIEventListener.Get(_playButton.gameObject).onClick = onPlayClick;

        _labaSprite = GetChildComponent<UISprite>("bg/replay/Spritelaba");
        _volAnim = GetChildComponent<UISpriteAnimation>("bg/replay/Spritelaba");
        _timeLabel = GetChildComponent<UILabel>("bg/replay/LabelTime");

        _noButton = GetChildComponent<UIButton>("bg/replay/ButtonNO");
        UIEventListener.Get(_noButton.gameObject).onClick = onNOClick;
        _okButton = GetChildComponent<UIButton>("bg/replay/ButtonOK");
        UIEventListener.Get(_okButton.gameObject).onClick = onOKClick;

        _recordArea.SetActive(true);
        _replayArea.SetActive(false);

        // Progress is elapsed time over maxtime, so 30 of 60 seconds shows 0.5.
        _totaltime = Singleton<ChatRecord>.Instance.maxtime;
        _curtime = 0;
        _timebar.value = 0;

        _bgwall.enabled = false;

        _volAnim.Pause();

        StartUpdate();

        Singleton<ChatRecord>.Instance.begin();
        _nowrecording = true;
    }

    protected override void OnClose()
    {
        // Ends a recording that is still running, and also stops any replay, before the window
        // goes.
        if (_nowrecording)
        {
            _nowrecording = false;
            Singleton<ChatRecord>.Instance.end();
        }

        Singleton<ChatRecord>.Instance.StopPlayChat();

        base.OnClose();
    }

    void closewindow()
    {
        _needclose = true;
    }

    protected override bool OnUpdate(float time)
    {
        if (_nowrecording)
        {
            _curtime += time;
            // Clamp01 keeps the bar at 1 once the elapsed time passes the limit.
            _timebar.value = Mathf.Clamp01(_curtime/_totaltime);
            // This branch stops running once onSoundNotice handles FinishRecord and clears
            // _nowrecording.
            if (_curtime > _totaltime)
            {
                Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Chat, MsgAction.MA_SOUND,
                    ChatSoundEventType.FinishRecord);
            }
        }

        if (_needclose)
        {
            UIManager.CloseWindow(_configData.winName);
            _needclose = false;
        }

        // Runs every frame, even after recording has ended; onSoundNotice then ignores
        // CancelRecord because _nowrecording is false.
        if (!Ping())
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Chat, MsgAction.MA_SOUND,
                ChatSoundEventType.CancelRecord);
        return false;
    }

    /// <summary>
    /// Returns true when at least one handler put true into the list; an empty list, or one holding
    /// only false, gives false.
    /// </summary>
    bool Ping()
    {
        _pingflag.Clear();
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_TickBeat, MsgAction.MA_SOUND, _pingflag);
        bool flag = false;
        foreach (var v in _pingflag)
        {
            flag = flag || v;
        }
        return flag;
    }

    void onPlayClick(GameObject a)
    {
        Singleton<ChatRecord>.Instance.playrec(_recordfilepath);
    }

    void onNOClick(GameObject a)
    {
        UIManager.CloseWindow(_configData.winName);
    }

    void onOKClick(GameObject a)
    {
        Singleton<ChatRecord>.Instance.pushfile2www(_recordfilepath, _workid);
    }

    /// <summary>
    /// A recording shorter than one second, where lastrecordtime is 0, shows language tip 2292 and
    /// closes the window.
    /// </summary>
    void CheckRecordQuality()
    {
        if (Singleton<ChatRecord>.Instance.lastrecordtime < 1)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2292), 0.5f, null);
            closewindow();
        }
    }

    /// <summary>
    /// The JSON holds url, md5 and time as strings, so a time of 5 becomes "5".
    /// </summary>
    void sendMsg(string url, string md5)
    {
        Hashtable ht = new Hashtable();
        ht.Add("url", url.ToString());
        ht.Add("md5", md5.ToString());
        ht.Add("time", _recordtime.ToString());

        string jsonstr = MiniJsonExtensions.toJson(ht);
        if (_recordType == RecordType.Normal)
        {
            if (_channel == ChatChannel.Area)
            {
                ChatManager.Instance.SendChatXiaoLaBaReq(jsonstr, 1);
            }
            else if (_channel == ChatChannel.World)
            {
                ChatManager.Instance.SendChatDaLaBaReq(jsonstr, 1);
            }
            else if (_channel == ChatChannel.Guild)
            {
                ChatManager.Instance.SendChatGuildReq(jsonstr, 1);
            }
            else if (_channel == ChatChannel.Room)
            {
                // Room messages go to the couple house when one is current, and otherwise to the
                // room.
                if (CoupleHouse.CurrentHouse != null)
                {
                    ChatManager.Instance.SendChatCoupleHouseReq(jsonstr, 1);
                }
                else
                {
                    ChatManager.Instance.SendChatRoomReq(jsonstr, 1);
                }
            }
            else if (_channel == ChatChannel.Private)
            {
                ChatManager.Instance.SendChatPrivateReq(_targetsn, jsonstr, 1);
            }
            else if (_channel == ChatChannel.Channel)
            {
                ChatManager.Instance.SendChatLobbyReq(jsonstr, 1);
            }
        }
        else
        {
            _customcallfun(jsonstr);
        }

        // A channel not listed above sends nothing, but the window still closes.
        closewindow();
    }

    /// <summary>
    /// The speaker animation runs only while PlayId() is 0 and ChatRecord reports it is playing; in
    /// every other state it is rewound and paused.
    /// </summary>
    void setAnim()
    {
        if (Singleton<ChatRecord>.Instance.PlayId() == 0)
        {
            if (Singleton<ChatRecord>.Instance.IsPlaying())
            {
                if (!_volAnim.isPlaying)
                {
                    _volAnim.Play();
                }
            }
            else
            {
                if (_volAnim.isPlaying)
                {
                    _volAnim.ResetToBeginning();
                    _volAnim.Pause();
                }
            }
        }
        else
        {
            if (_volAnim.isPlaying)
            {
                _volAnim.ResetToBeginning();
                _volAnim.Pause();
            }
        }
    }

    void onSoundNotice(object[] o)
    {
        ChatSoundEventType cool = (ChatSoundEventType) ((int) o[0]);

        // Event codes below 3 only refresh the speaker animation; the other codes drive the
        // recording state.
        if ((int) o[0] < 3)
            setAnim();
        else if (cool == ChatSoundEventType.CancelRecord)
        {
            // Cancel and finish are handled the same way: end the recording, enable the collider,
            // then check its length.
            if (!_nowrecording)
                return; //已经不在录音状态了

            _bgwall.enabled = true;

            _nowrecording = false;
            Singleton<ChatRecord>.Instance.end();
            CheckRecordQuality();
        }
        else if (cool == ChatSoundEventType.FinishRecord)
        {
            if (!_nowrecording)
                return; //已经不在录音状态了

            _bgwall.enabled = true;

            _nowrecording = false;
            Singleton<ChatRecord>.Instance.end();
            CheckRecordQuality();
        }
        else if (cool == ChatSoundEventType.CloseWindow)
        {
            // CloseWindow and Terminate close the window whether or not a recording is running,
            // ending the recording first when it is.
            if (!_nowrecording)
            {
                closewindow();
                return; //已经不在录音状态了
            }

            _nowrecording = false;
            Singleton<ChatRecord>.Instance.end();
            closewindow();
        }
        else if (cool == ChatSoundEventType.Terminate)
        {
            if (!_nowrecording)
            {
                closewindow();
                return;
            }
            _nowrecording = false;
            Singleton<ChatRecord>.Instance.end();
            closewindow();
        }
        else if (cool == ChatSoundEventType.Record2File)
        {
            //录音结束拿到文件了
            string path = Singleton<ChatRecord>.Instance.lastrecordfilepath;
            // A null path means no file was produced, so the window just closes.
            if (path != null)
            {
                _recordfilepath = path;
                _workid = Singleton<ChatRecord>.Instance.workid;
                _recordtime = Singleton<ChatRecord>.Instance.lastrecordtime;
                // Custom mode uploads at once with no replay step; Normal mode shows the replay
                // panel with the length, so 5 is shown as 5".
                if (_recordType == RecordType.Custom)
                {
                    Singleton<ChatRecord>.Instance.pushfile2www(_recordfilepath, _workid);
                }
                else
                {
                    _recordArea.SetActive(false);
                    _replayArea.SetActive(true);

                    _timeLabel.text = string.Format("{0}\"", _recordtime);
                }
            }
            else
            {
                closewindow();
            }
        }
        else if (cool == ChatSoundEventType.File2WWW && (bool) o[1])
        {
            // Only successful uploads, where o[1] is true, reach this point; o[2] to o[4] hold the
            // job id, the url and the md5.
            int id = (int) o[2];
            string url = o[3] as string;
            string md5 = o[4] as string;
            if (id != _workid)
                return;

            // Custom mode builds the same JSON as sendMsg and passes it to the delegate.
            if (_recordType == RecordType.Custom)
            {
                Hashtable ht = new Hashtable();
                ht.Add("url", url.ToString());
                ht.Add("md5", md5.ToString());
                ht.Add("time", _recordtime.ToString());

                string jsonstr = MiniJsonExtensions.toJson(ht);
                _customcallfun(jsonstr);
                closewindow();
            }
            else
            {
                sendMsg(url, md5);
            }
        }
    }
}
