using System;
using System.Collections.Generic;
using BELROREN;

/// <summary>
/// The records every dance's replay keeps (in baseInfo), each list grouped by the music time: added as the game
/// goes, given back in order as the replay's music reaches each time.
/// </summary>
public class DanceRecorder : GameRecorder
{
    public DanceGameBaseRecord baseInfo;

    private int _rateCursor, _scoreCursor, _actionCursor, _keyCursor, _touchCursor;

    /// <summary>
    /// The group of the list at that time, made at the end when the last one is of another time.
    /// </summary>
    private static T At<T>(List<T> list, float time, Func<T, float> timeOf, Func<T> make)
    {
        if (list.Count == 0 || timeOf(list[list.Count - 1]) != time)
        {
            list.Add(make());
        }
        return list[list.Count - 1];
    }

    /// <summary>
    /// The next group recorded at or before the time, each once, in order; null when none is due.
    /// </summary>
    private static T Next<T>(List<T> list, ref int cursor, float time, Func<T, float> timeOf) where T : class
    {
        if (cursor < list.Count && timeOf(list[cursor]) <= time)
        {
            return list[cursor++];
        }
        return null;
    }

    public void AddSelfDanceRate(float time, int rank)
    {
        At(baseInfo.selfRate, time, r => r.time, () => new DanceIntRecords { time = time }).values.Add(rank);
    }

    public DanceIntRecords GetSelfDanceRate(float time)
    {
        return Next(baseInfo.selfRate, ref _rateCursor, time, r => r.time);
    }

    public void AddPlayerScore(float time, DanceIntIntRecord rec)
    {
        At(baseInfo.playerScores, time, r => r.time, () => new DanceIntIntRecords { time = time }).scores.Add(rec);
    }

    public DanceIntIntRecords GetPlayerScore(float time)
    {
        return Next(baseInfo.playerScores, ref _scoreCursor, time, r => r.time);
    }

    public void AddPlayerAction(float time, DanceIntIntIntRecord rec)
    {
        At(baseInfo.playerAction, time, r => r.time, () => new DanceIntIntIntRecords { time = time }).actions.Add(rec);
    }

    public DanceIntIntIntRecords GetPlayerActions(float time)
    {
        return Next(baseInfo.playerAction, ref _actionCursor, time, r => r.time);
    }

    public void AddSelfHitKey(float time, int key)
    {
        At(baseInfo.selfHitKeys, time, r => r.time, () => new DanceIntRecords { time = time }).values.Add(key);
    }

    public DanceIntRecords GetSelfHitKeys(float time)
    {
        return Next(baseInfo.selfHitKeys, ref _keyCursor, time, r => r.time);
    }

    public void AddSelfHitTouch(float time, DanceTouchRecord rec)
    {
        At(baseInfo.selfHitTouchs, time, r => r.time, () => new DanceTouchRecords { time = time }).touchs.Add(rec);
    }

    public DanceTouchRecords GetSelfHitTouch(float time)
    {
        return Next(baseInfo.selfHitTouchs, ref _touchCursor, time, r => r.time);
    }

    /// <summary>
    /// Drops the touches recorded so far.
    /// </summary>
    public void ClearSelfHitTouch()
    {
        baseInfo.selfHitTouchs.Clear();
        _touchCursor = 0;
    }

    public void SetDanceSongData(DanceSongInfo data)
    {
        baseInfo.danceSongData = data;
    }

    public DanceSongInfo GetDanceSongData()
    {
        return baseInfo.danceSongData;
    }
}
