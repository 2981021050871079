/*
 * Parses timed lyric text into per-line strings, start times and word units, then answers
 * playback-time queries against those times. Parse builds all arrays once, using CheckWords to
 * strip parenthesised spans and split each line into counted words. During play, Begin2Check
 * refills a queue of start times from a chosen line onward, and each CheckTime call pops one time
 * once the clock reaches it. CheckCurrentLyric, BeforeFirst and CheckCountDownIndex only read the
 * fixed, sorted times.
 */
using System.Collections.Generic;
using UnityEngine;
using XLua;

public class Lyric
{
    /// <summary>
    /// mStart, mLength, mLyrics and mWords hold one entry per kept line in parse order; mStart[i]
    /// is the running word total of all lines before line i.
    /// </summary>
    private int[] mStart;
    private int[] mLength;
    /// <summary>
    /// Sorted copy of all start times, fixed once Parse returns.
    /// </summary>
    private float[] mTimes;
    private string[] mLyrics;
    private object[][] mWords;
    /// <summary>
    /// Holds every start time right after Parse, so RemainsLyric is true until CheckTime has
    /// consumed them all.
    /// </summary>
    private List<float> mTempTimes;
    private int mWordsCount;

    #region 匹配相关
    /// <summary>
    /// 检查时间(若检查成功则匹配列表中的下一个)
    /// </summary>
    public bool CheckTime(float time)
    {
        // Pops at most one time per call, so if the clock jumps past several starts, later calls
        // keep returning true until the queue catches up.
        if (mTempTimes.Count > 0 && mTempTimes[0] <= time)
        {
            mTempTimes.RemoveAt(0);
            return true;
        }
        return false;
    }
    /// <summary>
    /// 取当前歌词后的部分作作为检查序列
    /// </summary>
    public void Begin2Check(int current)
    {
        mTempTimes.Clear();
        mTempTimes.AddRange(mTimes);
        // With current -1 the whole list stays; with current 2 the first three times are dropped
        // and checking resumes at the fourth line.
        if (current >= 0)
            mTempTimes.RemoveRange(0, current + 1);
    }
    /// <summary>
    /// 查找当前歌词
    /// </summary>
    public int CheckCurrentLyric(float time)
    {
        // Stops one short of the end, so the last line is never returned: with times 1, 3, 5, a
        // time of 4 gives 1, while 0.5 or 6 gives -1.
        for (int i = 0; i < mTimes.Length - 1; i++)
        {
            if (time >= mTimes[i] && time < mTimes[i + 1])
                return i;
        }
        return -1;
    }
    /// <summary>
    /// 是否未到第一个显示时间
    /// </summary>
    public bool BeforeFirst(float time)
    {
        return time < mTimes[0];
    }
    /// <summary>
    /// 倒计时序列
    /// </summary>
    public int CheckCountDownIndex(float time, float delta, int total)
    {
        // Counts delta-sized steps left before the first line: first time 10, time 7.5, delta 1
        // gives ceil(2.5) = 3, returned when total is at least 3; at or past the first time the
        // result is zero or less and maps to -1.
        int index = Mathf.CeilToInt((mTimes[0] - time) / delta);

        return index > total || index <= 0 ? -1 : index;
    }

    #endregion

    #region 公有属性
    /// <summary>
    /// 行数
    /// </summary>
    public int Line { get { return mLyrics.Length; } }
    /// <summary>
    /// 起始索引
    /// </summary>
    public int[] StartIndex { get { return mStart; } }
    /// <summary>
    /// 每一行字数
    /// </summary>
    public int[] WordLength { get { return mLength; } }
    /// <summary>
    /// 是否完成解析
    /// </summary>
    public bool Mean { get { return mLyrics.Length > 0; } }
    /// <summary>
    /// 是否还有未显示的歌词
    /// </summary>
    public bool RemainsLyric { get { return mTempTimes.Count > 0; } }
    /// <summary>
    /// 歌词
    /// </summary>
    public object[][] Words { get { return mWords; } }
    /// <summary>
    /// 歌词中字数
    /// </summary>
    public int WordsCount { get { return mWordsCount; } }
    /// <summary>
    /// 按行返回歌词
    /// </summary>
    /// <param name="index"></param>
    /// <returns></returns>
    public string this[int index]
    {
        // An index at or beyond Line yields an empty string instead of throwing.
        get { return mLyrics.Length > index ? mLyrics[index] : string.Empty; }
    }
    #endregion

