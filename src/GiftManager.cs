/// <summary>
/// The gifts' manager; only the xLua hotfix delegates name it (its Instance).
/// </summary>
public class GiftManager
{
}
