/*
 * Login choice window with two buttons. OnOpen takes a login callback from pars[0] and an
 * Action<bool> from pars[1], calling the action with false on open and true on close. A click
 * saves the choice under yybLoginType1 and reopens ReloginWindow with the callback and "qq" or
 * "wx". It then hides both buttons and starts a timer that shows them again after waittime.
 * LoginFail shows the buttons at once, and OnClose drops the timer.
 */
using System;
using UnityEngine;

public class yybLoginWindow : UIWindow
{
	private UIButton qqlogin = null;

	private UIButton wxlogin = null;

	private MethodCallback3 logincallback = null;

	private Action<bool> effectop = null;

	private float waittime = 10f;

	protected override void OnInit()
	{
		base.OnInit();
	}

	protected override void OnDestroy()
	{
		base.OnDestroy();
	}

	protected override void OnOpen(params object[] pars)
	{
		base.OnOpen(pars);
		this.logincallback = (pars[0] as MethodCallback3);
		this.effectop = (pars[1] as Action<bool>);
		this.qqlogin = base.GetChildComponent<UIButton>("mask/br/qqlogin");
		this.wxlogin = base.GetChildComponent<UIButton>("mask/br/wxlogin");
		UIEventListener.Get(this.qqlogin.gameObject).onClick = new UIEventListener.VoidDelegate(this.onQQClick);
		UIEventListener.Get(this.wxlogin.gameObject).onClick = new UIEventListener.VoidDelegate(this.onWXClick);
		this.effectop(false);
	}

	protected override void OnClose()
	{
		Singleton<TimerManager>.Instance.DelTimer(new TimerFinish(this.WaitShow));
		base.OnClose();
		this.effectop(true);
	}

	private void onQQClick(GameObject a)
	{
		PlayerPrefs.SetString("yybLoginType1", "qq");
		// An open ReloginWindow is closed first so that it opens again with these arguments.
		if (UIManager.GetWindow("ReloginWindow") != null)
		{
			UIManager.CloseWindow("ReloginWindow", true);
		}
		UIManager.OpenWindow("ReloginWindow", new object[]
		{
			1,
			0,
			string.Empty,
			"123",
			this.logincallback,
			"qq"
		});
		this.show(false);
		this.AddWait();
	}

	private void onWXClick(GameObject a)
	{
		PlayerPrefs.SetString("yybLoginType1", "wx");
		if (UIManager.GetWindow("ReloginWindow") != null)
		{
			UIManager.CloseWindow("ReloginWindow", true);
		}
		UIManager.OpenWindow("ReloginWindow", new object[]
		{
			1,
			0,
			string.Empty,
			"123",
			this.logincallback,
			"wx"
		});
		this.show(false);
		this.AddWait();
	}

	private void show(bool s)
	{
		this.qqlogin.gameObject.SetActive(s);
		this.wxlogin.gameObject.SetActive(s);
	}

	private void AddWait()
	{
		// Clears any earlier WaitShow timer before adding one, so repeated clicks restart the wait
		// instead of adding another timer.
		Singleton<TimerManager>.Instance.DelTimer(new TimerFinish(this.WaitShow));
		Singleton<TimerManager>.Instance.AddTimer(this.waittime, new TimerFinish(this.WaitShow));
	}

	private void WaitShow(params object[] a)
	{
		this.show(true);
	}

	public void LoginFail()
	{
		Singleton<TimerManager>.Instance.DelTimer(new TimerFinish(this.WaitShow));
		this.show(true);
	}
}
