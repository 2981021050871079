/*
 * Runs a karaoke round: it loads a note chart and lyrics for the chosen song, scrolls note sprites
 * against a clock, scores voice volume per lyric line, rolls three lyric views, and drives the
 * singer role's dance and mouth. Loading is a callback chain (chart, lyrics, vocal clip,
 * accompaniment clip, then start), and each step returns early once the static _isExist flag is
 * set by OnDestroy. On the singer's client, microphone chunks and timestamped volume samples are
 * packed into protobuf packets and sent over UDP. Listeners and replays feed such packets into an
 * audio buffer, whose start callback sets the clock. All timing reads _musicTime, rebuilt each
 * frame from _adjustTime plus real time since _beginTime. A separate coroutine sends 12-byte
 * probes every 0.2 s and shows a wifi-style delay level.
 */
using BELROREN;
using Common;
using UnityEngine;
using System;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using ProtoBuf;

public class SingController : LuaBehaviour
{
    /// <summary>
    /// Marker that UpdateVolume slides between the first and last note row positions.
    /// </summary>
    public Transform _volumePos;
    /// <summary>
    /// Row anchors: DrawNotes reads entry note.Level + 1 for a note's height, so every Level must
    /// lie from -1 to Length - 2; Awake takes the first and last entries as the volume marker's
    /// range.
    /// </summary>
    public Transform[] _notePoses;
    public GameObject _notePfb;
    public Transform _notesContainer;

    public UIProgressBar _progressBar;

    private Vector3 _volumeMiniPos;
    private Vector3 _volumeMaxPos;
    /// <summary>
    /// UpdateVolume clamps raw volume to the range from MINI_VOLUME to MINI_VOLUME + MAX_VOLUME and
    /// maps it to 0..1.
    /// </summary>
    private float MINI_VOLUME = 0;
    private float MAX_VOLUME = 300;

    private BmsData _bmsData;
    /// <summary>
    /// Scroll speed in local units per second, Bpm * noteWidth * 4 / 60; for example Bpm 120 and
    /// width 40 give 320 units per second.
    /// </summary>
    private float _speed;
    /// <summary>
    /// Becomes min(firstNoteTime - 3, 0) in LoadLyricCallBack, so it is never positive. A first
    /// note at 1.2 s gives -1.8, and the singer's clock starts at -1.8, leaving 3 s before the
    /// note; a first note at 5 s gives 0.
    /// </summary>
    private float _waitTime = 3.0f;
    private int _noteWidth;
    private float _containerStartX;

    /// <summary>
    /// Real time at StartSing; with _adjustTime, the clock value at that moment, it yields
    /// _musicTime = _adjustTime + now - _beginTime.
    /// </summary>
    private float _beginTime;
    private float _musicTime;
    private float _adjustTime;
    private bool _isBegin;
    /// <summary>
    /// Voice level from 0 to 5 set by UpdateVolume and passed to the SingNote being judged.
    /// </summary>
    private float _voiceChanel;

    private Lyric _lyric;
    private List<SingNote> _singNotes = new List<SingNote>();

    /// <summary>
    /// Three views that CheckLyric rotates: the finished line above the center, the current line at
    /// the center, the following line below.
    /// </summary>
    public SingLyric _lastLyric;
    public SingLyric _curLyric;
    public SingLyric _nextLyric;
    /// <summary>
    /// Index of the line shown in _curLyric; -1 while the clock is before the first line.
    /// </summary>
    private int _lyricIndex;
    public int LyricNum {
        get { return _lyric.Line; }
    }

    /// <summary>
    /// Local position of the current lyric view, set in Awake; it is the pivot of the rolling
    /// animation.
    /// </summary>
    private Vector3 _lyricCenterPos;
    /// <summary>
    /// Radius chosen so a view at _angle sits exactly at the next view's starting height: radius =
    /// height / sin(_angle). With sin(acos 0.7) ≈ 0.714, a 50-unit gap gives about 70.
    /// </summary>
    private float _lyricRadius;
    private float _angle = Mathf.Acos(0.7f);
    private bool _isRolling;
    private float _rollAngle;
    /// <summary>
    /// _angle / ShotDuration, so one roll of the lyric views takes ShotDuration seconds.
    /// </summary>
    private float _angleSpeed;

    /// <summary>
    /// Countdown objects that CheckCountDown hides one by one, starting from the highest index.
    /// </summary>
    public GameObject[] _countDowns;
    /// <summary>
    /// Score effects indexed by (int)DanceScore.
    /// </summary>
    public GameObject[] _rates;
    /// <summary>
    /// Hit and total note counts summed for the current lyric line, zeroed by ShowScoreRate.
    /// </summary>
    private int _hitNoteNum;
    private int _allNoteNum;
    /// <summary>
    /// True once the current line's rating has been shown, so it appears only once per line.
    /// </summary>
    private bool _showScore;

    private bool _countDownFinish;
    private bool _isSinger;
    private bool _startDance;
    private int _curSongId;
    private float _songLength;
    private bool _isfinish;
    /// <summary>
    /// Static and shared: Awake clears it and OnDestroy sets it, so asynchronous callbacks that
    /// arrive after this object is destroyed return at once.
    /// </summary>
    private static bool _isExist = true;

    private bool _loadFinish;//音频资源有无加载完成
    /// <summary>
    /// -1000 marks "not yet set"; the first received or replayed packet's time is stored here and
    /// becomes the listener's starting clock.
    /// </summary>
    private float _udpStartTime = -1000f;
    private bool _isMusicPlay = false;

    private Role _role;

    private SortedList<float, float> _tempVoices = new SortedList<float,float>(); //自己的唱歌数据
    private SortedList<float, float> _udpVoices = new SortedList<float, float>();//别人的唱歌数据

    private bool _isReplay;
    private Room _room;

    public float musicTime
    {
        get { return _musicTime; }
    }

    /// <summary>
    /// Only created in replay mode; live listeners use the room's own receive buffer.
    /// </summary>
    ReceiveAudioBuffer _audioPlayer;
    /// <summary>
    /// Seconds added to the clock when seeking the audio clips and subtracted from outgoing packet
    /// times.
    /// </summary>
    float _audioFixTime;
    /// <summary>
    /// Counts received audio packets (probe packets excluded); WaitUdp checks it for zero.
    /// </summary>
    int _recvTimes = 0;

