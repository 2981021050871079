using System;
using Common;
using UnityEngine;

public class SceneManager
{
	private string mCurrent;

	private string mPrevious;

	/// <summary>
	/// mCurrentScene and mPreviousScene stay Scene.Max until SetCurrentScene is called; they are
	/// tracked apart from the string names, which only ChangeScene updates.
	/// </summary>
	private Scene mCurrentScene = Scene.Max;

	private Scene mPreviousScene = Scene.Max;

	private SceneController mCurrentController;

	private float mDayInrvalMin;

	private float mLastDayMin;

	private bool mSceneNormal;

	/// <summary>
	/// Holds the callback given to ChangeScene until ChangeSceneFinish runs it once and clears it.
	/// </summary>
	private MulticastDelegate mLoadCallback;

	private SceneLoader mAsync;

	private float mStartLoadTime;

	/// <summary>
	/// True from ChangeScene until ChangeSceneFinish.
	/// </summary>
	public bool startLoad;

	private static SceneManager mInstance;

	private SceneManager()
	{
	}

	public static SceneManager Instance
	{
		get
		{
			if (SceneManager.mInstance == null)
			{
				SceneManager.mInstance = new SceneManager();
			}
			return SceneManager.mInstance;
		}
	}

	/// <summary>
	/// Cancels any close timer left from an earlier load so it cannot hide this load's screen,
	/// records the start time for the log in waiteCloseLoading, disables the main camera and shows
	/// the loading screen with loadingbg.
	/// </summary>
	public void ChangeScene(string sceneName, MethodCallback1 callBack = null, int loadingbg = 1)
	{
		this.startLoad = true;
		Singleton<TimerManager>.Instance.DelTimer(new TimerFinish(this.waiteCloseLoading));
		Debugger.Log("Start load scene : " + sceneName, new object[0]);
		this.mStartLoadTime = Time.realtimeSinceStartup;
		this.mPrevious = this.mCurrent;
		// A request for "Community" loads "Community2" and clears mSceneNormal; other names are
		// kept as given.
		if (sceneName == "Community")
		{
			this.mSceneNormal = false;
			this.mCurrent = "Community2";
		}
		else
		{
			this.mCurrent = sceneName;
		}
		CameraControl.Instance.MainCamera.enabled = false;
		Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Loading, MsgAction.MA_Show, new object[]
		{
			loadingbg
		});
		this.mLoadCallback = callBack;
		// The level load runs one frame later through WaiteFrameEnd, not within this call.
		Singleton<TimerManager>.Instance.AddFarmeTimer(1, new TimerFinish(this.WaiteFrameEnd), new object[0]);
	}

	private void WaiteFrameEnd(object[] pars)
	{
		this.ChangeScene();
	}

	public void SetCurrentController(SceneController controller)
	{
		this.mCurrentController = controller;
	}

	private void ChangeScene()
	{
		// Loads "LoadTemp", not the target; mCurrent still holds the requested name.
		ResourceManager.LoadLevel("LoadTemp");
	}

	public void ChangeSceneFinish()
	{
		this.startLoad = false;
		CameraControl.Instance.UpdateSceneData(this.mCurrent);
		CameraControl.Instance.MainCamera.enabled = true;
		this.mAsync = null;
		if (this.mCurrent == "Community" || this.mCurrent == "Community2")
		{
			Overlook.EnterWorld();
		}
		else if (this.mCurrent == "wutai_010")
		{
			Overlook.EnterWeddingRoom1();
		}
		else if (this.mCurrent == "wutai_011")
		{
			Overlook.EnterWeddingRoom2();
		}
		else
		{
			Overlook.EnterEmpty();
		}
		// The loading screen is hidden one frame after the scene is set up.
		Singleton<TimerManager>.Instance.AddFarmeTimer(1, new TimerFinish(this.waiteCloseLoading), new object[0]);
		if (this.mLoadCallback != null)
		{
			// The callback is cleared before it runs, so if it calls ChangeScene again, the new
			// callback is kept rather than wiped.
			MulticastDelegate dyValue = this.mLoadCallback;
			this.mLoadCallback = null;
			dyValue.DynamicInvoke(new object[0]);
		}
		if (this.mCurrent == "Community" || this.mCurrent == "Community2")
		{
			Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_WorkLead, MsgAction.MA_WorkLead, new object[]
			{
				WorkLead.Step.Enter_World
			});
		}
	}

	/// <summary>
	/// Removes the pending close timer so the screen is hidden now and not again a frame later.
	/// </summary>
	public void waiteCloseLoadingNow()
	{
		Singleton<TimerManager>.Instance.DelTimer(new TimerFinish(this.waiteCloseLoading));
		this.waiteCloseLoading(null);
	}

	private void waiteCloseLoading(object[] pars)
	{
		// Real seconds since ChangeScene; starting at 10.0 and closing at 12.5 gives 2.5.
		float useTime = Time.realtimeSinceStartup - this.mStartLoadTime;
		Debugger.Log(string.Concat(new object[]
		{
			"Load scene : ",
			this.mCurrent,
			" finish, use time : ",
			useTime
		}), new object[0]);
		Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Loading, MsgAction.MA_Hide, new object[0]);
	}

	public void SetCurrentScene(Scene scene)
	{
		// PreviousScene lags one call behind CurrentScene.
		this.mPreviousScene = this.mCurrentScene;
		this.mCurrentScene = scene;
	}

	public string Current
	{
		get
		{
			return this.mCurrent;
		}
	}

	public Scene CurrentScene
	{
		get
		{
			return this.mCurrentScene;
		}
	}

	public Scene PreviousScene
	{
		get
		{
			return this.mPreviousScene;
		}
	}

	public SceneController CurrentController
	{
		get
		{
			return this.mCurrentController;
		}
	}

	public SceneLoader Loader
	{
		// ChangeSceneFinish resets this to null.
		set
		{
			this.mAsync = value;
		}
		get
		{
			return this.mAsync;
		}
	}
}
