using UnityEngine;

/// <summary>
/// A message box that counts down (GameUpdater's offer of the start to the master of a room whose four players are
/// ready). pars: the text, the seconds, an OnBoolChange. The seconds left show under the text; OK answers true,
/// Cancel false, and the end of the count true, as the text tells.
/// </summary>
public class MessageBoxCountDownWindow : UIWindow
{
	private UILabel _text;
	private UILabel _time;
	private OnBoolChange _callback;
	private float _left;

	protected override void OnInit()
	{
		base.OnInit();
		_text = GetChildComponent<UILabel>("Mask/Background/Label");
		_time = GetChildComponent<UILabel>("Mask/Background/Time");
		EventDelegate.Add(GetChildComponent<UIButton>("Mask/Background/OK").onClick, () => Answer(true));
		EventDelegate.Add(GetChildComponent<UIButton>("Mask/Background/Cancel").onClick, () => Answer(false));
	}

	protected override void OnOpen(params object[] pars)
	{
		base.OnOpen(pars);
		_text.text = pars[0] as string;
		_left = (int)pars[1];
		_callback = pars[2] as OnBoolChange;
		_time.text = Mathf.CeilToInt(_left).ToString();
		StartUpdate();
	}

	protected override bool OnUpdate(float time)
	{
		if (_callback != null)
		{
			_left -= time;
			_time.text = Mathf.CeilToInt(Mathf.Max(_left, 0)).ToString();
			if (_left <= 0)
			{
				Answer(true);
			}
		}
		return false;
	}

	private void Answer(bool start)
	{
		OnBoolChange callback = _callback;
		_callback = null;
		UIManager.CloseWindow(ConfigData.winName);
		if (callback != null)
		{
			callback(start);
		}
	}
}
