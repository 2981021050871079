#if UNITY_EDITOR || HOTFIX_ENABLE
using Common;
using BELROREN;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using XLua;

[LuaCallCSharp, Hotfix]
public class SoundController : LuaBehaviour
{
    // 背景音乐播放
    private AudioSource mBgAudio;
    private AudioSource mMOAudio;
    private AudioSource mMAAudio;
    private EffectSource mSoundAudio;
    private AudioSource mUserSound;

    private bool mBGPause;

    private Dictionary<uint, AudioClip> mSoundEffects = new Dictionary<uint, AudioClip>();

    private Dictionary<uint, int> mSoundEffectsId = new Dictionary<uint, int>();

    [NoToLua]
    public float mSoundEffectVolume = 1f;

    [LuaByValue, CSharpCallLua]
    public event OnFloatChange onMusicPlaying;

    private float TIME_SLOT = 3f;

    string MUSIC_BACKGROUND = Bundles.MUSIC_BACKGROUND;
    private int mBgIndex = 0;
    public List<int> mBgMusics = new List<int>();
    public List<string> mBgNames = new List<string>();

    private static SoundController mInstance;
    public static SoundController Instance
    {
        get { return mInstance; }
    }

    private AudioClip m_ShortClip = null;

    private bool m_IsPlayingShortClip = false;

    public bool IsPlayeringShortClip
    {
        get { return m_IsPlayingShortClip; }
        set { m_IsPlayingShortClip = value; }
    }

