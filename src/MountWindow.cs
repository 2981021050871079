using UnityEngine;

/// <summary>
/// The mount panel of the walking scenes. It stays open while the scene lasts; closing it only
/// hides it and showWin brings it back.
/// </summary>
public class MountWindow : UIWindow
{
	protected override void OnOpen(params object[] pars)
	{
		base.OnOpen(pars);
		UIButton closeBtn = GetChildComponent<UIButton>("Mask/Board/Background/btn_close");
		if (closeBtn != null)
		{
			EventDelegate.Add(closeBtn.onClick, onBtnCloseClicked);
		}
	}

	public void showWin()
	{
		_root.SetActive(true);
	}

	void onBtnCloseClicked()
	{
		_root.SetActive(false);
	}
}
