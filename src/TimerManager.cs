/*
 * Polls every pending timer on each Update and drops the ones that fire. DelTimer only queues a
 * callback, and the next Update pass applies that queue and then empties it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using XLua;

public class TimerManager : Singleton<TimerManager>
{
    List<Timer> _timers;
    List<TimerFinish> _removed;

    public TimerManager()
    {
        _timers = new List<Timer>();
        _removed = new List<TimerFinish>();
    }

    private static object threadLoack = new object();
    [CSharpCallLua]
    public void Update(float deltaTime)
    {
        // The index advances only when the entry stays, because RemoveAt shifts the next entry
        // into slot i.
        for (int i = 0; i < _timers.Count;) {
            if (_timers[i] == null) {
                _timers.RemoveAt(i);
                continue;
            }
            // Cancelled timers are dropped without firing. Contains compares delegates by
            // equality, so every timer with an equal callback goes.
            if (_removed.Contains(_timers[i].CallBack) || _timers[i].Update()) {
                _timers.RemoveAt(i);
            }
            else {
                i++;
            }
        }
        lock (threadLoack) {
            _removed.Clear();
        }
    }
    [CSharpCallLua]
    public void AddTimer(float waitTime, TimerFinish callBack, params object[] pars)
    {
        _timers.Add(new Timer(waitTime, callBack, pars));
    }
    [CSharpCallLua]
    public void AddFarmeTimer(int farmeCount, TimerFinish callBack, params object[] pars)
    {
        _timers.Add(new Timer(farmeCount, callBack, pars));
    }
    [CSharpCallLua]
    public void DelTimer(TimerFinish callBack)
    {
        lock (threadLoack) {
            _removed.Add(callBack);
        }
    }
}
