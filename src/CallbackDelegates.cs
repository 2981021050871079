// The callers outside namespace Common name its VoidCallBack plainly.
global using VoidCallBack = Common.VoidCallBack;
using UnityEngine;

/// <summary>
/// Callback types the windows and managers pass to each other.
/// </summary>
public delegate void MethodCallback1();

public delegate void MethodCallback2(object obj);

public delegate void MethodCallback3(params object[] pars);

public delegate void OnBoolChange(bool value);

public delegate void OnIntChange(int value);

/// <summary>
/// Runs when a role reaches the end of its move.
/// </summary>
public delegate void ActionCallBack();

/// <summary>
/// TimerManager's callback, given the arguments the timer was added with.
/// </summary>
public delegate void TimerFinish(params object[] pars);

/// <summary>
/// A handler of ClientMsgDispatcher, given the arguments of Dispatch.
/// </summary>
public delegate void ClinetMessage(params object[] pars);

public delegate void AudioClipLoadCallback(AudioClip clip);
