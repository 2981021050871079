using BELROREN;

public class DanceRecorder : GameRecorder
{
    public DanceGameBaseRecord baseInfo;

    public void AddSelfDanceRate(float time,int rank)
    {
    }

    /// <summary>
    /// Builds two records at one and two seconds after time, each with value 1. For time 3.5 they
    /// fall at 4.5 and 5.5.
    /// </summary>
    public DanceIntRecords GetSelfDanceRate(float time)
    {
        
        DanceIntRecords rec = new DanceIntRecords();
        DanceIntRecord record1 = new DanceIntRecord();
        record1.time = time + 1;
        record1.value = 1;
        rec.Add(record1);

        DanceIntRecord record2 = new DanceIntRecord();
        record2.time = time + 2;
        record2.value = 1;
        rec.Add(record2);

        return rec;
    }

    public void AddPlayerScore(float time, DanceIntIntRecord rec)
    {
    }

    /// <summary>
    /// Each call returns a fresh, non-null collection, so callers may change it without affecting
    /// other calls.
    /// </summary>
    public DanceIntIntRecords GetPlayerScore(float time)
    {
        DanceIntIntRecords rec = new DanceIntIntRecords();
        return rec;
    }

    public void AddPlayerAction(float time,DanceIntIntIntRecord rec)
    {
    }

    public DanceIntIntIntRecords GetPlayerActions(float time)
    {
        DanceIntIntIntRecords rec = new DanceIntIntIntRecords();
        return rec;
    }

    public void AddSelfHitKey(float time, int key)
    {

    }

    public DanceIntRecords GetSelfHitKeys(float time)
    {
        DanceIntRecords rec = new DanceIntRecords();
        return rec;
    }

    public void AddSelfHitTouch(float time, DanceTouchRecord rec)
    {

    }

    public DanceTouchRecords GetSelfHitTouch(float time)
    {
        return new DanceTouchRecords();
    }

    public void ClearSelfHitTouch()
    {
    }

    public void SetDanceSongData(DanceSongInfo data)
    {
    }

    /// <summary>
    /// Returns a new DanceSongInfo on every call, never null.
    /// </summary>
    public DanceSongInfo GetDanceSongData()
    {
        return new DanceSongInfo();
    }
}
