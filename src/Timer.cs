/*
 * Holds a TimerFinish callback and its arguments until either a clock deadline passes or a number
 * of polls has gone by. The owner calls Update repeatedly until it returns true, and then the
 * timer is spent.
 */
using System;
using XLua;

public class Timer
{
    DateTime _finishTime;
    TimerFinish _CallBack;
    object[] _pars;
    bool _isWaitFarme;
    int _waitFarme;

    public Timer(float waitTime, TimerFinish callBack, object[] pars)
    {
        // TimeSpan counts 10,000,000 ticks per second, so 0.5 s gives 5,000,000 ticks.
        TimeSpan time = new TimeSpan((long)(1e7f * waitTime));
        _finishTime = DateTime.Now + time;
        _CallBack = callBack;
        _pars = pars;
    }

    public Timer(Int32 farmeCount, TimerFinish callBack, object[] pars)
    {
        _isWaitFarme = true;
        _waitFarme = farmeCount;
        _CallBack = callBack;
        _pars = pars;
    }

    [CSharpCallLua]
    public bool Update()
    {
        if (!_isWaitFarme ) {
            if (_finishTime < DateTime.Now) {
                try {
                    _CallBack(_pars);
                }
                catch(Exception e)
                {
                    // A callback that throws is logged and still counts as finished, so it is not
                    // retried.
                    Debugger.LogError(e);
                }
                return true;
            }
        }
        else {
            // Counts polls, not time: with farmeCount 2, polls one and two decrement and the third
            // fires.
            if (_waitFarme == 0) {
                try {
                    _CallBack(_pars);
                }
                catch (Exception e) {
                    Debugger.LogError(e);
                }
                return true;
            }
            _waitFarme -= 1;
        }
        return false;
    }
    
    [CSharpCallLua]
    public TimerFinish CallBack
    {
        get
        {
            return _CallBack;
        }
    }
}
