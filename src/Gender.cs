/// <summary>
/// Girl is 0 and Boy is 1 by declaration order, so reordering these changes the number behind each
/// name for callers that pass a number.
/// </summary>
public enum Gender
{
    Girl,
    Boy,
    Both,
    Unknow,
}
