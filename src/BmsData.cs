using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Judgement of one key press; Cool, Great and Perfect are 2, 3 and 4, the indices of the judge
/// windows that DanceController.GetScore casts.
/// </summary>
public enum DanceScore
{
    DS_Miss,
    DS_Bad,
    DS_Cool,
    DS_Great,
    DS_Perfect,
    DS_TaiguHit,
}

/// <summary>
/// The eight dance keys, left hand then right hand; VOS start positions are indexed by value.
/// </summary>
public enum DanceKeyIndex
{
    DKI_Left1,
    DKI_Left2,
    DKI_Left3,
    DKI_Left4,
    DKI_Right1,
    DKI_Right2,
    DKI_Right3,
    DKI_Right4,
}

/// <summary>
/// The buttons of the classic dance, 0-based.
/// </summary>
public enum ClassicDanceKey
{
    CDK_Key1,
    CDK_Key2,
    CDK_Key3,
}

/// <summary>
/// Note kinds of a chart.
/// </summary>
public enum BmsType
{
    Special,
    Short,
    Long,
}

/// <summary>
/// Song difficulty; a tenth of the value is added to the match coefficient, and charts are
/// numbered from Easy.
/// </summary>
public enum BpmCoefficient
{
    Easy = 1,
    Normal = 2,
    Hard = 3,
    EASY = Easy,
}

/// <summary>
/// BPM buckets: a song's level is the highest one whose value its BPM exceeds.
/// </summary>
public enum BpmLevel
{
    Easy = 0,
    Normal = 100,
    Hard = 140,
}

/// <summary>
/// Chart channels of the eight dance keys (tap notes; long notes sit 40 channels higher).
/// </summary>
public enum DanceBmsChannel
{
    Level1 = 11,
    Level2,
    Level3,
    Level4,
    Level5,
    Level6,
    Level7,
    Level8,
}

/// <summary>
/// Chart channels of the four pitch levels of a sung note (held notes, start and end marks).
/// </summary>
public enum SingBmsChannel
{
    Level1 = 51,
    Level2,
    Level3,
    Level4,
}

/// <summary>
/// One note of a chart. Line and Duration count eighths of a beat; Time, FEnd and FDuration are
/// the same in seconds at the chart's BPM.
/// </summary>
public class BmsNote
{
    public int Level;
    public int Line;
    public int Duration;
    public int Num;
    public float Time;
    public float FDuration;

    public float FEnd
    {
        get { return Time + FDuration; }
    }
}

/// <summary>
/// A tempo change at a line.
/// </summary>
public class BpmItem
{
    public int line;
    public float bpm;

    public BpmItem(int line, float bpm)
    {
        this.line = line;
        this.bpm = bpm;
    }
}

/// <summary>
/// A chart in BMS text: "#BPM n" gives the tempo, and "#mmmcc:data" lines give the notes of
/// measure mmm on channel cc, the data being base-36 pairs that split the measure evenly
/// ("00" is empty). A measure has 32 lines, 8 to a beat. Taps stand on the tap channels; a long
/// note is two marks on its long channel, start and end. Channel 03 holds tempo changes in hex.
/// </summary>
public class BmsData
{
    public const int LinesPerBeat = 8;
    public const int LinesPerMeasure = 32;
    const int LongChannelOffset = 40;

    private int mBpm;
    private int mBeatsCount;
    private BmsNote[] mNotes = new BmsNote[0];
    private List<BpmItem> mBpms = new List<BpmItem>();

    public int Bpm { get { return mBpm; } }
    public int BeatsCount { get { return mBeatsCount; } }
    public BmsNote[] Notes { get { return mNotes; } }
    public List<BpmItem> Bpms { get { return mBpms; } }

    /// <summary>
    /// Seconds of one beat.
    /// </summary>
    public float BeatDuration
    {
        get { return mBpm > 0 ? 60f / mBpm : 0f; }
    }

    /// <summary>
    /// Seconds of the shortest sung note, a sixteenth of a 4/4 bar.
    /// </summary>
    public float ShotDuration
    {
        get { return mBpm > 0 ? 240f / mBpm / 16f : 0f; }
    }

    public static int GetChannel(DanceBmsChannel channel)
    {
        return (int)channel;
    }

    public static int GetChannel(SingBmsChannel channel)
    {
        return (int)channel;
    }

    /// <summary>
    /// A sung chart: the notes of the four pitch levels.
    /// </summary>
    public static BmsData Parse(string text)
    {
        int[] longs = new int[4];
        for (int i = 0; i < longs.Length; i++)
            longs[i] = GetChannel(SingBmsChannel.Level1) + i;
        return Parse(text, new int[0], longs);
    }

    /// <summary>
    /// A dance chart: taps and long notes of the eight keys.
    /// </summary>
    public static BmsData DanceParse(string text)
    {
        int[] taps = new int[8];
        int[] longs = new int[8];
        for (int i = 0; i < taps.Length; i++)
        {
            taps[i] = GetChannel(DanceBmsChannel.Level1) + i;
            longs[i] = taps[i] + LongChannelOffset;
        }
        return Parse(text, taps, longs);
    }