    /// <summary>
    /// Every handler registered here has a matching Unregister in OnDestroy, so additions must be
    /// mirrored there. Besides the registrations, it caches layout values and decides the song and
    /// whether this client sings. KTV rooms use the first queued song and first singer, and start a
    /// new SingGameRecorder. Other room kinds use the anchor's song list and the anchor. Replays
    /// read the song from the record, always act as singer, and create their own receive buffer.
    /// </summary>
    private void Awake()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_IAM_KA, OnPacketIAMKARes);

        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Room, MsgAction.MA_Start, OnGameStart);

        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Room, MsgAction.MA_RcvUdpBuffer, OnReceiveUdpData);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Sing, MsgAction.MA_DownloadFinish, OnSingDownloadFinish);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Sing, MsgAction.MA_SingerQiehoutai, OnSingerQieHouTai);

        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Guide, MsgAction.MA_GuideSpecialOperation, GuideSpecialOperation);

        _isExist = false;

        _volumeMiniPos = _notePoses[0].localPosition;
        _volumeMaxPos = _notePoses[_notePoses.Length - 1].localPosition;

        _noteWidth = _notePfb.GetComponent<UISprite>().width;
        _containerStartX = _notesContainer.localPosition.x;

        _lyricCenterPos = _curLyric.transform.localPosition;
        float height = _lyricCenterPos.y - _nextLyric.transform.localPosition.y;
        _lyricRadius = height / Mathf.Sin(_angle);

        _isReplay = Singleton<GameRecordManager>.Instance.IsReplay;

        if (_isReplay == false)
        {
            _room = Room.CurrentRoom;
            if (_room.RoomInfo.roomkind == BELROREN.ROOMKIND.ROOMKIND_KTV)
            {
                _curSongId = _room.Songs[0];
                _isSinger = _room.Singers[0] == RoleManager.Instance.UID;
                _room.RoomInfo.musicid = _curSongId;

                SingGameRecorder recorder  = new SingGameRecorder();            
                Singleton<GameRecordManager>.Instance.SetRecorder(recorder);
                // Whole seconds since 1970 computed from local DateTime.Now, since Ticks count
                // units of 100 ns (10,000,000 per second).
                Singleton<GameRecordManager>.Instance.CurRecorder.roomInfo.date = (int)((DateTime.Now - new DateTime(1970, 1, 1)).Ticks / 10000000);
                Singleton<GameRecordManager>.Instance.CurRecorder.roomInfo.self = RoleManager.Instance.UID;
                Singleton<GameRecordManager>.Instance.CurRecorder.roomInfo.roominfo = _room.RoomInfo;
                Singleton<GameRecordManager>.Instance.CurRecorder.roomInfo.players.AddRange(_room.Players);

                (Singleton<GameRecordManager>.Instance.CurRecorder as SingGameRecorder)._ktvGameRecord.songId = _curSongId;
            }
            else
            {
                _curSongId = _room.anchorSongList[0].musicid;
                _isSinger = _room.anchorInfo.usersn == RoleManager.Instance.UID;
                _room.RoomInfo.musicid = _curSongId;
            }
   
        }
        else
        {
            _room = Singleton<GameRecordManager>.Instance.Room;

            _curSongId = (Singleton<GameRecordManager>.Instance.CurRecorder as SingGameRecorder)._ktvGameRecord.songId;
            _isSinger = true;

            _audioPlayer = new ReceiveAudioBuffer();
            _audioPlayer.StartReceive(OnUdpAudioStartPlay);
        }

        // Song length drives the progress bar and the end of the round 3 s after it.
        _songLength = (float)MusicManager.Instance.GetSingSongData((uint)_curSongId).Time;
        SoundController.Instance.StopBackground();
        _recvTimes = 0;
        _audioFixTime = PlayerPrefs.GetFloat("MusicOffset", 0.08f);
        // Without a stored MusicOffset, the offset used is 0.14 s.
        _audioFixTime = PlayerPrefs.GetFloat("MusicOffset", 0.14f);
    }

    /// <summary>
    /// Starts the load chain with the chart. The delay probe runs only in live rooms, because it
    /// sends over the room's UDP client.
    /// </summary>
    void Start()
    {
        ResourceManager.LoadAsync<TextAsset>(string.Format("Optional/SingSongs/{0}.txt", _curSongId), LoadBmsCallBack);

        if (_isReplay == false)
        {
            StartCoroutine(CheckNetDelay());
        }
    }

    void BeforeDestroy()
    { 
    
    }

    /// <summary>
    /// Setting _isExist makes any pending load callback return without touching this object. Live
    /// mode also stops the room's microphone and receive buffer before the handlers are removed.
    /// </summary>
    void OnDestroy()
    {
        BeforeDestroy();

        _isExist = true;
        if (_isReplay == false)
        {
            _room._micRecord.StopRecord();
            _room._receiveAudioBuffer.StopReceive();
        }

        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_IAM_KA, OnPacketIAMKARes);

        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Room, MsgAction.MA_Start, OnGameStart);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Room, MsgAction.MA_RcvUdpBuffer, OnReceiveUdpData);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Sing, MsgAction.MA_DownloadFinish, OnSingDownloadFinish);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Sing, MsgAction.MA_SingerQiehoutai, OnSingerQieHouTai);

        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Guide, MsgAction.MA_GuideSpecialOperation, GuideSpecialOperation);
    }

    /// <summary>
    /// Parses the chart before requesting the lyrics, because LoadLyricCallBack reads _bmsData.
    /// </summary>
    private void LoadBmsCallBack(object obj)
    {
        if (_isExist) { return; }

        _bmsData = BmsData.Parse((obj as TextAsset).text);

        ResourceManager.LoadAsync<TextAsset>(string.Format("Optional/SingSongs/{0}-lrc.txt", _curSongId), LoadLyricCallBack);
    }

    /// <summary>
    /// A note count differing from the lyric word count is only logged, and play continues. Speeds,
    /// the lead-in and the note sprites are set up first. Role setup sits in a try block so a
    /// failure there does not stop audio loading. The live singer loads the vocal clip at once.
    /// Listeners and replays load only when neither clip still needs downloading; otherwise
    /// OnSingDownloadFinish restarts loading. Live listeners also start receiving and, after 3 s,
    /// WaitUdp checks that audio has arrived.
    /// </summary>
    private void LoadLyricCallBack(object obj)
    {
        if (_isExist) { return; }

        _lyric = Lyric.Parse((obj as TextAsset).text);
        if (_bmsData.Notes.Length != _lyric.WordsCount)
        {
            Debugger.LogError("The BMS notes count is different with Lyric words count!!");
        }

        _speed = _bmsData.Bpm * _noteWidth * 4 / 60f;
        _waitTime = _bmsData.Notes[0].Time - 3.0f;
        _waitTime = (_waitTime > 0) ? 0 : _waitTime;
        _angleSpeed = _angle / _bmsData.ShotDuration;
        DrawNotes();
        // Places the container 3 s of travel to the right until Update starts scrolling it.
        float startX = _containerStartX + 3 * _speed;
        _notesContainer.localPosition = new Vector3(startX, 0f, 0f);

        try
        {
            if (_room.RoomInfo.roomkind == BELROREN.ROOMKIND.ROOMKIND_KTV)
            {
                _role = _room.GetRole(_room.Singers[0]);
            }
            else
            {
                _role = _room.GetRole(_room.anchorInfo.usersn);
            }

            if (_role!=null)
            {
                _role.DanceAnimator.SetGender(_role.Data.Gender);
                _role.DanceAnimator.SetMotions((uint)_curSongId);
                _role.StopExpression();
            }
           
        }
        catch (Exception e)
        {
            Debugger.LogError(e.ToString());
        }

        if (_isReplay == false && _isSinger)
        {
            ResourceManager.LoadAsync<AudioClip>(string.Format("Optional/SingSongs/{0}.mp3", _curSongId), LoadMoAudioCallBack);
        }
        else
        {
            List<string> listPaths = new List<string>();
            listPaths.Add(string.Format("Optional/SingSongs/{0}.mp3", _curSongId));
            listPaths.Add(string.Format("Optional/SingSongs/{0}-inst.mp3", _curSongId));

            List<DownloadFile> needDownloadFiles = ResourceManager.NeedDownloadFiles(listPaths);

            if (needDownloadFiles.Count == 0)
            {
                ResourceManager.LoadAsync<AudioClip>(string.Format("Optional/SingSongs/{0}.mp3", _curSongId), LoadMoAudioCallBack);           
            }

        }
        if (_isReplay == false)
        {
            if (_isSinger == false)
            {
                _room._receiveAudioBuffer.StartReceive(OnUdpAudioStartPlay);
                Singleton<TimerManager>.Instance.AddTimer(3.0f, WaitUdp);
            }
        }

       
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_Refresh);
    }

    /// <summary>
    /// Raised after the song files are downloaded; it resumes the chain that LoadLyricCallBack
    /// skipped.
    /// </summary>
    private void OnSingDownloadFinish(object[] pars)
    {
        if (_isExist) { return; }
        ResourceManager.LoadAsync<AudioClip>(string.Format("Optional/SingSongs/{0}.mp3", _curSongId), LoadMoAudioCallBack);
    }

    /// <summary>
    /// Puts the vocal clip on MusicAudioOrigin, then requests the accompaniment, so the two clips
    /// always load in this order.
    /// </summary>
    private void LoadMoAudioCallBack(object obj)
    {
        if (_isExist) { return; }
        SoundController.Instance.MusicAudioOrigin.clip = obj as AudioClip;

        ResourceManager.LoadAsync<AudioClip>(string.Format("Optional/SingSongs/{0}-inst.mp3", _curSongId), LoadMaAudioCallBack);
    }

    /// <summary>
    /// Last step of the chain. The live singer starts 0.1 s later through OnGameStart, unless a
    /// forced guide is running; then GuideSpecialOperation starts it. A listener whose clock
    /// already began (audio arrived first) starts playback here, since the PlayAudio call in
    /// StartSing returned early without _loadFinish. Replays wait one frame, then prime the player.
    /// </summary>
    private void LoadMaAudioCallBack(object obj)
    {
        if (_isExist) { return; }
        Debugger.Log("load finish");
        _loadFinish = true;
        SoundController.Instance.MusicAudioAccompany.clip = obj as AudioClip;

        if (_isReplay == false)
        {
            if (_isSinger)
            {
                if (Singleton<GuideManager>.Instance.IsForceGuiding)
                {
                    
                }
                else
                {
                    Singleton<TimerManager>.Instance.AddTimer(0.1f, OnGameStart);
                }
                
            }
            else
            {
                if (_isBegin)
                {
                    StartCoroutine(PlayAudio());
                }   
            }
        }
        else
        {
            Singleton<TimerManager>.Instance.AddFarmeTimer(1, delayStartReplay); 
        }
        

    }

    void delayStartReplay(object[] pars)
    {
        StartCoroutine(SetReplayData());
    }

    /// <summary>
    /// Waits until both clips' audio data is loaded, then feeds the first
    /// PlayAudioData.m_FirstWaiteTimes records to the replay player, one per frame. Each record is
    /// taken from the front of the list and removed. The first record seeds _udpStartTime, and
    /// voice samples already present at the same time are skipped. The outer loop runs once because
    /// of the break.
    /// </summary>
    IEnumerator SetReplayData()
    {
        while (true)
        {
            while (SoundController.Instance.MusicAudioAccompany.clip.loadState != AudioDataLoadState.Loaded
                || SoundController.Instance.MusicAudioOrigin.clip.loadState != AudioDataLoadState.Loaded)
            {
                yield return 0;
            }

            for (int i = 0; i < PlayAudioData.m_FirstWaiteTimes; i++)
            {             
                AuidoRecord audioRecord = (Singleton<GameRecordManager>.Instance.CurRecorder as SingGameRecorder)._ktvGameRecord.audioRecords[0];
                (Singleton<GameRecordManager>.Instance.CurRecorder as SingGameRecorder)._ktvGameRecord.audioRecords.RemoveAt(0);

                if (_udpStartTime == -1000f)
                {
                    _udpStartTime = audioRecord.audio.time;
                }

                for (int k = 0; k < audioRecord.audio.voices.Count; k++)
                {
                    if (!_udpVoices.ContainsKey(audioRecord.audio.voices[k].time))
                    {
                        _udpVoices.Add(audioRecord.audio.voices[k].time, audioRecord.audio.voices[k].value);
                    }
                }
                _audioPlayer.ReceiveData(audioRecord.audio.buffer, audioRecord.audio.length, audioRecord.audio.pos, audioRecord.audio.begin, audioRecord.audio.end);

                yield return 0;
            }

            break;
        }      
    }
    /// <summary>
    /// Runs once, 3 s after a listener starts receiving. If no audio packet has come and the clock
    /// has not begun, it asks the room to fetch the UDP address again.
    /// </summary>
    void WaitUdp(object[] pars)
    {
        if (_isExist) { return; }
        if (_isBegin == false && _recvTimes == 0)
        {
            Room.CurrentRoom.RegetUdpAddr();
        }
    }

    /// <summary>
    /// Guide operation key 1 starts the round that LoadMaAudioCallBack holds back during a forced
    /// guide.
    /// </summary>
    void GuideSpecialOperation(object[] pars)
    {
        int key = (int)pars[0];
        if (key == 1)
        {
            OnGameStart(null);
        }
    }

    /// <summary>
    /// Only the singer records. The microphone calls back OnStartSing once recording starts,
    /// UpdateVolume with each volume reading, and OnRecordAudio with each audio chunk.
    /// </summary>
    void OnGameStart(object[] pars)
    {
        if (_isExist) { return; }
        if (_isSinger == false) { return; }
        Room.CurrentRoom._micRecord.StartRecord(OnStartSing, UpdateVolume, OnRecordAudio);
    }

    /// <summary>
    /// The singer's clock starts at the lead-in value, so a negative _waitTime counts up toward 0
    /// before the music plays.
    /// </summary>
    void OnStartSing()
    {
        _musicTime = _adjustTime = 0f + _waitTime;
        StartSing();
    }

    /// <summary>
    /// Does nothing unless both clips were assigned. It waits for their data to load, then for the
    /// clock (advanced by Update) to reach 0. Only then does it seek both sources to clock +
    /// _audioFixTime and play them together.
    /// </summary>
    IEnumerator PlayAudio()
    {
        if (_loadFinish)
        {
            Debugger.Log("PlayAudio 1 _musicTime:" + _musicTime);
            while (SoundController.Instance.MusicAudioAccompany.clip.loadState != AudioDataLoadState.Loaded
                    || SoundController.Instance.MusicAudioOrigin.clip.loadState != AudioDataLoadState.Loaded)
            {
                yield return 0;
            }
            Debugger.Log("PlayAudio 2 _musicTime:" + _musicTime);
            while (_musicTime < 0)
            {
                yield return 0;
            }
            SoundController.Instance.MusicAudioOrigin.time = _musicTime + _audioFixTime;
            SoundController.Instance.MusicAudioOrigin.Play();
            SoundController.Instance.MusicAudioAccompany.time = _musicTime + _audioFixTime;
            SoundController.Instance.MusicAudioAccompany.Play();                
        }
        
    }

    /// <summary>
    /// Starts the clock and then works out where in the song it stands, so a listener joining
    /// mid-song sees the right lyric line and mouth state.
    /// </summary>
    private void StartSing()
    {
        Debugger.Log("StartSing _musicTime : " + _musicTime);
        _beginTime = Time.realtimeSinceStartup;
        _isBegin = true;
        StartCoroutine(PlayAudio());
        Debugger.Log("StartSing 2 ");

        //Sync Lyrics by music time
        _lyricIndex = -1;

        curbmsIndex = -1;
        for (int i = 0; i < _lyric.StartIndex.Length; ++i)
        {
            int startNoteIndex = _lyric.StartIndex[i];
            if (i < _lyric.StartIndex.Length - 1)
            {
                int endNoteIndex = _lyric.StartIndex[i + 1];
                if (_musicTime >= _bmsData.Notes[startNoteIndex].Time && _musicTime < _bmsData.Notes[endNoteIndex].Time)
                {
                    
                    for(int j = startNoteIndex; j<endNoteIndex - 1; j++)
                    {
                        if (_musicTime >= _bmsData.Notes[j].Time && _musicTime < _bmsData.Notes[j+1].Time)
                        {
                            curbmsIndex = j;
                        }
                    }
                    _lyricIndex = i;
                    break;
                }
            }
            else
            {
                int endNoteIndex = startNoteIndex + _lyric.WordLength[i] - 1;
                if (_musicTime >= _bmsData.Notes[startNoteIndex].Time && _musicTime < _bmsData.Notes[endNoteIndex].FEnd)
                {
                    for (int j = startNoteIndex; j < endNoteIndex - 1; j++)
                    {
                        if (_musicTime >= _bmsData.Notes[j].Time && _musicTime < _bmsData.Notes[j + 1].Time)
                        {
                            curbmsIndex = j;
                        }
                    }
                    _lyricIndex = i;
                    break;
                }
                else if (_musicTime >= _bmsData.Notes[endNoteIndex].FEnd)
                {
                    _lyricIndex = i; // The last note
                    break;
                }
            }
        }
        Debugger.Log("_lyricIndex : " + _lyricIndex);
        DrawLyric();
        CameraControl.Instance.PlayBeginning();
    }

    /// <summary>
    /// Live listeners stop receiving while paused and restart on resume. Replays record when the
    /// pause began and later take the paused span out of the clock, so replay time stands still
    /// across a pause.
    /// </summary>
    void OnApplicationPause(bool pauseStatus)
    {
        if (pauseStatus)
        {
            if (_isReplay)
            {
                pauseTime = Time.realtimeSinceStartup;
                return;
            }


            if (!_isSinger)
            {
                _room._receiveAudioBuffer.StopReceive();
            }
        }
        else
        {
            if (_isReplay)
            {
                // pauseTime is taken when pausing, so the paused duration is removed from the clock.
                float tempTime = Time.realtimeSinceStartup - pauseTime;
                _adjustTime -= tempTime;
                return;
            }
            
            if (!_isSinger)
            {
                _room._receiveAudioBuffer.StartReceive(OnUdpAudioStartPlay);
            }
            // In live play real time keeps running, so the clock jumps over the pause. Both clips
            // are re-seeked to match, but only after the round began and before the song ends.
            _musicTime = _adjustTime + Time.realtimeSinceStartup - _beginTime;
            if (_isBegin && _musicTime < _songLength)
            {
                SoundController.Instance.MusicAudioOrigin.Stop();
                SoundController.Instance.MusicAudioOrigin.time = _musicTime + _audioFixTime;
                SoundController.Instance.MusicAudioOrigin.Play();

                SoundController.Instance.MusicAudioAccompany.Stop();
                SoundController.Instance.MusicAudioAccompany.time = _musicTime + _audioFixTime;
                SoundController.Instance.MusicAudioAccompany.Play();
            }
        }
    }

    /// <summary>
    /// Per frame, in this order: advance the clock, scroll notes, start the dance, update progress,
    /// check for the end, apply remote volume, feed replay audio, then countdown, lyrics, note
    /// judging, lyric highlight and mouth.
    /// </summary>
    void Update()
    {
        if (gameObject == null)
        {
            return;
        }
        if (!_isBegin)
        {
            return;
        }
        if (_isfinish) { return; }

        _musicTime = _adjustTime + Time.realtimeSinceStartup - _beginTime;
        // A note drawn at (Time + _waitTime) * _speed ends up at _containerStartX + (Time - clock)
        // * _speed, so it reaches the container's start x exactly when the clock equals its Time.
        float posX = _containerStartX - (_musicTime + _waitTime) * _speed;
        _notesContainer.localPosition = new Vector3(posX, 0, 0);

        // The dance starts once the clock reaches 0 and plays from the current clock, so late
        // joiners are in step. If no role is found, or an exception is logged, _startDance stays
        // false and the next frame tries again.
        if (_startDance == false && _musicTime >= 0)
        {
            try
            {
                if (_role == null)
                {
                    if (_room.RoomInfo.roomkind == BELROREN.ROOMKIND.ROOMKIND_KTV)
                    {
                        _role = _room.GetRole(_room.Singers[0]);
                    }
                    else
                    {
                        _role = _room.GetRole(_room.anchorInfo.usersn);
                    }
                }

                if (_role!=null)
                {
                    _role.StopExpression();
                    _role.DanceAnimator.Play(_musicTime);
                    _startDance = true;   
                }
               
            }
            catch (Exception e)
            {
                Debugger.LogError(e);
            }
        }

        // Progress is clock / length clamped to 0..1; for example 45 s of a 180 s song gives 0.25,
        // and the negative lead-in gives 0.
        float t = _musicTime / _songLength;
        t = (t < 0) ? 0 : t;
        t = (t > 1) ? 1 : t;
        _progressBar.value = t;

        // Only the singer's client, which includes every replay, ends the round, 3 s after the
        // song length. Live play asks the server to end, stops recording and receiving, and clears
        // both clips. Replays stop their player, clear the clips and open the result window with
        // the recorded results.
        if (_isSinger && _musicTime > _songLength + 3.0f)
        {
            _isfinish = true;
            if (_isReplay == false)
            {
                Room.GameEndReq(0x64);
                Room.CurrentRoom._micRecord.StopRecord();
                Room.CurrentRoom._receiveAudioBuffer.StopReceive();

                SoundController.Instance.MusicAudioOrigin.Stop();
                SoundController.Instance.MusicAudioOrigin.clip = null;
                SoundController.Instance.MusicAudioAccompany.Stop();
                SoundController.Instance.MusicAudioAccompany.clip = null;
            }
            else
            {

                _audioPlayer.StopReceive();

                SoundController.Instance.MusicAudioOrigin.Stop();
                SoundController.Instance.MusicAudioOrigin.clip = null;
                SoundController.Instance.MusicAudioAccompany.Stop();
                SoundController.Instance.MusicAudioAccompany.clip = null;
                
                //显示结算
                UIManager.OpenWindow("DanceResultWindow", (Singleton<GameRecordManager>.Instance.CurRecorder as SingGameRecorder)._ktvGameRecord.results, 0);
            }
           
        }       

        // At most one remote volume sample is applied per frame: the oldest, once its time has
        // come, because SortedList keeps keys ascending.
        if (_isSinger == false||_isReplay)
        {
            if (_udpVoices.Count > 0 && _udpVoices.Keys[0] <= _musicTime)
            {
                UpdateVolume(_udpVoices.Values[0]);
                _udpVoices.RemoveAt(0);
            }

        }

        #region Replay
        // Asks the recorder for the audio record at 3 s ahead of the clock. A returned record gets
        // the same handling as a received UDP packet.
        if (_isReplay)
        {
            //Replay
            AuidoRecord audioRecord = (Singleton<GameRecordManager>.Instance.CurRecorder as SingGameRecorder).GetAudioRecord(_musicTime + 3);
            

            if (audioRecord != null)
            {
               
                if (_udpStartTime == -1000f)
                {
                    _udpStartTime = audioRecord.audio.time;
                }

                for (int k = 0; k < audioRecord.audio.voices.Count; k++)
                {
                    if (!_udpVoices.ContainsKey(audioRecord.audio.voices[k].time))
                    {
                        _udpVoices.Add(audioRecord.audio.voices[k].time, audioRecord.audio.voices[k].value);
                    }
                }
                _audioPlayer.ReceiveData(audioRecord.audio.buffer, audioRecord.audio.length, audioRecord.audio.pos, audioRecord.audio.begin, audioRecord.audio.end);
            }

        }

        #endregion

        CheckCountDown();
        CheckLyric();
        CheckNoteHit();
        _curLyric.UpdateLyric(_musicTime);
        UpdateMouth();
    }

    /// <summary>
    /// Nothing is judged during the first second of the clock. The second note is also given the
    /// voice level, so a note that overlaps the current one is judged too. When the front note's
    /// UpdateNote returns true, its counts join the line totals and it is dropped. At most one note
    /// leaves per frame.
    /// </summary>
    private void CheckNoteHit()
    {
        if (_musicTime < 1f)
        {
            return;
        }
        if (_singNotes.Count > 1)
        {
            SingNote singNote = _singNotes[1];
            singNote.UpdateNote(_musicTime, _voiceChanel);
        }
        if (_singNotes.Count > 0)
        {
            SingNote singNote = _singNotes[0];
            if (singNote.UpdateNote(_musicTime, _voiceChanel))
            {
                _hitNoteNum += singNote.HitNoteNum;
                _allNoteNum += singNote.AllNoteNum;
                _singNotes.RemoveAt(0);
            }
        }
    }

    /// <summary>
    /// Index of the note whose mouth state is shown; StartSing sets it (-1 before the first note)
    /// and UpdateMouth advances it.
    /// </summary>
    int curbmsIndex;

    /// <summary>
    /// Looks up the role again while it is missing. The mouth closes once the clock passes the
    /// current note's FEnd. When the next note's Time passes, the index moves on and the mouth
    /// opens, one note per frame; if both happen in one frame, the open wins.
    /// </summary>
    private void UpdateMouth()
    {
        if(_role == null)
        {
            if (_room.RoomInfo.roomkind == BELROREN.ROOMKIND.ROOMKIND_KTV)
            {
                _role = _room.GetRole(_room.Singers[0]);
            }
            else
            {
                _role = _room.GetRole(_room.anchorInfo.usersn);
            }
        }

        if(_role == null)
        {
            return;
        }

        if (curbmsIndex > -1 && _musicTime > _bmsData.Notes[curbmsIndex].FEnd)
        {
            _role.CloseMouth();
        }
        if (curbmsIndex + 1 < _bmsData.Notes.Length && _musicTime > _bmsData.Notes[curbmsIndex + 1].Time)
        {
            curbmsIndex++;
            _role.OpenMouth();
        }
    }



    /// <summary>
    /// Called when received audio starts playing. For listeners and replays, the clock starts at
    /// the first packet's time, only once; a first packet stamped 12.5 starts the clock at 12.5,
    /// and StartSing places the lyric line there.
    /// </summary>
    private void OnUdpAudioStartPlay()
    {
        if (!_isBegin)
        {
            if (_isExist) { return; }
            _musicTime = _adjustTime = _udpStartTime;
            StartSing();
        }
        
    }

    /// <summary>
    /// Volume 150 gives t = 0.5, level 2.5 and a marker halfway up; volume 400 is clamped to 300,
    /// giving t = 1 and level 5. The raw volume is also queued by clock time for the next outgoing
    /// packet; only the first sample per clock value is kept.
    /// </summary>
    private void UpdateVolume(float volume)
    {
        float vol = volume - MINI_VOLUME;
        vol = (vol < 0) ? 0 : vol;
        vol = (vol > MAX_VOLUME) ? MAX_VOLUME : vol;
        float t = vol / MAX_VOLUME;
        _voiceChanel = t * 5f; // 5f is total chanel
        _volumePos.localPosition = Vector3.Lerp(_volumeMiniPos, _volumeMaxPos, t);
        if (!_tempVoices.ContainsKey(_musicTime))
        {
            _tempVoices.Add(_musicTime, volume);
        }
    }

    /// <summary>
    /// Copies the first length bytes into a new array owned by the package. The packet time is
    /// _adjustTime + beginTime / 44100 - _audioFixTime: with _adjustTime -1.8, beginTime 88200 and
    /// fix 0.14, that is 0.06. All queued volume samples go into this packet in time order.
    /// </summary>
    private void OnRecordAudio(byte[] buff, int length, int pos, int beginTime, int endTime)
    {
        AudioUDPPackage audioPackage = new AudioUDPPackage();
        byte[] tempBuff = new byte[length];
        Array.Copy(buff, 0, tempBuff, 0, length);
        audioPackage.buffer = tempBuff;
        audioPackage.length = length;
        audioPackage.pos = pos;
        audioPackage.begin = beginTime;
        audioPackage.end = endTime;
        audioPackage.time = _adjustTime + beginTime / 44100f - _audioFixTime;
        while (_tempVoices.Count > 0)
        {
            FloatRecord record = new FloatRecord();
            record.time = _tempVoices.Keys[0];
            record.value = _tempVoices.Values[0];
            _tempVoices.RemoveAt(0);
            audioPackage.voices.Add(record);
        }

        MemoryStream ms = new MemoryStream();
        Serializer.Serialize<AudioUDPPackage>(ms, audioPackage);
        // GetBuffer can be longer than the written data, so only ms.Length bytes are sent.
        Room.CurrentRoom._udpClient.Send(ms.GetBuffer(), (int)ms.Length);

        // Only KTV rooms keep the packet in the game record, keyed by the current clock.
        if (Room.CurrentRoom.RoomInfo.roomkind == BELROREN.ROOMKIND.ROOMKIND_KTV)
        {
            (Singleton<GameRecordManager>.Instance.CurRecorder as SingGameRecorder).AddAudioRecord(this._musicTime, audioPackage);
        }
    }

    /// <summary>
    /// A 12-byte datagram is a delay probe (a 4-byte id followed by an 8-byte double) and goes to
    /// ReceiveCheckNet. Anything else counts as audio. A packet that fails to deserialize is logged
    /// and dropped. A package whose length is negative or larger than its buffer is ignored. Valid
    /// packages seed the start time if unset, merge their volume samples (times already present are
    /// skipped), and go to the room's receive buffer.
    /// </summary>
    private void OnReceiveUdpData(object[] pars)
    {
        byte[] buffer = pars[0] as byte[];
        int length = (int)pars[1];
        if (buffer == null)
        {
            return;
        }
        if(length == 12 && buffer.Length >= 12)
        {
            ReceiveCheckNet(buffer);
            return;
        }

        _recvTimes++;
        MemoryStream ms = new MemoryStream(buffer);
        ms.Position = 0;
        AudioUDPPackage audioPackage = null;
        try
        {
            audioPackage = Serializer.Deserialize<AudioUDPPackage>(ms);
        }
        catch (Exception e)
        {
            Debugger.LogError(e.ToString());
        }
        if (audioPackage != null && audioPackage.buffer != null
            && audioPackage.length >= 0 && audioPackage.length <= audioPackage.buffer.Length)
        {
            if (_udpStartTime == -1000f)
            {
                _udpStartTime = audioPackage.time;
            }

            for (int i = 0; i < audioPackage.voices.Count;i++ )
            {
                if (!_udpVoices.ContainsKey(audioPackage.voices[i].time))
                {
                    _udpVoices.Add(audioPackage.voices[i].time, audioPackage.voices[i].value);
                }
            }
            
            Room.CurrentRoom._receiveAudioBuffer.ReceiveData(audioPackage.buffer, audioPackage.length, audioPackage.pos, audioPackage.begin, audioPackage.end);
        }
    }

    /// <summary>
    /// Creates one note sprite per chart note. Its x is (Time + _waitTime) * _speed inside the
    /// container and its y is the row for its Level. The notes are added to _singNotes in chart
    /// order, which CheckNoteHit consumes from the front.
    /// </summary>
    private void DrawNotes()
    {
        for (int i = 0; i < _bmsData.Notes.Length; ++i)
        {
            BmsNote note = _bmsData.Notes[i];
            float posX = (note.Time + _waitTime) * _speed;
            float posY = _notePoses[note.Level + 1].localPosition.y;
            GameObject noteObj = PrefabManager.Instantiate(_notePfb, _notesContainer);
            noteObj.transform.localPosition = new Vector3(posX, posY, 0f);
            noteObj.SetActive(true);
            SingNote singNote = noteObj.GetComponent<SingNote>();
            singNote.SetNote(note, _bmsData.ShotDuration, _noteWidth);
            _singNotes.Add(singNote);
        }
    }

    private void DrawLyric()
    {
        SetLyricData(_curLyric, _lyricIndex);
        if (_lyricIndex + 1 < _lyric.StartIndex.Length)
        {
            SetLyricData(_nextLyric, _lyricIndex + 1);
        }
    }

    /// <summary>
    /// An out-of-range index clears the view. Otherwise the view gets the line's text, words and
    /// its WordLength notes, copied from StartIndex onward.
    /// </summary>
    private void SetLyricData(SingLyric lyric, int index)
    {
        if (index < 0 || index >= _lyric.StartIndex.Length)
        {
            lyric.SetData(string.Empty, null, null, 0f);
            return;
        }
        int start = _lyric.StartIndex[index];
        int length = _lyric.WordLength[index];
        string song = _lyric[index];
        BmsNote[] notes = new BmsNote[length];
        object[] words = _lyric.Words[index];
        for (int i = 0; i < length; ++i)
        {
            notes[i] = _bmsData.Notes[start + i];
        }
        lyric.SetData(song, words, notes, _bmsData.ShotDuration);
    }

    /// <summary>
    /// The roll moves _rollAngle from 0 to _angle over ShotDuration. The old line rises above the
    /// center and shrinks to scale cos. The new current line climbs into the center and grows. The
    /// following line starts at angle 2 * _angle - 0 ≈ 1.59, capped at pi/2 (acos 0), so it starts
    /// at scale 0 and grows into place _angle below the center.
    /// </summary>
    private void CheckLyric()
    {
        if (_lyricIndex < _lyric.StartIndex.Length)
        {
            if (_isRolling)
            {
                float delta = Time.deltaTime * _angleSpeed;
                _rollAngle = (_rollAngle + delta < _angle) ? _rollAngle + delta : _angle;
                float cos = Mathf.Cos(_rollAngle);
                float sin = Mathf.Sin(_rollAngle);
                _lastLyric.transform.localScale = new Vector3(cos, cos, cos);
                _lastLyric.transform.localPosition = _lyricCenterPos + new Vector3(0, sin * _lyricRadius, 0);
                cos = Mathf.Cos(_angle - _rollAngle);
                sin = Mathf.Sin(_angle - _rollAngle);
                _curLyric.transform.localScale = new Vector3(cos, cos, cos);
                _curLyric.transform.localPosition = _lyricCenterPos - new Vector3(0, sin * _lyricRadius, 0);
                float angle = (2f * _angle - _rollAngle);
                if (angle > Mathf.Acos(0f))
                {
                    angle = Mathf.Acos(0f);
                }
                cos = Mathf.Cos(angle);
                sin = Mathf.Sin(angle);
                _nextLyric.transform.localScale = new Vector3(cos, cos, cos);
                _nextLyric.transform.localPosition = _lyricCenterPos - new Vector3(0, sin * _lyricRadius, 0);
                if (_rollAngle == _angle)
                {
                    _isRolling = false;
                }
            }

            // A line's rating appears 0.1 s after its last note's FEnd, once per line.
            if (_lyricIndex >= 0)
            {
                int lastNoteIndex = _lyric.StartIndex[_lyricIndex] + _lyric.WordLength[_lyricIndex] - 1;
                if (!_showScore && _musicTime > _bmsData.Notes[lastNoteIndex].FEnd + 0.1f)
                {
                    ShowScoreRate();
                }
            }

            if (_lyricIndex + 1 < _lyric.StartIndex.Length)
            {
                int nextStartIndex = _lyric.StartIndex[_lyricIndex + 1];
                // The switch waits until both the previous note's FEnd and the next line's first
                // note Time minus ShotDuration minus 0.1 have passed. With the next note at 20 s
                // and a 0.5 s shot, the begin time is 19.4; if the previous note ends at 19.6, the
                // switch happens after 19.6.
                float beginMusicTime = _bmsData.Notes[nextStartIndex].Time - _bmsData.ShotDuration - 0.1f;
                float lastEndTime = beginMusicTime;
                if (nextStartIndex > 0)
                {
                    lastEndTime = _bmsData.Notes[nextStartIndex - 1].FEnd;
                }
                if (!_isRolling && _musicTime > lastEndTime && _musicTime > beginMusicTime)
                {
                    _rollAngle = 0f;
                    _isRolling = true;
                    // The three views rotate so the old top view is reused for the new following
                    // line. A line not yet rated is rated before the index moves on.
                    SingLyric temp = _lastLyric;
                    _lastLyric = _curLyric;
                    _curLyric = _nextLyric;
                    _nextLyric = temp;
                    if (!_showScore && _lyricIndex >= 0)
                    {
                        ShowScoreRate();
                    }
                    _showScore = false;
                    ++_lyricIndex;
                    SetLyricData(_nextLyric, _lyricIndex + 1);
                }
            }
        }
    }

    /// <summary>
    /// Rating bands: 0 is Miss, up to 0.3 is Bad, up to 0.5 is Cool, up to 0.7 is Great, and above
    /// that is Perfect; 7 hits of 10 gives 0.7 and thus Great. The counters reset for the next
    /// line. Live KTV rooms send the rating to the server, along with whether the vocal source is
    /// unmuted. The matching effect is shown and its ScoreBeat animation restarted.
    /// </summary>
    private void ShowScoreRate()
    {
        float rate = (float)_hitNoteNum / (float)_allNoteNum;
        _showScore = true;
        _hitNoteNum = 0;
        _allNoteNum = 0;
        DanceScore score;
        if (rate == 0f)
        {
            score = DanceScore.DS_Miss;
        }
        else if (rate <= 0.3f)
        {
            score = DanceScore.DS_Bad;
        }
        else if (rate <= 0.5f)
        {
            score = DanceScore.DS_Cool;
        }
        else if (rate <= 0.7f)
        {
            score = DanceScore.DS_Great;
        }
        else
        {
            score = DanceScore.DS_Perfect;
        }

        if (!_isReplay && _room.RoomInfo.roomkind == BELROREN.ROOMKIND.ROOMKIND_KTV)
        {
            List<PANJUNG> listPan = new List<PANJUNG>();
            listPan.Add((PANJUNG)score);
            Room.SendGameScore(listPan, false, false, !SoundController.Instance.MusicAudioOrigin.mute);  
        }

        _rates[(int)score].gameObject.SetActive(true);
        if (_rates[(int)score].GetComponent<Animation>().IsPlaying("ScoreBeat"))
        {
            _rates[(int)score].GetComponent<Animation>().Stop();
        }
        _rates[(int)score].GetComponent<Animation>().Play("ScoreBeat");
    }

    /// <summary>
    /// The number is time-to-first-note in half seconds, rounded half up; at 1.3 s, 2.6 + 0.5 gives
    /// 3, so entries from index 3 up are hidden. At or past the first note everything is hidden and
    /// the check stops for good.
    /// </summary>
    private void CheckCountDown()
    {
        if (_countDownFinish)
        {
            return;
        }
        float timeSpace = _bmsData.Notes[0].Time - _musicTime;
        int number = (int)(timeSpace / 0.5f + 0.5f);
        if (number > 0 && number < _countDowns.Length)
        {
            for (int i = number; i < _countDowns.Length; ++i)
            {
                _countDowns[i].SetActive(false);
            }
        }
        if (timeSpace <= 0)
        {
            for (int i = 0; i < _countDowns.Length; ++i)
            {
                _countDowns[i].SetActive(false);
            }
            _countDownFinish = true;
        }
    }


    #region 新的检测网络延时
    /// <summary>
    /// Set only when a replay pauses.
    /// </summary>
    float pauseTime;
    /// <summary>
    /// Holds the last five delay samples at most.
    /// </summary>
    List<double> delayTimes = new List<double>();
    int sendTimes = 0;
    int reciveTimes = 0;

    public GameObject delayTip;

    /// <summary>
    /// The delay is local time since 1970 minus the double the sender wrote, so it also includes
    /// any clock difference between the two devices.
    /// </summary>
    private void ReceiveCheckNet(byte[] buffer)
    {
        Int32 uid = BitConverter.ToInt32(buffer, 0);

        double romoteSendTime = BitConverter.ToDouble(buffer,4);

        TimeSpan topTimeSpan = DateTime.Now - new DateTime(1970, 1, 1);
        double localTime = topTimeSpan.TotalSeconds;

        double delayTime = localTime - romoteSendTime;

        reciveTimes++;

        delayTimes.Add(delayTime);

        if (delayTimes.Count > 5)
        {
            delayTimes.RemoveAt(0);
        }
       
    }
    /// <summary>
    /// Every 0.2 s it rates the link. After more than 5 sends, a receive ratio of 0.9 or less gives
    /// level 1 and 0.7 or less gives level 2; for example 5 of 8 (0.625) gives 2. An average delay
    /// above 0.1 s gives level 1 and above 0.5 s gives level 2. With no samples, 0/0 is NaN, both
    /// tests fail and level2 stays 0. The higher level is shown.
    /// </summary>
    IEnumerator CheckNetDelay()
    {
        while (true)
        {
            int level = 0;
            int level2 = 0;

            if (sendTimes > 5)
            {
                float recivePro = (float)reciveTimes / sendTimes;

                if (recivePro <= 0.9f)
                {
                    level = 1;
                    Debugger.Log("ka  sendTimes:" + sendTimes + "  reciveTimes:" + reciveTimes);
                }

                if (recivePro <= 0.7f)
                {
                    level = 2;
                    Debugger.Log("ka  sendTimes:" + sendTimes + "  reciveTimes:" + reciveTimes);
                }
            }

            int len = delayTimes.Count;

            double totalValue = 0;

            for (int i = 0; i < len; i++)
            {
                totalValue = totalValue + delayTimes[i];
            }

            double averageDelay = totalValue / len;

            if (averageDelay > 0.1f)
            {
                level2 = 1;
                Debugger.Log("ka2  averageDelay:" + averageDelay);
            }

            if (averageDelay > 0.5f)
            {
                level2 = 2;
                Debugger.Log("ka2  averageDelay:" + averageDelay);
            }

            int finlLevel = level > level2 ? level : level2;

            if (finlLevel > 0)
            {
                ShowNetDelayTip(finlLevel);
            }

            // The counters reset once 10 probes were sent, so the ratio covers at most 10 sends.
            if (sendTimes == 10)
            {
                sendTimes = 0;
                reciveTimes = 0;
            }
            byte[] buffer = new byte[12];
           
            // Probe layout: this client's UID bytes, then the send time as seconds since 1970 in a
            // double, matching what ReceiveCheckNet reads.
            byte[] bytes1 = BitConverter.GetBytes(RoleManager.Instance.UID);
            Array.Copy(bytes1, 0, buffer, 0, bytes1.Length);

            TimeSpan topTimeSpan = DateTime.Now - new DateTime(1970, 1, 1);
            double seconds = topTimeSpan.TotalSeconds;
            byte[] bytes2 = BitConverter.GetBytes(seconds);
            Array.Copy(bytes2, 0, buffer, bytes1.Length, bytes2.Length);

            Room.CurrentRoom._udpClient.Send(buffer, buffer.Length);
            sendTimes++;

            yield return new WaitForSeconds(0.2f);

        }

    }

    bool _isMinLevel;
    /// <summary>
    /// The singer (the first singer in KTV rooms, the anchor in anchor rooms) reports the level to
    /// the server over TCP and shows its own icon for 2 s, replacing any running icon coroutine.
    /// Level 2 also shows delayTip for 2 s on every client.
    /// </summary>
    private void ShowNetDelayTip(int level)
    {
        if ((Room.CurrentRoom.RoomInfo.roomkind == BELROREN.ROOMKIND.ROOMKIND_KTV && RoleManager.Instance.UID == Room.CurrentRoom.Singers[0]) ||
            ((Room.CurrentRoom.RoomInfo.roomkind == BELROREN.ROOMKIND.ROOMKIND_ANCHOR || Room.CurrentRoom.RoomInfo.roomkind == BELROREN.ROOMKIND.ROOMKIND_ANCHOR_SENIOR) && RoleManager.Instance.UID == Room.CurrentRoom.anchorInfo.usersn))
        {

            CS_PacketIAMKAReq cs_IAMKAReq = new CS_PacketIAMKAReq();
            cs_IAMKAReq.id1 = PacketID.ROOM_PROTOCOL;
            cs_IAMKAReq.id2 = PacketID2.ROOM_IAM_KA;
            cs_IAMKAReq.level = level;

            Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketIAMKAReq>(cs_IAMKAReq);

            singerShowTime = 2;

            if (sdc != null)
            {
                StopCoroutine(sdc);
            }

            sdc = StartCoroutine(ShowSingerDelay(level));

        }

        if (level == 2)
        {
            showTime = 2;
            delayTip.SetActive(true);
            StopCoroutine(CheckHideDelyTip());
            StartCoroutine(CheckHideDelyTip());
        }
    }
    float showTime;

    /// <summary>
    /// Counts showTime down by real elapsed time each frame and hides the tip at 0; because
    /// showTime is a field, resetting it to 2 extends a running countdown.
    /// </summary>
    IEnumerator CheckHideDelyTip()
    {
        float preTime = Time.realtimeSinceStartup;

        while (true)
        {
            yield return 0;

            float curTime = Time.realtimeSinceStartup;
            float tempTime = curTime - preTime;
            showTime = showTime - tempTime;
            preTime = Time.realtimeSinceStartup;
            if (showTime <= 0)
            {
                delayTip.SetActive(false);
                yield break;
            }
        }

    }

    /// <summary>
    /// The singer ignores this, since it shows its own level; other clients show the level from the
    /// server's message for 2 s.
    /// </summary>
    void OnPacketIAMKARes(MemoryStream ms)
    {
        if ((Room.CurrentRoom.RoomInfo.roomkind == BELROREN.ROOMKIND.ROOMKIND_KTV && RoleManager.Instance.UID == Room.CurrentRoom.Singers[0]) ||
            ((Room.CurrentRoom.RoomInfo.roomkind == BELROREN.ROOMKIND.ROOMKIND_ANCHOR || Room.CurrentRoom.RoomInfo.roomkind == BELROREN.ROOMKIND.ROOMKIND_ANCHOR_SENIOR) && RoleManager.Instance.UID == Room.CurrentRoom.anchorInfo.usersn))
        {
            return;
        }
        CS_PacketIAMKARes res = Serializer.Deserialize<CS_PacketIAMKARes>(ms);

        singerShowTime = 2;

        if (sdc != null)
        {
            StopCoroutine(sdc);
        }

        sdc = StartCoroutine(ShowSingerDelay(res.level));
    }

    public UISprite singerDelay;

    float singerShowTime;

    Coroutine sdc;

    /// <summary>
    /// Shows the pic_wifi_s sprite for the level, counts singerShowTime down in real time, then
    /// resets the sprite to level 0.
    /// </summary>
    IEnumerator ShowSingerDelay(int level)
    {
        singerDelay.spriteName = string.Format("pic_wifi_s_{0}", level);
        float preTime = Time.realtimeSinceStartup;
        while (true)
        {
            yield return 0;

            float curTime = Time.realtimeSinceStartup;
            float tempTime = curTime - preTime;
            singerShowTime = singerShowTime - tempTime;
            preTime = Time.realtimeSinceStartup;
            if (singerShowTime <= 0)
            {
                singerDelay.spriteName = string.Format("pic_wifi_s_{0}", 0);
                yield break;
            }
        }

    }

    /// <summary>
    /// pars[0] true stops the room's audio receiving; false restarts it with the same start
    /// callback.
    /// </summary>
    void OnSingerQieHouTai(object[] pars)
    {
        bool isqie = (bool)pars[0];

        if (isqie)
        {
            _room._receiveAudioBuffer.StopReceive();
        }
        else
        {
            _room._receiveAudioBuffer.StartReceive(OnUdpAudioStartPlay);
        }
    }

    #endregion
}
