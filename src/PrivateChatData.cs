/// <summary>
/// Holds one private-chat entry's identity, level, gender, read flag and time. SetReadState changes
/// Time only when the read flag actually flips, so repeated calls with the same flag keep the
/// earlier time. slot is the only publicly settable property.
/// </summary>
public class PrivateChatData
{
    public PrivateChatData(uint id, bool read, ulong time, string name, int level, Gender gender)
    {
        ID = id;
        Read = read;
        Time = time;
        Name = name;
        Level = level;
        Gender = gender;
    }

    public uint ID { get; private set; }

    public bool Read { get; private set; }

    public int Level { get; private set; }

    public ulong Time { get; private set; }

    public string Name { get; private set; }

    public Gender Gender { get; private set; }

    public int slot { get; set; }

    public void SetReadState(bool read, ulong time)
    {
        if (Read != read)
        {
            Time = time;
            Read = read;
        }
    }
}
