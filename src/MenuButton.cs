/// <summary>
/// One entry of the popup menu (PopupMenuWindow): its text and what a click on it does; the
/// menu passes the click the parameter it was opened with.
/// </summary>
public class MenuButton
{
	public string text;
	public MethodCallback2 onClick;

	public MenuButton(string text, MethodCallback2 onClick)
	{
		this.text = text;
		this.onClick = onClick;
	}
}
