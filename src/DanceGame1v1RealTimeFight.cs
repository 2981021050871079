/// <summary>
/// The score board of a 1v1 ladder game while it is danced, opened by DanceGame1v1FightBegin.
/// </summary>
public class DanceGame1v1RealTimeFight : UIWindow
{
}