    #region 解析
    /// <summary>
    /// 创建歌词
    /// </summary>
    public static Lyric Parse(string text)
    {
        Lyric lyric = new Lyric();
        lyric.mTempTimes = new List<float>();
        List<int> words = new List<int>();
        List<int> indexs = new List<int>();
        List<string> lyrics = new List<string>();
        List<object[]> wordsAndTimes = new List<object[]>();
        // Seeding with 0 makes indexs a prefix sum: counts 3, 5, 2 give 0, 3, 8, 10; the last
        // entry becomes mWordsCount and is then removed, leaving starts 0, 3, 8.
        indexs.Add(0);
        string[] lines = text.Split('\n');
        foreach (string line in lines)
        {
            // Lines are skipped when they lack either bracket, when the timestamp has no colon,
            // when either part is not a number (so tags like "[ar:...]" drop out), or when
            // CheckWords leaves no text.
            if (!line.Contains("[") || !line.Contains("]")) { continue; }
            // Only the first bracket pair is read: its inside is the timestamp and everything
            // after the first ']' is the lyric text.
            int index0 = line.IndexOf('['), index1 = line.IndexOf(']');
            string time = line.Substring(index0 + 1, index1 - index0 - 1).Trim();
            string lyric_div = line.Substring(index1 + 1, line.Length - index1 - 1).Trim();
            if (!time.Contains(":")) { continue; }
            string[] times = time.Split(':');
            string num1 = times[0];
            string num2 = times[1];
            float f1, f2;
            if (!float.TryParse(num1, out f1)) { continue; }
            if (!float.TryParse(num2, out f2)) { continue; }
            // Minutes and seconds: "[01:23.5]" gives 1 * 60 + 23.5 = 83.5; any third
            // colon-separated part is ignored.
            float floatTime = f1 * 60 + f2;
            int wordlength;
            object[] wordsAndTime;
            string result = CheckWords(lyric_div, out wordsAndTime, out wordlength);
            if (string.IsNullOrEmpty(result)) { continue; }
            lyrics.Add(result);
            lyric.mTempTimes.Add(floatTime);
            wordsAndTimes.Add(wordsAndTime);
            words.Add(wordlength);
            indexs.Add(indexs[indexs.Count - 1] + wordlength);
        }
        lyric.mWordsCount = indexs[indexs.Count - 1];
        Debugger.Log("Words in lyric : " + indexs[indexs.Count - 1]);
        indexs.RemoveAt(indexs.Count - 1);
        // Sorts the times ascending, which CheckTime, CheckCurrentLyric and BeforeFirst rely on;
        // the lyric, word and start lists are not reordered.
        lyric.mTempTimes.Sort();
        lyric.mWords = wordsAndTimes.ToArray();
        lyric.mLyrics = lyrics.ToArray();
        lyric.mStart = indexs.ToArray();
        lyric.mLength = words.ToArray();
        lyric.mTimes = lyric.mTempTimes.ToArray();
        return lyric;
    }
    /// <summary>
    /// 检查字数并转换'_'=>' '（实际字数，歌词）
    /// </summary>
    public static string CheckWords(string content, out object[] words, out int length)
    {
        length = 0;
        List<object> list = new List<object>();
        // Removes each '(' through the next ')' after it, so "ab(cd)ef" becomes "abef"; a '(' with
        // no later ')' ends the loop and stays in the text.
        while (content.Contains("("))
        {
            int startIndex = content.IndexOf(")", content.IndexOf("("));
            if (startIndex == -1) { break; }
            content = content.Substring(0, content.IndexOf("(")) + content.Substring(startIndex + 1, content.Length - startIndex - 1);
        }
        // Underscores turn into spaces here, before any counting.
        content = content.Replace('_', ' ');
        char[] contents = content.ToCharArray();
        // Bracket mode: each dash-separated segment inside brackets becomes one char[] entry
        // counting as one word, and each non-space character outside brackets is a single boxed
        // char counting as one. Trace of "[ab-cd]e": entries "ab", "cd", 'e', length 3, returned
        // text "abcde".
        if (content.Contains("["))
        {
            for (int i = 0; i < contents.Length; i++)
            {
                if (contents[i] == '[')
                {
                    while (i < contents.Length)
                    {
                        int startIndex = i + 1;
                        int wrap = content.IndexOf(']', startIndex);
                        int split = content.IndexOf('-', startIndex);
                        if (split == -1 || wrap < split)
                        {
                            length++;
                            split = content.IndexOf(']', startIndex);
                            list.Add(content.Substring(startIndex, split - startIndex).ToCharArray());
                            i = split;
                            break;
                        }
                        else
                        {
                            // A dash exactly where a segment would start, such as the third dash
                            // of "a---b", is kept as a bare char entry and not counted.
                            if (split == startIndex)
                            {
                                list.Add(contents[split]);
                                i = split;
                                continue;
                            }
                            length++;
                            list.Add(content.Substring(startIndex, split - startIndex).ToCharArray());
                            // A doubled dash is consumed together: both are overwritten with '#'
                            // in the char array and the scan moves past the second one.
                            if (contents[split + 1] != '-')
                            {
                                i = split;
                            }
                            else
                            {
                                contents[split + 1] = contents[split] = '#';
                                i = ++split;
                            }
                        }
                    }
                }
                else
                {
                    if (contents[i] != ' ')
                    {
                        length++;
                    }
                    list.Add(contents[i]);
                }
            }
            // Brackets and single dashes vanish from the shown text while "---" survives as one
            // dash: "[a---b]" becomes "a-b", matching entries "a", '-', "b" with length 2.
            content = content.Replace("[", string.Empty);
            content = content.Replace("]", string.Empty);
            content = content.Replace("---", "##");
            content = content.Replace("-", string.Empty);
            content = content.Replace("##", "-");
            words = list.ToArray();
        }
        else
        {
            // Plain mode: every character is its own entry and spaces and dashes are not counted,
            // so "a b-c" has five entries and length 3.
            foreach (char ch in content.ToCharArray())
            {
                if (!IsIgnoredChar(ch))
                {
                    length++;
                }
                list.Add(ch);
            }
            words = list.ToArray();
        }
        return content;
    }
    /// <summary>
    /// 指定不计数的字符
    /// </summary>
    public static bool IsIgnoredChar(char ch)
    {
        return ch == ' ' || ch == '-';
    }
    #endregion
}
