/*
 * Immutable record that pairs a chart line number with a BPM value, both fixed in the constructor
 * and exposed through read-only properties.
 */
using XLua;


public class BpmNote
{
    private int noteLine;
    private float noteBpm;
    public BpmNote(int line, float bpm)
    {
        noteLine = line;
        noteBpm = bpm;
    }

    public int Line
    {
        get
        {
            return noteLine;
        }
    }

    public float Bpm
    {
        get
        {
            return noteBpm;
        }
    }
}
