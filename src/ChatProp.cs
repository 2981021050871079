/// <summary>
/// Pairs a numeric ID with a timestamp that UpdateTime overwrites.
/// </summary>
public class ChatProp
{
    public ChatProp(uint id, ulong lastTime)
    {
        ID = id;
        LastTime = lastTime;
    }

    public uint ID { get; private set; }

    public ulong LastTime { get; private set; }

    public void UpdateTime(ulong lastTime)
    {
        LastTime = lastTime;
    }
}
