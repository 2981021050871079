/*
 * Describes one playable song: Create copies metadata either from a KSongInfo record or from a few
 * plain values, and the lyric, BMS chart and motion frames are filled in later from raw bytes.
 * UpdateSize keeps per-part file sizes and their sum, and SetLocalStatus records whether the song
 * is on disk. During play, CheckMotion hands out motion frames in time order and removes them, so
 * HasMotions turns false once all have been taken.
 */
using System;
using System.Collections.Generic;
using System.Text;
using BELROREN;
using Common;
using UnityEngine;
using XLua;

public class SingSongData : SongData
{
    private bool mLocal;                         // 是否已下载
    private float mUnit;                         // 拍线
    private int[] mSize;                         // 文件大小
    private int mTotalSize;                      // 总文件大小
    private Lyric mLyric;                        // 歌词
    private BmsData mBMS;                        // bms数据
    private Gender mGender;                      // 歌曲性别
    private BpmLevel mDifficulty;                // BPM的范围
    /// <summary>
    /// Keyed by time in ascending order; CheckMotion removes from the front, so each frame is read
    /// once until SetBmsData loads them again.
    /// </summary>
    private SortedList<float, MotionData> mMotions;  // 动作帧信息
    private int previewstart;
    private int previewend;
    protected int misnew;

    public int PreviewStart
    {
        get { return previewstart; }
    }

    public int PreviewEnd
    {
        get { return previewend; }
    }

    public int IsNew
    {
        get { return misnew; }
    }

    /// <summary>
    /// 创建金曲
    /// </summary>
    /// <param name="song"></param>
    /// <returns></returns>
    public static SingSongData Create(KSongInfo song)
    {
        SingSongData data = new SingSongData();
        data.mID = (uint)song.id;
        data.mBPM = (uint)song.bpm;
        data.mType = song.type;
        data.mArtist = song.desc;
        data.mName = song.name;
        data.mTime = (uint)song.duration;
        // The gender goes through int and is truncated to a byte before becoming a Gender.
        data.mGender = (Gender)(byte)(int)song.gender;
        // Length in seconds of a sixteenth of a four-beat bar: at 120 BPM, 240 / 120 / 16 = 0.125.
        // A BPM of 0 gives infinity rather than an exception, since the division is in float.
        data.mUnit = 240f / data.mBPM / 16f;
        data.mDifficulty = (BpmLevel)Helper.CheckEnumLevel(typeof(BpmLevel), data.mBPM);
        data.previewstart = song.start;
        data.previewend = song.end;
        data.mSort = song.order;
        data.misopen = song.isopen;
        data.misnew = song.@new;
        return data;
    }
    /// <summary>
    /// 创建Lua需要显示的歌曲
    /// </summary>
    public static SingSongData Create(uint id, string name, string artist, uint time)
    {
        // Only ID, name, artist and time are set; gender, unit, lyrics, BMS and motions keep their
        // defaults.
        SingSongData data = new SingSongData();
        data.mID = id;
        data.mName = name;
        data.mTime = time;
        data.mArtist = artist;
        return data;
    }
    /// <summary>
    /// 是否本地存在
    /// </summary>
    public bool Local { get { return mLocal; } }
    /// <summary>
    /// 各部分文件大小
    /// </summary>
    public int[] Size { get { return mSize; } }
    /// <summary>
    /// 总文件大小
    /// </summary>
    public int TotalSize { get { return mTotalSize; } }
    /// <summary>
    /// 拍线
    /// </summary>
    public float Unit { get { return mUnit; } }
    /// <summary>
    /// 歌词
    /// </summary>
    public Lyric Lyrics { get { return mLyric; } }
    /// <summary>
    /// 性别
    /// </summary>
    public Gender Gender { get { return mGender; } }
    /// <summary>
    /// Bms
    /// </summary>
    public BmsData BMS { get { return mBMS; } }
    /// <summary>
    /// 难度
    /// </summary>
    public BpmLevel Difficulty { get { return mDifficulty; } }
    /// <summary>
    /// 设置存在状态
    /// </summary>
    /// <param name="local"></param>
    public void SetLocalStatus(bool local)
    {
        this.mLocal = local;
    }
    /// <summary>
    /// 设置Bms数据
    /// </summary>
    public void SetBmsData(byte[] data)
    {
        this.mBMS = BmsData.Parse(Encoding.UTF8.GetString(data));
        // Motion frames come from a text asset named by the song ID; if it is absent, mMotions
        // keeps its previous value, null on a fresh object, in which case HasMotions reports
        // false.
        TextAsset text = ResourceManager.Load<TextAsset>("Dancing/" + mID + ".txt");
        if (null != text)
        {
            mMotions = DancingManager.Instance.Analyze(text.text);
        }
    }
    /// <summary>
    /// 设置富文本数据
    /// </summary>
    public void SetLyricData(byte[] data)
    {
        mLyric = Lyric.Parse(Encoding.UTF8.GetString(data));
    }
    /// <summary>
    /// 更新文件大小
    /// </summary>
    public void UpdateSize(int index, int size)
    {
        // Four part slots are created on first use, so an index outside 0 to 3 throws. The total
        // is re-summed over all slots each call: sizes 100 at 0 and 50 at 2 give 150.
        if (mSize == null) { mSize = new int[4]; }
        mSize[index] = size;
        mTotalSize = 0;
        Array.ForEach(mSize, s => mTotalSize += s);
    }
    /// <summary>
    /// 选中
    /// </summary>
    public void Select()
    {
    }
    /// <summary>
    /// 查找当前时间帧
    /// </summary>
    public MotionData CheckMotion(float time)
    {
        MotionData motion = null;
        // Drains every frame whose time has been reached and returns the latest, or null if none
        // is due: with frames at 1.0, 1.5 and 3.0 and time 2, the first two are removed and the
        // 1.5 frame is returned.
        while (mMotions.Count > 0 && time >= mMotions.Keys[0])
        {
            motion = mMotions[mMotions.Keys[0]];
            mMotions.RemoveAt(0);
        }
        return motion;
    }
    /// <summary>
    /// 是否有动作帧
    /// </summary>
    public bool HasMotions
    {
        get { return mMotions != null && mMotions.Count > 0; }
    }
}
