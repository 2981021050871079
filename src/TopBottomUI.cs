/// <summary>
/// The top and bottom bars of the community: its main panel is the community window.
/// </summary>
public class TopBottomUI : Singleton<TopBottomUI>
{
	public void OpenMainPanel()
	{
		BELROREN.UIManager.OpenWindow("CommunityWindow");
	}
}
