/*
 * Keeps the client's song catalogue: sing songs and online and offline dance songs keyed by id,
 * filled from the DataManager tables, plus a saved list of owned sing song ids and each mode's
 * best star scores. The singleton is created lazily on first access. Its constructor registers two
 * room-protocol packet handlers and a reset handler, so star data flows in through GetStarInfoReq
 * and GetStarInfoRes and is cleared on app reset. The catalogue lookups return null for unknown
 * ids. The class also builds the asset paths for a song id and caches a shared audio mixer.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;
using Common;
using CWUtils;
using UnityEngine.Audio;
using BELROREN;
using System.Linq;

public class MusicManager {
    public static string FOLDER = "music/";
    public static string SUFFIX = ".mp3";
    /// <summary>
    /// Filled by InitDatas through AddSongData, which uses Add, so a repeated id throws instead of
    /// overwriting.
    /// </summary>
    private Dictionary<uint, SingSongData> mSingSongs;
    private Dictionary<uint, DanceSongData> mDanceSongs; //online
    private Dictionary<uint, DanceSongData> mDanceSongsOffline; //offline

    /// <summary>
    /// Loaded from has_sing_list.bytes in InitDatas and written back to the same file by
    /// AddHasSingSongs.
    /// </summary>
    private DataVector<int> mHasSingSongs;//已经拥有的歌曲ID
    private DanceSongData _crnDanceSong;

    /// <summary>
    /// Best star per mode, keyed "musicid_diff", so song 20006 at difficulty 2 is stored under
    /// "20006_2".
    /// </summary>
    private Dictionary<GAMEMODE, Dictionary<string, int>> mSongStars;
    public List<int> mGotStarRewards; //已领取星级奖励ID

    private static AudioMixer m_AudioMixer;

    /// <summary>
    /// Only reached through Instance, so the handlers are registered once for the one instance. The
    /// Client and ClientMsgDispatcher singletons must be usable at first access.
    /// </summary>
    private MusicManager() {
        mHasSingSongs = new DataVector<int>();
        mSongStars = new Dictionary<GAMEMODE, Dictionary<string, int>>();
        mGotStarRewards = new List<int>();

        mDanceSongs = new Dictionary<uint, DanceSongData>();
        mDanceSongsOffline = new Dictionary<uint, DanceSongData>();
        mSingSongs = new Dictionary<uint, SingSongData>();
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_STARINFO, GetStarInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_STAR_GET, OnRoomStarGetRes);
       
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_RESET, MsgAction.MA_RESET, AppReset);
    }

    private static MusicManager mInstance;
    public static MusicManager Instance {
        get {
            if (mInstance == null) {
                mInstance = new MusicManager();
            }
            return mInstance;
        }
    }

    /// <summary>
    /// Only the star data and the claimed rewards are cleared; the song catalogues survive a reset.
    /// </summary>
    private void AppReset(object[] pars) {
        mSongStars.Clear(); 
        mGotStarRewards.Clear();
    }
    
    //初始化歌曲基本信息
    public void InitDatas() {
        // The clears let InitDatas run again without AddSongData's Add throwing on ids already
        // present. The offline dance dictionary is not cleared here.
        mSingSongs.Clear();
        mDanceSongs.Clear();
        //唱歌歌曲
        foreach (KSongInfo s in Singleton<DataManager>.Instance._singSongDatas.GetUnits().Values) {
            AddSongData(SingSongData.Create(s));
        }

        //跳舞歌曲
        foreach (DanceSongInfo s in Singleton<DataManager>.Instance._danceSongDatas.GetUnits().Values) {
            AddDanceSongData(new DanceSongData(s));
        }
        this.mHasSingSongs.Load(Application.persistentDataPath + "/serverfiles/has_sing_list.bytes");
    }

    //添加唱歌歌曲
    public void AddSongData(SingSongData data) {
        // A song counts as local when its asset bundle file exists under FOLDER.
        data.SetLocalStatus(CheckLocal(data.ID));
        mSingSongs.Add(data.ID, data);
    }

    //根据歌曲模式和歌名获取歌曲id
    public int GetMusicIdByTypeAndSongName(MEDIA_TYPE type, string songName) {
        // Returns 0 when no name matches or the type is neither KTV nor dance; otherwise the first
        // match in table order.
        int musicid = 0;
        if (type == MEDIA_TYPE.MEDIA_KTV) {
            foreach (KSongInfo info in Singleton<DataManager>.Instance._singSongDatas.GetUnits().Values) {
                if (info.name.Equals(songName)) {
                    musicid = info.id;
                    break;
                }
            }
         } else if (type == MEDIA_TYPE.MEDIA_DANCE) {
            foreach (DanceSongInfo info in Singleton<DataManager>.Instance._danceSongDatas.GetUnits().Values) {
                if (info.name.Equals(songName)) {
                    musicid = info.id;
                    break;
                }
            }
        }
        return musicid;
    }

    //随机获取跳舞歌曲
    public int RandDanceSong(GAMEMODE mode, int diff) {
        // A copy of the keys, so that rejected draws can be removed; each rejection shrinks the
        // list, so the loop ends once a key is chosen or no candidates are left.
        List<uint> gameSongListCache = new List<uint>(mDanceSongs.Keys);
        int randKey = 0;
        while ((randKey == 0)  && (gameSongListCache.Count > 0)) {
            int randIdx = UnityEngine.Random.Range(0, gameSongListCache.Count);
            uint key = gameSongListCache[randIdx];
            DanceSongData song = mDanceSongs[key];

            // Key 30000 is never chosen, and the song must support the mode. In the newer channel
            // a song whose level for this mode and diff is above 5 (say 7) is dropped and another
            // is drawn.
            if ((key != 30000) && (song.IsInModel(mode))) {
                if (RoleManager.Instance.InNewerChannel) { //新手区歌曲判断
                    if (song.GetSongLevel(mode, diff) <= 5) {
                        randKey = (int)key;
                    }
                    else {
                        gameSongListCache.RemoveAt(randIdx);
                    }
                }
                else {
                    randKey = (int)key;
                }
            }
            else {
                gameSongListCache.RemoveAt(randIdx);
            }
        }
        if (mode == GAMEMODE.SINGLE_GAMEMODE_CLASSIC && randKey == 20006) {
            Debugger.LogError("CLASSIC mode rand song 20006 " + mDanceSongs[(uint)randKey].IsInModel(mode) + "  " + mDanceSongs[(uint)randKey].ModelTag);
        }
        // A result of 0 means no song qualified, and callers get 0 back.
        if (randKey == 0) {
            Debugger.LogError("Rand song fail!");
        }
        return randKey;
    }

    //添加online跳舞歌曲
    public void AddDanceSongData(DanceSongData data) {
        // The indexer overwrites an existing id, unlike AddSongData.
        mDanceSongs[data.ID] = data;
    } 

    //添加offline跳舞歌曲
    public void AddDanceSongDataOffline(DanceSongData data) {
        mDanceSongsOffline[data.ID] = data;
    } 

    //获取歌曲数据
    public SongData GetSongData(uint id) {
        // Sing songs are checked before online dance songs; offline dance songs are never searched
        // here.
        if (mSingSongs.ContainsKey(id)) {
            return mSingSongs[id];
        }
        if (mDanceSongs.ContainsKey(id)) {
            return mDanceSongs[id];
        }
        return null;
    }

    //获取唱歌歌曲数据
    public SingSongData GetSingSongData(uint id) {
        return mSingSongs.ContainsKey(id) ? mSingSongs[id] : null;
    }

    //获取本地可用唱歌歌曲
    public IEnumerable<SingSongData> GetLocalSingSongs() {
        return mSingSongs.Values.Where(song => song.Local);
    }

    //获取online跳舞歌曲数据
    public DanceSongData GetDanceSongData(uint id) {
        return mDanceSongs.ContainsKey(id) ? mDanceSongs[id] : null;
    }

    //获取offline跳舞歌曲数据
    public DanceSongData GetDanceSongDataOffline(uint id) {
        return mDanceSongsOffline.ContainsKey(id) ? mDanceSongsOffline[id] : null;
    }

    /// <summary>
    /// Where is deferred, so these searches run on enumeration and see later changes to the
    /// catalogue. Only open songs match.
    /// </summary>
    public IEnumerable<SingSongData> SearchSingSongs(int type) {
        return mSingSongs.Values.Where(song => song.Type == type && song.IsOpen);
    }

    public IEnumerable<SingSongData> SearchSingSongs(string text) {
        return mSingSongs.Values.Where(song => song.IsOpen && (song.Name.Contains(text) || song.Artist.Contains(text)));
    }
    
    public IEnumerable<SingSongData> SearchSingSongs(Gender gender) {
        return mSingSongs.Values.Where(song => song.IsOpen && song.Gender == gender);
    }

    //根据ID数组转换成歌曲数组
    public List<SingSongData> GetHasSingSongs() { 
        List<SingSongData> list = new List<SingSongData>();
        // Owned ids with no catalogue entry are skipped, and stored order is kept.
        List<int> cacheHasSingSong = mHasSingSongs.GetUnits();
        for (int i = 0; i < cacheHasSingSong.Count; i++) {
            if (mSingSongs.ContainsKey((uint)cacheHasSingSong[i])) {
                SingSongData song = mSingSongs[(uint)cacheHasSingSong[i]];
                list.Add(song);
            }
        }
        return list;
    }

    public void AddHasSingSongs(int id) {
        List<int> list = mHasSingSongs.GetUnits();
        // The file is rewritten only when the id is new, so adding the same id again saves
        // nothing.
        if (!list.Contains(id)) {
            list.Add(id);
            ResourceManager.SaveProtoBin<List<int>>(Application.persistentDataPath + "/serverfiles/has_sing_list.bytes", list, false);
        }
    }

    //搜索跳舞歌曲
    public DanceSongData[] SearchDanceSongs(string text) {
        return mDanceSongs.Values.Where(song => song.IsOpen && (song.Name.Contains(text) || song.Artist.Contains(text))).ToArray();
    }

    public void UpdateSongData(uint id, bool local) {
        // Uses the dictionary indexer, so an unknown id throws KeyNotFoundException instead of
        // returning.
        mSingSongs[id].SetLocalStatus(local);
    }

    private bool CheckLocal(uint id) {
        return Helper.CheckLocalFileExists(FOLDER + id + Constants.SUFFIX_ASSETBUNDLE, false);
    }

    //准备资源文件列表
    public string[] GetFilePaths(uint id) {
        // For id 20006 this gives music/20006.mp3, the accompaniment mp3, music/20006.bms and
        // music/20006.lrc.
        return new string[] {
            FOLDER + id + SUFFIX,
            FOLDER + id + Constants.SUFFIX_ACCOMPANY + SUFFIX,
            FOLDER + id + ".bms",
            FOLDER + id + ".lrc"
        };
    }

    public string GetPostfix(uint id) {
        // Comma-joined suffixes in the same order as GetFilePaths.
        return string.Join(",", new string[] {
            SUFFIX,
            Constants.SUFFIX_ACCOMPANY + SUFFIX,
            ".bms",
            ".lrc"
        });
    }

    /// <summary>
    /// OnDataLoaded reads loaders[0] as BMS and loaders[1] as lyrics, so this order must stay.
    /// </summary>
    public string[] GetDataPaths(uint id) {
        return new string[] {
            FOLDER + id + ".bms",
            FOLDER + id + ".lrc"
        };
    }

    private MethodCallback1 mOnDataLoaded;
    public void LoadSongData(uint id, MethodCallback1 callback = null) {
        // Holds a single pending callback; a second call before loading finishes replaces the
        // first.
        mOnDataLoaded = callback;
    }
    private void OnDataLoaded(WWW[] loaders, object state) {
        // The state must be the boxed uint song id, and it must exist in mSingSongs or the indexer
        // throws.
        uint id = (uint)state;
        SingSongData data = mSingSongs[id];
        data.SetBmsData(loaders[0].bytes);
        data.SetLyricData(loaders[1].bytes);

        if (mOnDataLoaded != null) {
            // Cleared after firing, so each stored callback runs once.
            mOnDataLoaded();
            mOnDataLoaded = null;
        }
    }

    public static UnityEngine.Audio.AudioMixer Mixer {
        get {
            // Loaded on first use and kept in a static field shared by all callers.
            if (m_AudioMixer == null) {
                m_AudioMixer = Common.ResourceManager.Load<UnityEngine.Audio.AudioMixer>("AudioMixer.mixer");
            }
            return m_AudioMixer;
        }
    }

    #region 匹配
    //获取匹配系数
    public static float GetCoefficient(BpmLevel level) {
        // For an int-based enum, GetHashCode yields its underlying value, so an enum value of 3
        // gives 1 + 0.3 = 1.3.
        return 1 + Helper.GetEnumValue<BpmCoefficient>(level.ToString()).GetHashCode() * 0.1f;
    }

    #endregion


    /// <summary>
    /// Returns 0 when the mode or the musicid_diff key has no entry.
    /// </summary>
    public int GetSongStar(GAMEMODE gamemode, int musicid, int diff) {
        if (mSongStars.ContainsKey(gamemode)) {
            string key = string.Format("{0}_{1}", musicid, diff);
            if (mSongStars[gamemode].ContainsKey(key)) {
                return mSongStars[gamemode][key];
            }
        }
        return 0;
    }

    /// <summary>
    /// Keeps the best score only: with 2 stored, updating with 3 stores 3, and a later update with
    /// 1 leaves 3.
    /// </summary>
    public void UpdateSongStar(GAMEMODE gamemode, int musicid, int diff, int star) {
        if (!mSongStars.ContainsKey(gamemode)) {
            mSongStars.Add(gamemode, new Dictionary<string, int>());
        }
        string key = string.Format("{0}_{1}", musicid, diff);
        if (!mSongStars[gamemode].ContainsKey(key)) {
            mSongStars[gamemode].Add(key, star);
        } else if (star > mSongStars[gamemode][key]) {
            mSongStars[gamemode][key] = star;
        }
    }

    /// <summary>
    /// Sums every musicid and difficulty entry stored for the mode.
    /// </summary>
    public int GetModeSongStars(GAMEMODE gamemode) {
        if (mSongStars.ContainsKey(gamemode)) {
            int totalstar = 0;
            foreach (int star in mSongStars[gamemode].Values) {
                totalstar += star;
            }
            return totalstar;
        }
        return 0;
    }

    //查询星级排行榜
    public void GetStarInfoReq() {
        CS_PacketStarInfoReq req = new CS_PacketStarInfoReq();
        req.id1 = PacketID.ROOM_PROTOCOL;
        req.id2 = PacketID2.ROOM_STARINFO;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    private void GetStarInfoRes(System.IO.MemoryStream ms) {
        CS_PacketStarInfoRes res = ProtoBuf.Serializer.Deserialize<CS_PacketStarInfoRes>(ms);
        // Merges through UpdateSongStar, so a higher local star is not lowered by the server's
        // value.
        foreach (StarInfo info in res.starinfo) {
            UpdateSongStar(info.gamemode, info.musicid, info.diff, info.star);
        }
        // Replaces the claimed-reward list outright with the server's list.
        mGotStarRewards = res.gotstarrewardid;
    }

    //返回星级奖励结果
    private void OnRoomStarGetRes(System.IO.MemoryStream ms) {
        CS_PacketRoomStarGetRes res = ProtoBuf.Serializer.Deserialize<CS_PacketRoomStarGetRes>(ms);
        // Only on success is the tip shown and the reward id recorded locally.
        if(Helper.CheckServerErrorCode(res.res))
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2210));
            mGotStarRewards.Add(res.id);
            Singleton<AliCollection>.Instance.Pop("ROOM_STAR_GET");
        }
    }

    /// <summary>
    /// Plain holder for the dance song in play, set by callers.
    /// </summary>
    public DanceSongData CurrentDanceSong {
        get { return _crnDanceSong; }
        set { _crnDanceSong = value; }
    }

    public IEnumerable<SingSongData> AllSingSongs {
        get { return mSingSongs.Values; }
    }

    public IEnumerable<DanceSongData> AllDanceSongs {
        get { return mDanceSongs.Values; }
    }

    public IEnumerable<DanceSongData> AllDanceSongsOffline {
        get { return mDanceSongsOffline.Values; }
    }

    /// <summary>
    /// Linear scan of the dance table; returns null when no entry has the id.
    /// </summary>
    public DanceSongInfo GetDanceSongInfo(int id)
    {
        foreach (DanceSongInfo info in Singleton<DataManager>.Instance._danceSongDatas.GetUnits().Values)
        {
            if (info.id == id)
            {
                return info;
            }
        }
        return null;
    }
}
