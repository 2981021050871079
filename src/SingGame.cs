/*
 * Runs a karaoke-style singing round: it loads a song's note chart and lyric text, spawns a
 * scrolling strip of note objects, plays the original and accompaniment clips, and each frame
 * advances a song clock that moves the notes, rolls three lyric lines, scores each finished line
 * and animates the singer's role. Awake picks the song and whether the local user sings, from the
 * live room or from a replay record. A chain of async callbacks then loads the chart, lyrics,
 * original clip and accompaniment clip, in that order. The clock starts in StartSing, reached from
 * OnStartSing or from OnUdpAudioStartPlay, and Update does nothing until then. The static _isExist
 * flag is cleared in Awake and set in OnDestroy, so late callbacks return early once the component
 * is gone.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using UnityEngine;
using BELROREN;
using Common;
using XLua;

[Hotfix]
public class SingGame : LuaBehaviour
{

    #region Public Fields

    public Transform _volumePos;
    public Transform[] _notePoses;
    public GameObject _notePfb;
    public Transform _notesContainer;
    public UIProgressBar _progressBar;

    #endregion

    #region Private Fields

    private Vector3 _volumeMiniPos;
    private Vector3 _volumeMaxPos;
    private float MINI_VOLUME = 0;
    private float MAX_VOLUME = 300f;

    private BmsData _bmsData;

    /// <summary>
    /// Scroll speed of the note strip in local units per second, set in LoadLyricCallBack.
    /// </summary>
    private float _speed;
    /// <summary>
    /// Starts at 3, but LoadLyricCallBack replaces it with a value of zero or less before DrawNotes
    /// uses it.
    /// </summary>
    private float _waitTime = 3f;
    private int _noteWidth;
    private float _containerStartX;

    /// <summary>
    /// Real time when StartSing ran; Update measures elapsed time from here.
    /// </summary>
    private float _beginTime;
    private float _musicTime;
    /// <summary>
    /// Song time at the moment StartSing ran, so _musicTime = _adjustTime + elapsed real time.
    /// </summary>
    private float _adjustTime;
    private bool _isBegin;
    private float _voiceChanel;
    private Lyric _lyric;
    private List<SingNote> _singNotes = new List<SingNote>();

    public SingLyric _lastLyric;
    public SingLyric _curLyric;
    public SingLyric _nextLyric;
    private int _lyricIndex;
    private Vector3 _lyricCenterPos;
    private float _lyricRadius;
    /// <summary>
    /// Arc that each lyric line turns through during one roll; its cosine is the scale that the
    /// lines above and below the centre end at.
    /// </summary>
    private float _angle = Mathf.Acos(0.7f);
    private bool _isRolling;
    private float _rollAngle;
    private float _angleSpeed;

    public GameObject[] _countDowns;
    public GameObject[] _rates;

    private int _hitNoteNum;
    private int _allNoteNum;
    private bool _showScore;
    private bool _countDownFinish;

    private bool _isSinger;
    private bool _startDance;

    private int _curSongId;
    private float _songLength;

    /// <summary>
    /// Static, so it is shared by every instance; callbacks test it to skip work after OnDestroy.
    /// </summary>
    private static bool _isExist = true;

    private bool _isfinish;

    private bool _loadFinish;

    /// <summary>
    /// -1000 marks that no received-audio start time has been taken yet; the first audio record
    /// replaces it.
    /// </summary>
    private float _udpStartTime = -1000f;
    private bool _isMusicPlay;

    private Role _role;

    /// <summary>
    /// Keyed by time, so Keys[0] is always the earliest pending voice sample.
    /// </summary>
    SortedList<float, float> _tempVoices = new SortedList<float, float>();
    SortedList<float, float> _udpVoices = new SortedList<float, float>();

    public float musicTime
    {
        get
        {
            return _musicTime;
        }
    }

    private bool _isReplay;

    private Room _room;

    private ReceiveAudioBuffer _audioPlayer;

    #endregion

    private float _audioFixTime;

    private int _recvTimes;


    public int LyricNum
    {
        get
        {
            return _lyric.Line;
        }
    }

    /// <summary>
    /// Each registration here is paired with an Unregister in OnDestroy.
    /// </summary>
    void Awake()
    {
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Room, MsgAction.MA_Start, OnGameStart);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Sing, MsgAction.MA_DownloadFinish, OnSingDownloadFinish);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Sing, MsgAction.MA_SingerQiehoutai, OnSingerQieHouTai);
        _isExist = false;
        // The lowest and highest note positions bound the volume marker's range.
        _volumeMiniPos = _notePoses[0].localPosition;
        _volumeMaxPos = _notePoses[_notePoses.Length - 1].localPosition;
        _noteWidth = _notePfb.GetComponent<UISprite>().width;
        _containerStartX = _notesContainer.localPosition.x;
        _lyricCenterPos = _curLyric.transform.localPosition;
        // Sets the radius so that sin(_angle) * radius equals the vertical gap between the current
        // and next line; for a gap of 60, sin(acos 0.7) is about 0.714, giving a radius of about
        // 84.
        float offset = _lyricCenterPos.y - _nextLyric.transform.localPosition.y;
        _lyricRadius = offset / Mathf.Sin(_angle);

        _isReplay = Singleton<GameRecordManager>.Instance.IsReplay;

        if (!_isReplay)
        {
            _room = Room.CurrentRoom;
            _room.singGame = this;

            // In a KTV room the first queued song and first singer are used; otherwise the first
            // song of the anchor's list, and the anchor is the singer.
            if (_room.RoomInfo.roomkind == ROOMKIND.ROOMKIND_KTV)
            {
                _curSongId = _room.Songs[0];
                _isSinger = (_room.Singers[0] == RoleManager.Instance.UID);

                _room.RoomInfo.musicid = _curSongId;

                SingGameRecorder recorder = new SingGameRecorder();
                Singleton<GameRecordManager>.Instance.SetRecorder(recorder);
                // Seconds since 1970 by the local clock, since one second is 10,000,000 ticks.
                Singleton<GameRecordManager>.Instance.CurRecorder.roomInfo.date = (int)((System.DateTime.Now - new System.DateTime(1970, 1, 1)).Ticks / 10000000);
                Singleton<GameRecordManager>.Instance.CurRecorder.roomInfo.self = RoleManager.Instance.UID;
                Singleton<GameRecordManager>.Instance.CurRecorder.roomInfo.roominfo = _room.RoomInfo;
                Singleton<GameRecordManager>.Instance.CurRecorder.roomInfo.players.AddRange(_room.Players);
                (Singleton<GameRecordManager>.Instance.CurRecorder as SingGameRecorder)._ktvGameRecord.songId = _curSongId;
            }
            else
            {
                _curSongId = _room.anchorSongList[0].musicid;
                _isSinger = (_room.anchorInfo.usersn == RoleManager.Instance.UID);

                _room.RoomInfo.musicid = _curSongId;
            }

        }
        else
        {
            // A replay is always treated as the singer, so the end-of-song path in Update runs,
            // and it gets its own ReceiveAudioBuffer to play recorded audio.
            _room = Singleton<GameRecordManager>.Instance.Room;
            _curSongId = (Singleton<GameRecordManager>.Instance.CurRecorder as SingGameRecorder)._ktvGameRecord.songId;
            _isSinger = true;
            _audioPlayer = new ReceiveAudioBuffer();
            _audioPlayer.StartReceive(OnUdpAudioStartPlay);
        }

        // Song length drives the progress bar and the end condition in Update.
        _songLength = (float)MusicManager.Instance.GetSingSongData((uint)_curSongId).Time;
        ResourceManager.LoadAsync<TextAsset>(string.Format("Optional/SingSongs/{0}.txt", _curSongId), LoadBmsCallBack);

        _recvTimes = 0;
        _audioFixTime = PlayerPrefs.GetFloat("MusicOffset", 0.08f);
        _audioFixTime = PlayerPrefs.GetFloat("MusicOffset", 0.14f); 
    }

    /// <summary>
    /// Live rounds stop the room's mic recording and audio receive; a replay owns neither.
    /// </summary>
    void OnDestroy()
    {
        _isExist = true;

        if (!_isReplay)
        {
            _room._micRecord.StopRecord();
            _room._receiveAudioBuffer.StopReceive();
        }

        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Room, MsgAction.MA_Start, OnGameStart);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Sing, MsgAction.MA_DownloadFinish, OnSingDownloadFinish);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Sing, MsgAction.MA_SingerQiehoutai, OnSingerQieHouTai);
    }

    /// <summary>
    /// First step of the load chain: the chart must be parsed before the lyric callback reads its
    /// notes.
    /// </summary>
    private void LoadBmsCallBack(object obj)
    {
        if (_isExist) return;
        _bmsData = BmsData.Parse((obj as TextAsset).text);
        ResourceManager.LoadAsync<TextAsset>(string.Format("Optional/SingSongs/{0}-lrc.txt", _curSongId), LoadLyricCallBack);
    }

    /// <summary>
    /// Builds the whole play field once both chart and lyrics exist, then starts loading audio.
    /// </summary>
    private void LoadLyricCallBack(object obj)
    {
        if (_isExist) return;
        _lyric = Lyric.Parse((obj as TextAsset).text);
        // The strip moves four note widths per beat; at Bpm 120 and a note width of 32 that is 120
        // * 32 * 4 / 60 = 256 units per second.
        _speed = (_bmsData.Bpm * _noteWidth * 4f) / 60f;

        // Gives the first note at least three seconds of lead-in: a first note at 1.2 s gives
        // -1.8, and a first note at 10 s is clamped to 0.
        _waitTime = _bmsData.Notes[0].Time - 3f;
        _waitTime = _waitTime > 0 ? 0 : _waitTime;
        // A roll turns through _angle in exactly one ShotDuration.
        _angleSpeed = _angle / _bmsData.ShotDuration;
        DrawNotes();
        // Initial placement only; Update overwrites the position each frame once the clock runs.
        float startPos = _containerStartX + 3f * _speed;
        _notesContainer.localPosition = new Vector3(startPos, 0, 0);


        // Role setup errors are only logged, so the rest of the load chain still runs.
        try
        {
            _role = _room.GetRole(_room.Singers[0]);
            _role.DanceAnimator.SetGender(_role.Data.Gender);
            _role.DanceAnimator.SetMotions((uint)_curSongId);
            _role.StopExpression();
        }
        catch (Exception e)
        {
            Debugger.LogError(e.ToString());
        }

        // True only for a live singer, who loads the clips at once.
        if (!(_isReplay || !_isSinger))
        {
            ResourceManager.LoadAsync<AudioClip>(string.Format("Optional/SingSongs/{0}.mp3", _curSongId), LoadMoAudioCallBack);
        }
        else
        {
            // Listeners and replays load only when both clips are already on disk; otherwise
            // loading resumes from OnSingDownloadFinish.
            List<string> nameList = new List<string>();
            nameList.Add(string.Format("Optional/SingSongs/{0}.mp3", _curSongId));
            nameList.Add(string.Format("Optional/SingSongs/{0}-inst.mp3", _curSongId));
            List<DownloadFile> list = ResourceManager.NeedDownloadFiles(nameList);
            if (list.Count == 0)
            {
                ResourceManager.LoadAsync<AudioClip>(string.Format("Optional/SingSongs/{0}.mp3", _curSongId), LoadMoAudioCallBack);
            }
        }

        // A live listener waits for the singer's streamed audio and, three seconds later, checks
        // whether any arrived.
        if (!(_isReplay || _isSinger))
        {
            _room._receiveAudioBuffer.StartReceive(OnUdpAudioStartPlay);
            TimerManager.Instance.AddTimer(3, WaitUdp);
        }
        ClientMsgDispatcher.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_Refresh);
    }

    private void OnSingDownloadFinish(object[] pars)
    {
        if (_isExist) return;
        ResourceManager.LoadAsync<AudioClip>(string.Format("Optional/SingSongs/{0}.mp3", _curSongId), LoadMoAudioCallBack);
    }

    /// <summary>
    /// The original clip goes into MusicAudioOrigin first, then the accompaniment is loaded.
    /// </summary>
    private void LoadMoAudioCallBack(object obj)
    {
        if (_isExist) return;
        SoundController.Instance.MusicAudioOrigin.clip = obj as AudioClip;
        ResourceManager.LoadAsync<AudioClip>(string.Format("Optional/SingSongs/{0}-inst.mp3", _curSongId), LoadMaAudioCallBack);

    }

    /// <summary>
    /// Last link of the load chain; _loadFinish lets PlayAudio actually play.
    /// </summary>
    private void LoadMaAudioCallBack(object obj)
    {
        if (_isExist) return;
        Debugger.Log("load finish");
        _loadFinish = true;
        SoundController.Instance.MusicAudioAccompany.clip = obj as AudioClip;
        if (!_isReplay)
        {
            if (_isSinger)
            {
                TimerManager.Instance.AddTimer(0.1f, OnGameStart);
            }
            else if (_isBegin)
                StartCoroutine(PlayAudio());


        }
        else
        {
            // A replay starts one frame later, through SetReplayData.
            TimerManager.Instance.AddFarmeTimer(1, delayStartReplay);
        }
    }

    private void delayStartReplay(object[] pars)
    {
        StartCoroutine(SetReplayData());
    }

    public void GuideFinished()
    {
        TimerManager.Instance.AddTimer(0.1f, OnGameStart);
    }

    /// <summary>
    /// Waits until both clips are decoded, then feeds the first m_FirstWaiteTimes recorded audio
    /// packets to the player, one per frame, consuming them from the record.
    /// </summary>
    IEnumerator SetReplayData()
    {
        while (SoundController.Instance.MusicAudioAccompany.clip.loadState != AudioDataLoadState.Loaded || SoundController.Instance.MusicAudioOrigin.clip.loadState != AudioDataLoadState.Loaded)
        {
            yield return 0;
        }

        for (int i = 0; i < PlayAudioData.m_FirstWaiteTimes; i++)
        {
            AuidoRecord record = (Singleton<GameRecordManager>.Instance.CurRecorder as SingGameRecorder)._ktvGameRecord.audioRecords[0];
            (Singleton<GameRecordManager>.Instance.CurRecorder as SingGameRecorder)._ktvGameRecord.audioRecords.RemoveAt(0);
            if (_udpStartTime == -1000f)
            {
                _udpStartTime = record.audio.time;
            }
            for (int j = 0; j < record.audio.voices.Count; j++)
            {
                // SortedList.Add throws on a duplicate key, so times already present are skipped.
                if (!_udpVoices.ContainsKey(record.audio.voices[j].time))
                    _udpVoices.Add(record.audio.voices[j].time, record.audio.voices[j].value);
            }
            _audioPlayer.ReceiveData(record.audio.buffer, record.audio.length, record.audio.pos, record.audio.begin, record.audio.end);
            yield return 0;
        }
    }

    /// <summary>
    /// If nothing has started three seconds after listening began, asks the room for its UDP
    /// address again.
    /// </summary>
    private void WaitUdp(object[] pars)
    {
        if (_isExist) return;
        if (!_isBegin && _recvTimes == 0)
        {
            Room.CurrentRoom.RegetUdpAddr();
        }
    }

    private void OnGameStart(object[] pars)
    {
        if (_isExist) return;
    }

    /// <summary>
    /// Starts the clock at _waitTime, which is zero or less, so the notes get their lead-in before
    /// song time 0.
    /// </summary>
    private void OnStartSing()
    {
        _musicTime = _adjustTime = 0 + _waitTime;
        StartSing();
    }

    /// <summary>
    /// Does nothing until the clips are loaded; then waits for decoding and for the clock to reach
    /// zero, and seeks both clips to the current song time, so a late start stays in sync.
    /// </summary>
    private IEnumerator PlayAudio()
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

            SoundController.Instance.MusicAudioOrigin.time = _musicTime;
            SoundController.Instance.MusicAudioOrigin.Play();
            //播放背景音乐
            SoundController.Instance.MusicAudioAccompany.time = _musicTime;
            SoundController.Instance.MusicAudioAccompany.Play();
        }
    }


    /// <summary>
    /// Starts the clock and finds which lyric line and chart note the current song time falls in,
    /// so a start mid-song shows the right lines.
    /// </summary>
    private void StartSing()
    {
        Debugger.Log("StartSing _musicTime : " + _musicTime);
        _beginTime = Time.realtimeSinceStartup;
        _isBegin = true;
        StartCoroutine(PlayAudio());

        Debugger.Log("StartSing 2 ");

        // -1 means the clock is before the first line or before any note.
        _lyricIndex = -1;
        curbmsIndex = -1;
        for (int i = 0; i < _lyric.StartIndex.Length; i++)
        {
            int startIndex = _lyric.StartIndex[i];
            int endIndex;
            if (i < _lyric.StartIndex.Length - 1)
            {
                endIndex = _lyric.StartIndex[i + 1];
                if (_musicTime >= _bmsData.Notes[startIndex].Time && _musicTime < _bmsData.Notes[endIndex].Time)
                {
                    for (int j = startIndex; j < endIndex - 1; j++)
                    {
                        if (_musicTime >= _bmsData.Notes[j].Time && _musicTime < _bmsData.Notes[j + 1].Time)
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
                // For the last line the window closes at the FEnd of its last note.
                endIndex = startIndex + _lyric.WordLength[i] - 1;
                if (_musicTime >= _bmsData.Notes[startIndex].Time && _musicTime < _bmsData.Notes[endIndex].FEnd)
                {
                    for (int j = startIndex; j < endIndex - 1; j++)
                    {
                        if (_musicTime >= _bmsData.Notes[j].Time && _musicTime < _bmsData.Notes[j + 1].Time)
                        {
                            curbmsIndex = j;
                        }
                    }
                    _lyricIndex = i;
                    break;
                }
                else if (_musicTime >= _bmsData.Notes[endIndex].FEnd)
                {
                    _lyricIndex = i;
                    break;
                }
            }
        }

        Debugger.Log("_lyricIndex : " + _lyricIndex);
        DrawLyric();
        CameraControl.Instance.PlayBeginning();
    }

    /// <summary>
    /// Runs only between StartSing and the end of the song; the order of the steps below matters
    /// because later checks read the clock set here.
    /// </summary>
    private void Update()
    {
        if (!_isBegin) return;
        if (_isfinish) return;
        // The clock follows real time, not the audio playback position.
        _musicTime = _adjustTime + Time.realtimeSinceStartup - _beginTime;
        // A note drawn at (t + w) * speed sits at startX + (t - _musicTime) * speed, so it reaches
        // startX exactly when the clock equals its time; at t = 10, a clock of 8 and a speed of
        // 256 it is 512 units to the right.
        float pos = _containerStartX - (_musicTime + _waitTime) * _speed;
        _notesContainer.localPosition = new Vector3(pos, 0f, 0f);
        // The dance starts once, on the first frame with non-negative song time.
        if ((!_startDance) && _musicTime >= 0)
        {
            try
            {
                _role.StopExpression();
                _role.DanceAnimator.Play(_musicTime);
                _startDance = true;
            }
            catch (Exception e)
            {
                Debugger.LogError(e);
            }
        }

        float percent = _musicTime / _songLength;
        percent = percent < 0 ? 0 : percent;
        percent = percent > 1 ? 1 : percent;
        _progressBar.value = percent;
        // Only the singer path (live singer or replay) ends the round, two seconds after the song
        // length.
        if (_isSinger && _musicTime > _songLength + 2f)
        {
            _isfinish = true;
            if (!_isReplay)
            {
                // Live end: reports the game end, stops recording, receiving and both clips.
                Room.GameEndReq(100);
                Room.CurrentRoom._micRecord.StopRecord();
                Room.CurrentRoom._receiveAudioBuffer.StopReceive();
                SoundController.Instance.MusicAudioOrigin.Stop();
                SoundController.Instance.MusicAudioOrigin.clip = null;

                SoundController.Instance.MusicAudioAccompany.Stop();
                SoundController.Instance.MusicAudioAccompany.clip = null;
            }
            else
            {
                // Replay end: stops the replay player and clips and opens the result window with
                // the recorded results.
                _audioPlayer.StopReceive();
                SoundController.Instance.MusicAudioOrigin.Stop();
                SoundController.Instance.MusicAudioOrigin.clip = null;

                SoundController.Instance.MusicAudioAccompany.Stop();
                SoundController.Instance.MusicAudioAccompany.clip = null;

                BELROREN.UIManager.OpenWindow("DanceResultWindow", (Singleton<GameRecordManager>.Instance.CurRecorder as SingGameRecorder)._ktvGameRecord.results, 0);
            }
        }


        if (!_isSinger || _isReplay)
        {
            // Drops at most one voice sample per frame whose time the clock has passed.
            if (_udpVoices.Count > 0 && _udpVoices.Keys[0] <= _musicTime)
            {
                _udpVoices.RemoveAt(0);
            }
        }

        if (_isReplay)
        {
            // Replays fetch the record for three seconds ahead, so audio is buffered before it is
            // due.
            AuidoRecord audioRecord = (Singleton<GameRecordManager>.Instance.CurRecorder as SingGameRecorder).GetAudioRecord(_musicTime + 3f);
            if (audioRecord != null)
            {
                if (_udpStartTime == -1000f)
                {
                    _udpStartTime = audioRecord.audio.time;
                }
                for (int j = 0; j < audioRecord.audio.voices.Count; j++)
                {
                    if (!_udpVoices.ContainsKey(audioRecord.audio.voices[j].time))
                        _udpVoices.Add(audioRecord.audio.voices[j].time, audioRecord.audio.voices[j].value);
                }
                _audioPlayer.ReceiveData(audioRecord.audio.buffer, audioRecord.audio.length, audioRecord.audio.pos, audioRecord.audio.begin, audioRecord.audio.end);
            }
        }



        CheckCountDown();
        CheckLyric();
        CheckNoteHit();
        _curLyric.UpdateLyric(_musicTime);

        UpdateMouth();
    }

    /// <summary>
    /// Judges notes from the head of _singNotes; nothing is judged during the first second.
    /// </summary>
    private void CheckNoteHit()
    {
        if (_musicTime < 1f) return;
        if (_singNotes.Count > 1)
        {
            // The second note is updated too, so it can react while the head has not yet retired.
            SingNote nextNote = _singNotes[1];
            nextNote.UpdateNote(_musicTime, _voiceChanel);
        }
        if (_singNotes.Count > 0)
        {
            SingNote note = _singNotes[0];
            // Only the head retires, when UpdateNote returns true, adding its hit and total counts
            // to the line tallies that ShowScoreRate consumes.
            if (note.UpdateNote(_musicTime, _voiceChanel))
            {
                _hitNoteNum += note.HitNoteNum;
                _allNoteNum += note.AllNoteNum;
                _singNotes.RemoveAt(0);
            }
        }
    }

    /// <summary>
    /// Shared with StartSing, which seeds it from the clock; -1 means no note has started.
    /// </summary>
    int curbmsIndex;
    /// <summary>
    /// Closes the mouth once the current note's FEnd has passed and opens it when the next note's
    /// start passes, advancing at most one note per frame.
    /// </summary>
    private void UpdateMouth()
    {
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
    /// Fired when received audio starts playing; it only starts the clock once, and not after
    /// OnDestroy.
    /// </summary>
    private void OnUdpAudioStartPlay()
    {
        if (!_isBegin && !_isExist)
        {
            float time = 0.08f;

            time = 0.15f;
            // The clock starts slightly before the first received packet's time.
            _musicTime = _adjustTime = _udpStartTime - time;
            StartSing();
        }
    }

    /// <summary>
    /// Spawns one note object per chart note; a note at 4 s with _waitTime -1 and a speed of 256
    /// sits at x = 768.
    /// </summary>
    private void DrawNotes()
    {
        for (int i = 0; i < _bmsData.Notes.Length; i++)
        {
            BmsNote note = _bmsData.Notes[i];
            float pos = (note.Time + _waitTime) * _speed;
            // Pose index is Level + 1, so Level must lie between -1 and _notePoses.Length - 2.
            float y = _notePoses[note.Level + 1].localPosition.y;

            GameObject go = PrefabManager.Instantiate(_notePfb, _notesContainer);
            go.transform.localPosition = new Vector3(pos, y, 0);
            go.SetActive(true);
            SingNote singNode = go.GetComponent<SingNote>();
            singNode.SetNote(note, _bmsData.ShotDuration, _noteWidth);
            // The list keeps chart order, so its head is the next note CheckNoteHit judges.
            _singNotes.Add(singNode);
        }
    }

    /// <summary>
    /// The next slot is filled only if another line exists; otherwise it keeps its old data.
    /// </summary>
    private void DrawLyric()
    {
        SetLyricData(_curLyric, _lyricIndex);
        if (_lyricIndex + 1 < _lyric.StartIndex.Length)
            SetLyricData(_nextLyric, _lyricIndex + 1);
    }

    /// <summary>
    /// An out-of-range index blanks the slot, which is how the rolls past the last line show an
    /// empty line.
    /// </summary>
    private void SetLyricData(SingLyric lyric, int index)
    {
        if (index < 0 || index >= _lyric.StartIndex.Length)
        {
            lyric.SetData(string.Empty, null, null, 0);
            return;
        }

        int startIndex = _lyric.StartIndex[index];
        int wordLength = _lyric.WordLength[index];
        string str = _lyric[index];
        // Copies the slice of chart notes that belongs to this line, starting at its StartIndex.
        BmsNote[] bmsNotes = new BmsNote[wordLength];
        object[] words = _lyric.Words[index];

        for (int j = 0; j < wordLength; j++)
        {
            bmsNotes[j] = _bmsData.Notes[startIndex + j];
        }
        lyric.SetData(str, words, bmsNotes, _bmsData.ShotDuration);
    }

    /// <summary>
    /// Animates an ongoing roll, scores the current line when its last note ends, and starts the
    /// next roll when the next line is due.
    /// </summary>
    private void CheckLyric()
    {
        if (_lyricIndex < _lyric.StartIndex.Length)
        {
            if (_isRolling)
            {
                float deltaAngle = Time.deltaTime * _angleSpeed;
                // Clamps the roll angle at _angle, so the exact equality test below can end the
                // roll.
                _rollAngle = _rollAngle + deltaAngle < _angle ? _rollAngle + deltaAngle : _angle;


                float v = Mathf.Cos(_rollAngle);
                float u = Mathf.Sin(_rollAngle);
                // The outgoing line rises from the centre and shrinks as its angle grows.
                _lastLyric.transform.localScale = new Vector3(v, v, v);
                _lastLyric.transform.localPosition = _lyricCenterPos + new Vector3(0, u * _lyricRadius, 0);

                // The incoming line climbs to the centre as its angle falls from _angle to 0,
                // reaching scale 1.
                v = Mathf.Cos(_angle - _rollAngle);
                u = Mathf.Sin(_angle - _rollAngle);
                _curLyric.transform.localScale = new Vector3(v, v, v);
                _curLyric.transform.localPosition = _lyricCenterPos - new Vector3(0, u * _lyricRadius, 0);

                // The new next line starts at 2 * _angle, capped at a quarter turn so its scale
                // never goes below 0, and ends at _angle below the centre.
                float angle = 2 * _angle - _rollAngle;
                if (angle > Mathf.Acos(0))
                {
                    angle = Mathf.Acos(0);
                }
                v = Mathf.Cos(angle);
                u = Mathf.Sin(angle);
                _nextLyric.transform.localScale = new Vector3(v, v, v);
                _nextLyric.transform.localPosition = _lyricCenterPos - new Vector3(0, u * _lyricRadius, 0);

                if (_rollAngle == _angle)
                {
                    _isRolling = false;
                }
            }



            if (_lyricIndex >= 0)
            {
                int maxIndex = _lyric.StartIndex[_lyricIndex] + _lyric.WordLength[_lyricIndex] - 1;
                if (!_showScore && _musicTime > _bmsData.Notes[maxIndex].FEnd + 0.1f)
                {
                    ShowScoreRate();
                }
            }

            if (_lyricIndex + 1 < _lyric.StartIndex.Length)
            {
                int startIndex = _lyric.StartIndex[_lyricIndex + 1];
                // The roll starts one ShotDuration plus 0.1 s before the next line's first note,
                // but not before the previous note has ended.
                float moveLyricTime = _bmsData.Notes[startIndex].Time - _bmsData.ShotDuration - 0.1f;
                float minLyricTime = moveLyricTime;
                if (startIndex > 0)
                {
                    minLyricTime = _bmsData.Notes[startIndex - 1].FEnd;
                }
                if (!_isRolling && _musicTime > minLyricTime && _musicTime > moveLyricTime)
                {
                    _rollAngle = 0;
                    _isRolling = true;
                    // Rotates the three slots: the current line becomes the last, the next becomes
                    // current, and the old last slot is refilled as the new next line.
                    SingLyric temp = _lastLyric;
                    _lastLyric = _curLyric;
                    _curLyric = _nextLyric;
                    _nextLyric = temp;
                    // If the roll came before the line was scored, it is scored now, so every
                    // passed line gets a rating.
                    if (!_showScore && _lyricIndex >= 0)
                    {
                        ShowScoreRate();
                    }
                    _showScore = false;
                    _lyricIndex++;
                    SetLyricData(_nextLyric, _lyricIndex + 1);
                }
            }
        }
    }

    /// <summary>
    /// Rates the line from the share of notes hit: 4 of 6 (0.67) gives DS_Great and 3 of 10 (0.3)
    /// gives DS_Bad; the tallies reset for the next line.
    /// </summary>
    private void ShowScoreRate()
    {
        float rate = (float)_hitNoteNum / (float)_allNoteNum;
        _showScore = true;
        _hitNoteNum = 0;
        _allNoteNum = 0;
        DanceScore score;
        if (rate == 0)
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

        // Only live rounds send the score, with the last argument true when the original vocal
        // track is not muted.
        if (!_isReplay)
        {
            List<PANJUNG> pans = new List<PANJUNG>();
            pans.Add((PANJUNG)score);
            Room.SendGameScore(pans, false, false, !SoundController.Instance.MusicAudioOrigin.mute);
        }
        // _rates is indexed by the DanceScore value, so its order must match that enum.
        _rates[(int)score].gameObject.SetActive(true);
        // Stops a running beat animation so that a new rating restarts it from the beginning.
        if (_rates[(int)score].GetComponent<Animation>().IsPlaying("ScoreBeat"))
        {
            _rates[(int)score].GetComponent<Animation>().Stop();
        }
        _rates[(int)score].GetComponent<Animation>().Play("ScoreBeat");
    }

    /// <summary>
    /// Hides countdown objects as the first note approaches, in half-second steps.
    /// </summary>
    private void CheckCountDown()
    {
        if (_countDownFinish)
        {
            return;
        }
        float offset = _bmsData.Notes[0].Time - _musicTime;
        // Rounds the lead time to half-second steps: 1.3 s gives (int)(2.6 + 0.5) = 3, so objects
        // from index 3 upward are hidden.
        int num = (int)(offset / 0.5f + 0.5f);
        if (num > 0 && num < _countDowns.Length)
        {
            for (int i = num; i < _countDowns.Length; i++)
            {
                _countDowns[i].SetActive(false);
            }
        }
        // At or after the first note everything is hidden and the check stops for the rest of the
        // round.
        if (offset <= 0)
        {
            for (int i = 0; i < _countDowns.Length; i++)
            {
                _countDowns[i].SetActive(false);
            }
            _countDownFinish = true;
        }
    }

    /// <summary>
    /// pars[0] true stops receiving room audio; false restarts it with the same start callback.
    /// </summary>
    private void OnSingerQieHouTai(object[] pars)
    {
        bool isBack = (bool)pars[0];
        if (isBack)
        {
            _room._receiveAudioBuffer.StopReceive();

        }
        else
        {
            _room._receiveAudioBuffer.StartReceive(OnUdpAudioStartPlay);
        }
    }
}
