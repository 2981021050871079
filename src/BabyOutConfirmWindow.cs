/// <summary>
/// Asks whether to take the baby out of the couple house; pars[0] is the OnBoolChange told the answer (the house
/// window sends the going out on yes).
/// </summary>
public class BabyOutConfirmWindow : UIWindow
{
	private OnBoolChange _callback;

	protected override void OnInit()
	{
		base.OnInit();
		EventDelegate.Add(GetChildComponent<UIButton>("Mask/Background/OK").onClick, () => Answer(true));
		EventDelegate.Add(GetChildComponent<UIButton>("Mask/Background/Cancel").onClick, () => Answer(false));
	}

	protected override void OnOpen(params object[] pars)
	{
		base.OnOpen(pars);
		_callback = pars.Length > 0 ? pars[0] as OnBoolChange : null;
	}

	private void Answer(bool confirm)
	{
		OnBoolChange callback = _callback;
		_callback = null;
		UIManager.CloseWindow(_configData.winName);
		if (callback != null)
		{
			callback(confirm);
		}
	}
}
