/// <summary>
/// The guild's shop, opened by name from the guild window (its guild shop button). Its wrap lists no member
/// of its own, so it is the plain window.
/// </summary>
public class GuildShopWindow : UIWindow
{
}
