using UnityEngine;

/// <summary>
/// A message box that counts down (GameUpdater's offer of the start to the master of a room whose four players are
/// ready). pars: the text, the seconds, an OnBoolChange. It asks as MessageBoxWindow does, OK answering true and
/// Cancel false; the seconds left show under the text, and the end of the count answers true, as the text tells.
/// </summary>
public class MessageBoxCountDownWindow : MessageBoxWindow
{
	private UILabel _time;
	private float _left;

	protected override void OnInit()
	{
		base.OnInit();
		_time = GetChildComponent<UILabel>("Mask/Background/Time");
	}

	protected override void OnOpen(params object[] pars)
	{
		base.OnOpen(pars[0], pars[2]);
		_left = (int)pars[1];
		_time.text = Mathf.CeilToInt(_left).ToString();
		StartUpdate();
	}

	protected override bool OnUpdate(float time)
	{
		_left -= time;
		_time.text = Mathf.CeilToInt(Mathf.Max(_left, 0)).ToString();
		if (_left <= 0)
		{
			Answer(true);
		}
		return false;
	}
}
