/// <summary>
/// The ladder level reached by a 1v1 win (the levels before and after), opened by DanceGame1v1ResultWindow.
/// </summary>
public class DanceGame1v1Upgrade : UIWindow
{
}
