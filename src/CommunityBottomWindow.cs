/// <summary>
/// An empty UIWindow subclass that adds nothing to its base.
/// </summary>
public class CommunityBottomWindow : UIWindow
{
}
