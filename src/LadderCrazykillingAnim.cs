/// <summary>
/// The ladder's winning-streak animation ("crazy killing"), a window Lua opens by name.
/// </summary>
public class LadderCrazykillingAnim : UIWindow
{
}
