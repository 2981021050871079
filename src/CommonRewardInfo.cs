/// <summary>
/// A reward that the reward window shows; the window keeps a list of them and reads no member.
/// </summary>
public class CommonRewardInfo
{
}