    void Awake()
    {
        mInstance = this;
        mBgAudio = GameObject.FindGameObjectWithTag("Managers").GetComponent<AudioSource>();
        mBgAudio.outputAudioMixerGroup = MusicManager.Mixer.FindMatchingGroups("music")[0];

        mMOAudio = PrefabManager.CreateEmptyGameObject("MusicOrigin", Vector3.zero).AddComponent<AudioSource>();
        mMAAudio = PrefabManager.CreateEmptyGameObject("MusicAccompany", Vector3.zero).AddComponent<AudioSource>();

        mMAAudio.loop = mMOAudio.loop = false;

        mMOAudio.gameObject.AddComponent<SingBgSetMixer>();
        mMAAudio.gameObject.AddComponent<SingBgSetMixer>();

        mSoundEffects = new Dictionary<uint, AudioClip>();
        mSoundAudio = PrefabManager.CreateEmptyGameObject("SoundEffect", Vector3.zero).AddComponent<EffectSource>();
        mSoundAudio.mute = mSoundAudio.loop = false;

        mUserSound = mSoundAudio.gameObject.AddComponent<AudioSource>();
        mUserSound.mute = mUserSound.loop = false;

        DontDestroyOnLoad(mMOAudio.gameObject);
        DontDestroyOnLoad(mMAAudio.gameObject);
        DontDestroyOnLoad(mSoundAudio.gameObject);

        initialize();
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_RESET, MsgAction.MA_RESET, AppReset);
    }

    void OnDestroy()
    {
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_RESET, MsgAction.MA_RESET, AppReset);
    }

    // 初始化
    void initialize()
    {
        foreach (var item in Singleton<DataManager>.Instance._soundEffectDatas.GetUnits().Values)
        {
            string path = ResourceManager.GetFilePath("UnPackage/Sound/" + item.id + ".mp3");
            int soundId = 0;
            if (!string.IsNullOrEmpty(path))
            {
                soundId = AudioCenterHelper.loadAssetSound(path);
                if (soundId == 0)
                    soundId = AudioCenterHelper.loadSound(path);
            }

            if (soundId != 0)
            {
                Debugger.Log("Load SoundPool sound : " + path + " succeed!");
                mSoundEffectsId.Add((uint)item.id, soundId);
            }
            else if (item.isCache)
            {
                AudioClip res = ResourceManager.Load<AudioClip>("Sound/" + item.id + ".mp3");
                if (res != null)
                {
                    mSoundEffects.Add((uint)item.id, res);
                }
                else
                {
                    Debugger.LogError("Load sound : " + item.id + ".mp3 fail!");
                }
            }
        }

        SetBgList();

        // 背景音
        SetBackVolume(!PlayerPrefs.HasKey("BgVolume") ? 0.7f : PlayerPrefs.GetFloat("BgVolume"));
            

        // 歌曲音
        SetMusicVolume(!PlayerPrefs.HasKey("MusicVolume") ? 0.7f : PlayerPrefs.GetFloat("MusicVolume"));

        // 音效
        mSoundEffectVolume = PlayerPrefs.GetFloat("MusicEffect", 0.7f);
    }

    public void SetBgList()
    {
        mBgMusics.Clear();
        mBgNames.Clear();
        foreach (var item in Singleton<DataManager>.Instance._backgroundMusicDatas.GetUnits().Values)
        {
            mBgMusics.Add(item.id);
            mBgNames.Add(item.songName);
        }

        foreach (DanceSongInfo item in Singleton<DataManager>.Instance._danceSongDatas.GetUnits().Values)
        {
            if (item.bgm > 0)
            {
                mBgMusics.Add(item.id);
                mBgNames.Add(item.name);
            }
        }
    }

    // 播放随机背景音乐
    public void PlayRandomBackground(float delay = 0f)
    {
        bool _switch = false;
        Singleton<GlobalSwitchManager>.Instance.ExecuteAction("taiguo", 0, () =>
        {
            if (SoundController.Instance.BgAudio.isPlaying)
                StopBackground();
            _switch = true;
            return;

        }, false);
        if (_switch)
            return;

        mBGPause = false;
        mBgIndex = UnityEngine.Random.Range(0, mBgMusics.Count);

        if (_startBgMusic != null)
        {
            StopCoroutine(_startBgMusic);
        }
        _startBgMusic = StartCoroutine(StartBgMusic(delay));
    }

    public void PlayBackground(int site, bool ignorePause = false, float delay = 0f)
    {
        bool _switch = false;
        Singleton<GlobalSwitchManager>.Instance.ExecuteAction("taiguo", 0, () =>
        {
            if (SoundController.Instance.BgAudio.isPlaying)
                StopBackground();
            _switch = true;
            return;

        }, false);
        if (_switch)
            return;


        if (!ignorePause && mBGPause == true)
            return;


        mBGPause = false;
        if (site == 0)
        {
            if (mBgAudio.clip != null)
            {
                PlayBgAudio();
            }
            else
            {
                if (_startBgMusic != null)
                {
                    StopCoroutine(_startBgMusic);
                }
                _startBgMusic = StartCoroutine(StartBgMusic(delay));
            }
        }
        else
        {
            if (_startBgMusic != null)
            {
                StopCoroutine(_startBgMusic);
            }
            mBgAudio.time = 0;
            if (site > 0)
            {
                mBgIndex += 1;
                mBgIndex = mBgIndex < mBgMusics.Count ? mBgIndex : 0;
            }
            else
            {
                mBgIndex -= 1;
                mBgIndex = mBgIndex >= 0 ? mBgIndex : mBgMusics.Count - 1;
            }

            _startBgMusic = StartCoroutine(StartBgMusic(delay));
        }

        if (null != MusicBox.Instance)
        {
            MusicBox.Instance.SetPlayMode(true);
        }
    }

    // 播放背景音乐
    IEnumerator StartBgMusic(float delay = 0f)
    {
        if (mBgMusics[mBgIndex] > 10000)
        {
            mBgAudio.clip = ResourceManager.Load<AudioClip>("music/" + mBgMusics[mBgIndex] + ".mp3");
        }
        else
        {
            mBgAudio.clip = ResourceManager.Load<AudioClip>("MusicBg/" + mBgMusics[mBgIndex]  + ".mp3");
        }        

        if (delay > 0f)
            yield return new WaitForSeconds(delay);

        while (mBgAudio.clip.loadState != AudioDataLoadState.Loaded || mBGPause)
            yield return 0;
        PlayBgAudio();

        while (mBgAudio.isPlaying || mBGPause)
        {
            if (null != MusicBox.Instance)
            {
                MusicBox.Instance.UpdateProgress(mBgAudio.time / mBgAudio.clip.length);
            }
            yield return new WaitForSeconds(1);
        }

        PlayBackground(1, true);
    }

    Coroutine _startBgMusic = null;

    public void SetBackgroundProgress(float rate)
    {
        mBgAudio.time = mBgAudio.clip.length * Mathf.Clamp01(rate);
    }

    public void PauseBackground()
    {
        mBGPause = true;
        mBgAudio.Pause();
    }

    public void StopBackground()
    {
        if (_startBgMusic != null)
        {
            StopCoroutine(_startBgMusic);
        }
        mBgAudio.Stop();
        mBgAudio.clip = null;
    }

    private void PlayBgAudio()
    {
        if(mMOAudio)
            mMOAudio.Stop();

        if(mMAAudio)
            mMAAudio.Stop();

        mBGPause = false;

        if(mBgAudio)
            mBgAudio.Play();

        if (null != MusicBox.Instance)
        {            
            MusicBox.Instance.SetMusicName(CurrBgMusicID);
        }
    }

    public void StopSong()
    {
        mMAAudio.Stop();
        mMOAudio.Stop();
    }
    
    // 歌曲音量
    public void SetMusicVolume(float volume)
    {
        mMAAudio.volume = mMOAudio.volume = volume;
        PlayerPrefs.SetFloat("MusicVolume", volume);
    }

    public void SetBackVolume(float volume)
    {
        mBgAudio.volume = volume;
        PlayerPrefs.SetFloat("BgVolume", mBgAudio.volume);
    }

    // 恢复背景音乐
    // 应用场景(触发双人舞停止背景音乐，返回后背景音乐还原)
    public void ResetVolume()
    {
        float volem = PlayerPrefs.GetFloat("BgVolume");
        mBgAudio.volume = volem < 0 ? 1 : volem;

        float volsound = PlayerPrefs.GetFloat("MusicEffect", 0.7f);
        mSoundEffectVolume = volsound;
        mSoundAudio.volume = volsound;
    }

    public void AddSoundEffect(uint id, AudioClip clip)
    {
        mSoundEffects[id] = clip;
    }

    public void PlaySoundEffect(uint id)
    {
        if (mSoundEffectsId.ContainsKey(id))
            AudioCenterHelper.playSound(mSoundEffectsId[id], mSoundEffectVolume);
        else if(mSoundEffects.ContainsKey(id))
            mSoundAudio.Play(mSoundEffects[id]);
        else if (Singleton<DataManager>.Instance._soundEffectDatas.ContainsKey((int)id))
        {
            BELROREN.SoundEffect soundEff = Singleton<DataManager>.Instance._soundEffectDatas.GetUnit((int)id, true);
            AudioClip res = ResourceManager.Load<AudioClip>("Sound/" + soundEff.id + ".mp3");
            if (res != null)
            {
                mSoundAudio.Play(res);
            }
            else
            {
                Debugger.LogError("Load sound : " + soundEff.id + ".mp3 fail!");
            }
        }
        else
        {
            Debugger.LogError(string.Format("Invalid sound effect id : {0}", id));
        }
    }

    void AppReset(object[] a)
    {
        StopBackground();
        StopSong();
    }

    public void Silent(bool mute, float time = 100f)
    {
        if (mute)
        {
            mBgAudio.mute = true;
            mSoundAudio.mute = true;
            CancelInvoke("StopSilent");
            Invoke("StopSilent", time);
        }
        else
        {
            CancelInvoke("StopSilent");
            StopSilent();
        }
    }

    void StopSilent()
    {
        mBgAudio.mute = false;
        mSoundAudio.mute = false;
    }

    public bool IsPlayingAccompany
    {
        get
        {
            return mMAAudio.isPlaying;
        }
    }

    public AudioClip Clip
    {
        get
        {
            return mBgAudio.clip;
        }
    }

    public AudioClip MusicClip
    {
        get
        {
            return mMOAudio.isPlaying ? mMOAudio.clip : mMAAudio.clip;
        }
    }

    public AudioSource BgAudio
    {
        get
        {
            return mBgAudio;
        }
    }

    public AudioSource MusicAudioOrigin
    {
        get
        {
            return mMOAudio;
        }
    }

    public AudioSource MusicAudioAccompany
    {
        get
        {
            return mMAAudio;
        }
    }

    public EffectSource EffectAudio
    {
        get
        {
            return mSoundAudio;
        }
    }

    public AudioSource CurrentAudio
    {
        get
        {
            return mBgAudio.isPlaying ? mBgAudio : (mMAAudio.isPlaying ? mMAAudio : mMOAudio);
        }
    }

    public AudioSource CurrentMusicAudio
    {
        get
        {
            return mMAAudio.isPlaying ? mMAAudio : mMOAudio;
        }
    }

    public AudioSource UserSound
    {
        get
        {
            return mUserSound;
        }
    }

    public string CurrBgMusicID
    {
        get
        {
            return mBgNames[mBgIndex];
        }
    }

    IEnumerator PlayDanceMusicSongShort(int id)
    {
        DanceSongData data = MusicManager.Instance.GetDanceSongData((uint)id);
        int start = data.PreviewStart;
        int prevTime = data.PreviewEnd - data.PreviewStart;

        yield return new WaitForSeconds(0.5f);

        m_ShortClip = ResourceManager.Load<AudioClip>("music/" + id + ".mp3");
        
        if(m_ShortClip.loadState != AudioDataLoadState.Loaded)
        {
            yield return 0;
        }

        StopSong();
        MusicAudioOrigin.clip = m_ShortClip;
        MusicAudioOrigin.time = start;
        PauseBackground();
        MusicAudioOrigin.Play();
        m_IsPlayingShortClip = true;

        while (true)
        {
            yield return new WaitForSeconds(prevTime);
            MusicAudioOrigin.time = start;
        }
    }

    private IEnumerator PlaySingMusicSongShort(int id)
    {
        SingSongData data = MusicManager.Instance.GetSingSongData((uint)id);
        int start = data.PreviewStart;
        int prevTime = data.PreviewEnd - data.PreviewStart;

        yield return new WaitForSeconds(0.5f);

        m_ShortClip = null;
        ResourceManager.LoadAsync<AudioClip>(string.Format("Optional/SingSongs/{0}.mp3", id), LoadMoAudioCallBack);
        while (m_ShortClip == null || m_ShortClip.loadState != AudioDataLoadState.Loaded)
        {
            yield return 0;
        }

        StopSong();
        MusicAudioOrigin.clip = m_ShortClip;
        MusicAudioOrigin.time = start;
        PauseBackground();
        MusicAudioOrigin.Play();
        m_IsPlayingShortClip = true;

        while (true)
        {
            yield return new WaitForSeconds(prevTime);
            MusicAudioOrigin.time = start;
        }
    }

    void LoadMoAudioCallBack(object obj)
    {
        m_ShortClip = obj as AudioClip;
    }
}
#endif
