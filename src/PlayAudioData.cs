/*
 * Plays a stream of 16-bit PCM chunks, each tagged with its start and end position, through a
 * looping ten-second stereo clip used as a ring buffer. PlayClipData queues chunks between
 * StartPlay and StopPlay. Update converts them to floats and places them by position in a staging
 * window, and SetAudioData copies that window into the ring array and pushes it to the clip after
 * a count of chunks or when the window would overflow. The first flush positions the play cursor
 * on the written data and starts playback once the clip is loaded. Played regions are zeroed so
 * the loop does not repeat old audio, and after StopPlay the rest is flushed and the source stops
 * once the cursor passes the last written end.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[RequireComponent(typeof(AudioSource))]
public class PlayAudioData : LuaBehaviour
{
    /// <summary>
    /// Scale factor that AudioDataToF16 applies to each signed 16-bit sample to produce a float
    /// sample.
    /// </summary>
    public static double mX = 3.051850947599719e-05;

    private AudioSource m_AudioSource;

    /// <summary>
    /// Ring length in floats: clip frames times two channels, so 882000 for the ten-second clip
    /// built in Awake.
    /// </summary>
    private int m_MaxDataLength;

    /// <summary>
    /// Ring array mirroring the whole clip as interleaved stereo, where the index is the frame
    /// times 2.
    /// </summary>
    private float[] m_PlayingData;

    /// <summary>
    /// Staging window of three quarters of the ring (661500 floats). Index 0 corresponds to stream
    /// position m_NowBeginPos.
    /// </summary>
    private float[] m_NowData;

    /// <summary>
    /// Unbounded stream positions in floats covered by the staging window, both -1 until the first
    /// chunk arrives. They are reduced modulo m_MaxDataLength only when written into the ring.
    /// </summary>
    private int m_NowBeginPos = -1;

    private int m_NowEndPos = -1;

    private bool m_IsStart;

    /// <summary>
    /// Number of chunks to collect before the first flush; after that, m_WaiteTimes applies. The
    /// larger first count puts more audio ahead of the cursor before playback starts.
    /// </summary>
    public static int m_FirstWaiteTimes = 20;

    public static int m_WaiteTimes = 10;

    /// <summary>
    /// Current threshold: StartPlay sets it to m_FirstWaiteTimes and every flush sets it to
    /// m_WaiteTimes.
    /// </summary>
    private int m_MaxWaiteTimes;

    private int m_SetDataTimes;

    /// <summary>
    /// True between StartPlay and StopPlay. It gates queuing, the start of playback on the first
    /// flush, and periodic cleaning.
    /// </summary>
    private bool m_Begin;

    /// <summary>
    /// Starts true, so Update does nothing until StartPlay.
    /// </summary>
    private bool m_PlayFinish = true;

    /// <summary>
    /// Four parallel queues with one entry per chunk, always added together and removed together at
    /// index 0.
    /// </summary>
    private List<byte[]> m_Datas;

    private List<int> m_DataSizes;

    private List<int> m_DataBegins;

    private List<int> m_DataEnds;

    private VoidCallBack m_OnStartPaly;

    AudioHighPassFilter m_HighPassFilter;
    /// <summary>
    /// m_LastPos is a float index into the ring, used by SetAudioData's cleaning. m_LastPlayPos is
    /// the cursor in frames, used by Update's cleaning and the stop check.
    /// </summary>
    int m_LastPos = -1;
    int m_LastPlayPos = 0;

    /// <summary>
    /// The lists are built in the constructor, so the queues exist as soon as the component does.
    /// </summary>
    public PlayAudioData()
    {
        m_Datas = new List<byte[]>();
        m_DataSizes = new List<int>();
        m_DataBegins = new List<int>();
        m_DataEnds = new List<int>();
    }

    /// <summary>
    /// RequireComponent makes AddComponent also add the AudioSource that Awake fetches.
    /// </summary>
    public static PlayAudioData Init()
    {
        GameObject go = new GameObject("__PlayRecrodObj__");
        PlayAudioData pla = go.AddComponent<PlayAudioData>();
        return pla;
    }

    private void Awake()
    {
        m_AudioSource = this.GetComponent<AudioSource>();
        // 441000 frames of 2 channels at 44100 Hz, looping, so the clip works as a ten-second
        // ring.
        m_AudioSource.clip = AudioClip.Create("playRecordClip", 44100 * 10, 2, 44100, false);
        m_AudioSource.mute = false;
        m_AudioSource.volume = 1f;
        m_AudioSource.loop = true;
        m_MaxDataLength = m_AudioSource.clip.samples * 2;
        m_PlayingData = new float[m_MaxDataLength];
        // Dividing before multiplying keeps the size an integer: 882000 / 8 * 6 = 661500.
        m_NowData = new float[m_MaxDataLength / 8 * 6];

        m_HighPassFilter = this.gameObject.AddComponent<AudioHighPassFilter>();
        m_HighPassFilter.cutoffFrequency = 100;
        m_HighPassFilter.highpassResonanceQ = 2;

        this.gameObject.AddComponent<SingVoiceSetMixer>();

        // Each default is mapped into 0..1 with InverseLerp over its min and max. The reverb type
        // is the exception, taken as an integer, as is the surround switch, which is true only
        // when its default is exactly 1.
        BELROREN.VideoSoundSet unit = Singleton<DataManager>.Instance._videoSoundSets.GetUnit("reverb_num");
        float fDefVal1 = Mathf.InverseLerp(unit.mini_val, unit.max_val, unit.default_val);

        unit = Singleton<DataManager>.Instance._videoSoundSets.GetUnit("reverb_type");
        int iDefVal2 = (int)unit.default_val;

        unit = Singleton<DataManager>.Instance._videoSoundSets.GetUnit("voice_volume");
        float fDefVal3 = Mathf.InverseLerp(unit.mini_val, unit.max_val, unit.default_val);

        unit = Singleton<DataManager>.Instance._videoSoundSets.GetUnit("accompany_volume");
        float fDefVal4 = Mathf.InverseLerp(unit.mini_val, unit.max_val, unit.default_val);

        unit = Singleton<DataManager>.Instance._videoSoundSets.GetUnit("surround_switch");
        bool bDefMix = unit.default_val == 1f ? true : false;

        // Each block takes the stored PlayerPrefs value if one exists, otherwise the default,
        // applies it and writes it back, so the key exists afterwards. A reverb mode of 0 only
        // sets the reverb amount to 0; any other mode sets that mode with the default amount.
        int mode = PlayerPrefs.HasKey("SingReverb") ? PlayerPrefs.GetInt("SingReverb") : iDefVal2;
        if (mode == 0)
        {
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetVoiceReverbNum, 0f);
        }
        else
        {
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetVoiceReverb, mode);
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetVoiceReverbNum, fDefVal1); // default value
        }
        PlayerPrefs.SetInt("SingReverb", mode);

        float bgMusicSetVal = PlayerPrefs.HasKey("SingBgVolume") ? PlayerPrefs.GetFloat("SingBgVolume") : fDefVal4;
        SoundController.Instance.MusicAudioOrigin.volume = bgMusicSetVal;
        SoundController.Instance.MusicAudioAccompany.volume = bgMusicSetVal;
        PlayerPrefs.SetFloat("SingBgVolume", bgMusicSetVal);

        float micSetVal = PlayerPrefs.HasKey("SingMicVolume") ? PlayerPrefs.GetFloat("SingMicVolume") : fDefVal3;
        // Applied through the same handler that MA_SetVolume messages reach, so the value is
        // passed as a boxed float.
        OnSetVolume(new object[] { micSetVal });
        PlayerPrefs.SetFloat("SingMicVolume", micSetVal);

        bool withMusic = PlayerPrefs.HasKey("SingBgMixer") ? (PlayerPrefs.GetInt("SingBgMixer") == 1 ? true : false) : bDefMix;
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetBgSurround, withMusic);
        PlayerPrefs.SetInt("SingBgMixer", withMusic ? 1 : 0);

        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Sing, MsgAction.MA_SetVolume, OnSetVolume);
    }

    /// <summary>
    /// Unregisters the handler added at the end of Awake, so messages stop reaching a destroyed
    /// component.
    /// </summary>
    private void OnDestroy()
    {
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Sing, MsgAction.MA_SetVolume, OnSetVolume);
    }

    /// <summary>
    /// Resets buffers, positions and queues so a new stream starts from an empty, silent ring, and
    /// returns the wait threshold to the first-flush value. The source is stopped and rewound and
    /// plays again only after the first flush starts playAudio.
    /// </summary>
    public void StartPlay(VoidCallBack onStartPlay)
    {
        Debugger.Log("PlayAudioData::StartPlay");
        m_Begin = true;
        System.Array.Clear(m_PlayingData, 0, m_PlayingData.Length);
        System.Array.Clear(m_NowData, 0, m_NowData.Length);
        m_NowBeginPos = -1;
        m_NowEndPos = -1;
        m_MaxWaiteTimes = m_FirstWaiteTimes;
        m_IsStart = false;
        m_SetDataTimes = 0;
        m_PlayFinish = false;
        m_Datas.Clear();
        m_DataSizes.Clear();
        m_DataBegins.Clear();
        m_DataEnds.Clear();
        m_AudioSource.Stop();
        m_AudioSource.time = 0f;
        m_OnStartPaly = onStartPlay;

        m_LastPos = -1;
        m_LastPlayPos = 0;
    }

    /// <summary>
    /// Only stops taking new chunks; Update still stages the queued ones and flushes them, and keeps
    /// playing until the written data has been consumed and then stops the source.
    /// </summary>
    public void StopPlay()
    {
        Debugger.Log("PlayAudioData::StopPlay");
        m_Begin = false;
    }

    /// <summary>
    /// Chunks arriving outside StartPlay..StopPlay are ignored. The array reference is queued and
    /// converted later in Update, which multiplies the two times by 2 to get float indices.
    /// </summary>
    public void PlayClipData(byte[] pcmArr, int dataSize, int beginTime, int endTime)
    {
        if (!m_Begin)
        {
            return;
        }
        m_Datas.Add(pcmArr);
        m_DataSizes.Add(dataSize);
        m_DataBegins.Add(beginTime);
        m_DataEnds.Add(endTime);
    }

    private void OnSetVolume(params object[] pars)
    {
        // The first argument must be a boxed float, or the cast throws.
        float volume = (float)pars[0];
        m_AudioSource.volume = volume;
    }

    private void Update()
    {
        if (m_PlayFinish)
        {
            return;
        }
        // Handles at most the chunks queued when the frame starts, always taking the head. A flush
        // breaks out of the loop, so the remaining chunks wait for the next frame.
        int count = m_DataEnds.Count;
        for (int i = 0; i < count; i++)
        {
            float[] pcmArr = AudioDataToF16(m_Datas[0], m_DataSizes[0]);
            int beginTime = m_DataBegins[0];
            int endTime = m_DataEnds[0];
            // Example: times 1000..1512 give floats 2000..3024 and len 1024. If only 1000 floats
            // decode, the 24 floats after them are zeroed as blank.
            int beginPos = beginTime * 2;
            int endPos = endTime * 2;
            int len = endPos - beginPos;
            int blank = 0;
            if (pcmArr.Length < len)
            {
                blank = len - pcmArr.Length;
            }
            len = len <= pcmArr.Length ? len : pcmArr.Length;
            m_Datas.RemoveAt(0);
            m_DataSizes.RemoveAt(0);
            m_DataBegins.RemoveAt(0);
            m_DataEnds.RemoveAt(0);
            // The first chunk after StartPlay anchors the window.
            if (m_NowBeginPos == -1)
            {
                m_NowBeginPos = beginPos;
            }
            // A chunk that starts before the window lies behind an earlier flush, so it is only
            // logged and dropped.
            if (beginPos >= m_NowBeginPos)
            {
                // The chunk fits inside the window, so the end is extended if needed and the data
                // is copied at its offset. Chunks land by position, so they can arrive out of
                // order or overlap.
                if (endPos - m_NowBeginPos <= m_NowData.Length)
                {
                    if (endPos > m_NowEndPos)
                    {
                        m_NowEndPos = endPos;
                    }
                    int nowLen = m_NowEndPos - m_NowBeginPos;
                    if (nowLen <= m_NowData.Length)
                    {
                        int nowPos = beginPos - m_NowBeginPos;
                        System.Array.Copy(pcmArr, 0, m_NowData, nowPos, len);
                        if (blank > 0)
                        {
                            //填充blank长度的静默数据Clear
                            System.Array.Clear(m_NowData, nowPos + len, blank);
                        }
                        m_SetDataTimes++;
                        if (m_SetDataTimes >= m_MaxWaiteTimes)
                        {
                            SetAudioData();
                            break;
                        }
                    }
                }
                else
                {
                    // On overflow, the window is closed at its full length, the part that fits is
                    // copied, the window is flushed, and the remainder goes to the start of the
                    // new window. Example with m_NowBeginPos 0: a chunk at 660000..663000 copies
                    // 1500 floats, flushes, then puts its last 1500 floats at index 0.
                    m_NowEndPos = m_NowBeginPos + m_NowData.Length;
                    int copyLen = len;
                    if (beginPos < m_NowEndPos)
                    {
                        int firstPartBeginPos = beginPos - m_NowBeginPos;
                        int firstPartLen = Mathf.Min(m_NowEndPos - beginPos, len);

                        System.Array.Copy(pcmArr, 0, m_NowData, firstPartBeginPos, firstPartLen);

                        copyLen -= firstPartLen;
                    }
                    int restPos = len - copyLen;
                    SetAudioData();
                    System.Array.Copy(pcmArr, restPos, m_NowData, 0, copyLen);
                    break;
                }
            }
            else
            {
                Debugger.Log("beginPos:" + beginPos + "    endPos:" + endPos + "    m_NowBeginPos:" + m_NowBeginPos + "    m_NowEndPos:" + m_NowEndPos);
            }
        }

        int playPos = m_AudioSource.timeSamples;
        if (m_Begin)
        {
            // While input is on, every 2 s of real time the region played since the last check is
            // zeroed and the ring is pushed to the clip. If the cursor has wrapped, the tail from
            // the old position and the head up to the new one are cleared instead.
            if (Time.realtimeSinceStartup - lastCleanTime > 2f)
            {
                if (m_LastPlayPos != playPos)
                {
                    lastCleanTime = Time.realtimeSinceStartup;
                    if (m_LastPlayPos > playPos)
                    {
                        // playPos here is in frames while the array is in floats, so these bounds
                        // are doubled to floats.
                        System.Array.Clear(m_PlayingData, 0, playPos * 2);
                        System.Array.Clear(m_PlayingData, m_LastPlayPos * 2, m_MaxDataLength - m_LastPlayPos * 2);
                    }
                    else
                    {
                        System.Array.Clear(m_PlayingData, m_LastPlayPos * 2, (playPos - m_LastPlayPos) * 2);
                    }
                    m_AudioSource.clip.SetData(m_PlayingData, 0);
                    m_LastPlayPos = playPos;
                }
            }
        }
        else
        {
            // Once input has stopped, what is staged is flushed to the clip, and playback ends
            // when the play cursor, in frames, reaches the ring position of the last written end:
            // the cursor loops the ring, so that is when the end lies between where it was last
            // seen and where it is now.
            if (m_NowEndPos > m_NowBeginPos)
            {
                // A flush sets m_NowBeginPos equal to m_NowEndPos, so the staged data is written
                // only once.
                SetAudioData();
            }
            int ring = m_MaxDataLength / 2;
            // Example with a ring of 441000 frames: cursor last seen at 440000, end at frame 1000,
            // cursor now at 2000. The distance to the end is 2000 and the distance moved is 3000,
            // so playback stops. The left side evaluates left to right as (m_NowEndPos %
            // m_MaxDataLength) / 2.
            if ((m_NowEndPos % m_MaxDataLength / 2 - m_LastPlayPos + ring) % ring <= (playPos - m_LastPlayPos + ring) % ring)
            {
                m_AudioSource.Stop();
                Debugger.Log("PlayAudioData::Play finish");
                m_PlayFinish = true;
            }
            m_LastPlayPos = playPos;
        }
    }

    /// <summary>
    /// Copies the staging window into the ring at its position modulo the ring length, in two
    /// pieces when it wraps. Example: window 870000..900000 puts 12000 floats at 870000 and 18000
    /// floats at 0.
    /// </summary>
    private void SetAudioData()
    {
        int nowBeginPos = m_NowBeginPos;
        m_SetDataTimes = 0;
        m_MaxWaiteTimes = m_WaiteTimes;
        int nowLen = m_NowEndPos - m_NowBeginPos;
        int realBeginPos = m_NowBeginPos % m_MaxDataLength;
        int realEndPos = m_NowEndPos % m_MaxDataLength;
        if (realBeginPos < realEndPos)
        {
            // A mismatch is only logged; the copy runs anyway.
            if (realEndPos - realBeginPos != nowLen)
            {
                Debugger.LogError("error!!!!");
            }
            System.Array.Copy(m_NowData, 0, m_PlayingData, realBeginPos, nowLen);
        }
        else
        {
            int firstLen = m_MaxDataLength - realBeginPos;

            int secondLen = nowLen - firstLen;

            if (secondLen != realEndPos)
            {
                Debugger.LogError("error!!!!!");
            }
            System.Array.Copy(m_NowData, 0, m_PlayingData, realBeginPos, firstLen);
            System.Array.Copy(m_NowData, firstLen, m_PlayingData, 0, secondLen);
        }
        // The window slides forward: it is emptied and restarts at the old end, so later chunks
        // must lie at or after that point.
        System.Array.Clear(m_NowData, 0, m_NowData.Length);
        m_NowBeginPos = m_NowEndPos;
        // Once playback has begun, this zeros ring floats from the last recorded point up to the
        // cursor (timeSamples × 2), in two pieces if the cursor wrapped, so looping does not
        // replay them.
        if (m_LastPos != -1)
        {
            int timeSamples = m_AudioSource.timeSamples * 2;
            if (timeSamples >= m_LastPos)
            {
                int clearLen = timeSamples - m_LastPos;
                System.Array.Clear(m_PlayingData, m_LastPos, clearLen);
            }
            else
            {
                int clearLen = m_MaxDataLength - m_LastPos;
                System.Array.Clear(m_PlayingData, m_LastPos, clearLen);

                System.Array.Clear(m_PlayingData, 0, timeSamples);
            }
            m_LastPos = timeSamples;
        }
        // SetData rewrites the clip from the whole ring array, starting at sample 0.
        m_AudioSource.clip.SetData(m_PlayingData, 0);
        // Only the first flush after StartPlay, and only while input is on, moves the cursor in
        // frames to the start of the flushed data and starts playback.
        if (!m_IsStart)
        {
            if (m_Begin)
            {
                m_AudioSource.timeSamples = (nowBeginPos % m_MaxDataLength) / 2;
                m_LastPos = nowBeginPos % m_MaxDataLength;
                m_IsStart = true;
                StartCoroutine(playAudio());
            }
        }
    }

    /// <summary>
    /// Waits until the clip is loaded, then one more frame. It then plays and invokes the start
    /// callback only if StopPlay has not been called in the meantime.
    /// </summary>
    IEnumerator playAudio()
    {
        while (m_AudioSource.clip.loadState != AudioDataLoadState.Loaded)
        {
            yield return 0;
        }
        yield return 0;
        if (m_Begin)
        {
            m_AudioSource.Play();
            Debugger.Log("PlayAudioData::playAudio!");
            m_OnStartPaly();
        }
    }

    /// <summary>
    /// Real time of the last periodic clean in Update; StartPlay does not reset it.
    /// </summary>
    float lastCleanTime = 0;

    /// <summary>
    /// Reads up to dataSize bytes, clamped to the array length, as consecutive 16-bit samples. A
    /// trailing odd byte is ignored and fewer than two bytes yields null. For example, dataSize 7
    /// gives 3 floats.
    /// </summary>
    public static float[] AudioDataToF16(byte[] pcmArr, int dataSize)
    {
        if (dataSize > pcmArr.Length)
        {
            dataSize = pcmArr.Length;
        }
        int length = dataSize / 2;
        if (length <= 0)
        {
            return null;
        }

        float[] result = new float[length];
        for (int i = 0; i < length; i++)
        {
            short val = System.BitConverter.ToInt16(pcmArr, i * 2);
            result[i] = (float)(val * mX);
        }
        return result;
    }
}