    /// <summary>
    /// The notes from index offset on, at most shot of them.
    /// </summary>
    public BmsNote[] GetNotes(int offset, int shot)
    {
        int start = Mathf.Clamp(offset, 0, mNotes.Length);
        int count = Mathf.Clamp(shot, 0, mNotes.Length - start);
        BmsNote[] notes = new BmsNote[count];
        Array.Copy(mNotes, start, notes, 0, count);
        return notes;
    }

    static BmsData Parse(string text, int[] tapChannels, int[] longChannels)
    {
        BmsData data = new BmsData();
        List<BmsNote> notes = new List<BmsNote>();
        // An open long note per level, until its end mark.
        BmsNote[] open = new BmsNote[longChannels.Length];
        int lastMeasure = -1;
        // Lines are read in file order; a chart lists its measures in order.
        foreach (string raw in text.Split('\n'))
        {
            string line = raw.Trim();
            if (!line.StartsWith("#"))
                continue;
            if (line.StartsWith("#BPM ", StringComparison.OrdinalIgnoreCase))
            {
                int.TryParse(line.Substring(5).Trim(), out data.mBpm);
                continue;
            }
            int colon = line.IndexOf(':');
            int measure, channel;
            if (colon != 6 || !int.TryParse(line.Substring(1, 3), out measure) || !int.TryParse(line.Substring(4, 2), out channel))
                continue;
            lastMeasure = Math.Max(lastMeasure, measure);
            string marks = line.Substring(7);
            int count = marks.Length / 2;
            for (int i = 0; i < count; i++)
            {
                string mark = marks.Substring(i * 2, 2);
                if (mark == "00")
                    continue;
                int at = measure * LinesPerMeasure + i * LinesPerMeasure / count;
                if (channel == 3)
                {
                    data.mBpms.Add(new BpmItem(at, Convert.ToInt32(mark, 16)));
                    continue;
                }
                int tap = Array.IndexOf(tapChannels, channel);
                if (tap >= 0)
                {
                    notes.Add(new BmsNote { Level = tap, Line = at, Duration = 1, Num = Base36(mark) });
                    continue;
                }
                int level = Array.IndexOf(longChannels, channel);
                if (level < 0)
                    continue;
                if (open[level] == null)
                {
                    open[level] = new BmsNote { Level = level, Line = at, Num = Base36(mark) };
                }
                else
                {
                    open[level].Duration = Math.Max(1, at - open[level].Line);
                    notes.Add(open[level]);
                    open[level] = null;
                }
            }
        }
        notes.Sort((a, b) => a.Line != b.Line ? a.Line.CompareTo(b.Line) : a.Level.CompareTo(b.Level));
        float lineSeconds = data.mBpm > 0 ? 60f / data.mBpm / LinesPerBeat : 0f;
        foreach (BmsNote note in notes)
        {
            note.Time = note.Line * lineSeconds;
            note.FDuration = note.Duration * lineSeconds;
        }
        data.mNotes = notes.ToArray();
        data.mBeatsCount = (lastMeasure + 1) * LinesPerMeasure / LinesPerBeat;
        return data;
    }

    static int Base36(string mark)
    {
        int value = 0;
        foreach (char c in mark.ToUpperInvariant())
        {
            value = value * 36 + (char.IsDigit(c) ? c - '0' : c - 'A' + 10);
        }
        return value;
    }
}

/// <summary>
/// One key of the VOS dance: shows its pressed sprites while pressed and its long-press mark
/// while a long note is held.
/// </summary>
public class DanceKey : MonoBehaviour
{
    public DanceKeyIndex m_KeyId;
    public GameObject[] m_PressSprites;
    public GameObject m_LongPressed;
    private bool mPressed;

    public bool IsPressed
    {
        get { return mPressed; }
    }

    public void PressKey(bool _isSelect = false)
    {
        mPressed = true;
        ShowPressed(true);
    }

    public void ReleaseKey()
    {
        mPressed = false;
        ShowPressed(false);
        PressEffectEnd();
    }

    public void MoveInKey()
    {
        PressKey();
    }

    public void MoveOutKey()
    {
        ReleaseKey();
    }

    /// <summary>
    /// The hit and boom effects are the art of the key's prefab.
    /// </summary>
    public void HitEffet()
    {
    }

    public void BoomEffet()
    {
    }

    public void PressEffectStart()
    {
        if (m_LongPressed != null)
            m_LongPressed.SetActive(true);
    }

    public void PressEffectEnd()
    {
        if (m_LongPressed != null)
            m_LongPressed.SetActive(false);
    }

    void ShowPressed(bool show)
    {
        if (m_PressSprites == null)
            return;
        foreach (GameObject go in m_PressSprites)
        {
            if (go != null)
                go.SetActive(show);
        }
    }
}
