/*
 * Starts a worker thread in the constructor that runs queued callbacks in FIFO order. It also
 * keeps a second queue, and each MainRunning call takes one callback from it. RunOnThread appends
 * under _threadmutex and signals _event to wake the worker. RunOnMain only appends, because the
 * main side polls. Exceptions from callbacks are caught and their stack trace is passed to
 * Debugger.LogError, so both loops keep going. exit sets the abort flag and signals the event so a
 * sleeping worker wakes and leaves its loop.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Threading;

public class OneThread
{
    private Thread _thread;
    public List<MethodCallback1> _mainlist;
    private Mutex _mainmutex;
    public List<MethodCallback1> _threadlist;
    private Mutex _threadmutex;
    private AutoResetEvent _event;
    private bool _abort;
    public OneThread()
    {
        _mainlist = new List<MethodCallback1>();
        _mainmutex = new Mutex();
        _threadlist = new List<MethodCallback1>();
        _threadmutex = new Mutex();
        _event = new AutoResetEvent(false);
        ThreadStart c = new ThreadStart(running);
        _thread = new Thread(c);
        _thread.Start();
    }
    public void running()
    {
        // The flag is checked only between callbacks, so any items still queued after exit are
        // never run.
        while (_abort == false)
        {
            MethodCallback1 f = null;
            // The callback is removed under the mutex but invoked after release, so producers can
            // enqueue while it runs.
            _threadmutex.WaitOne();
            if (_threadlist.Count > 0)
            {
                f = _threadlist[0];
                _threadlist.RemoveAt(0);
            }
            _threadmutex.ReleaseMutex();
            if (f != null)
            {
                try
                {
                    f.Invoke();
                }
                catch (System.Exception e)
                {
                    Debugger.LogError(e.StackTrace);
                }
            }
            else
            {
                // A Set made while the worker was busy stays signalled, so this wait returns at
                // once and the queue is checked again.
                _event.WaitOne();
            }
        }
    }
    public void MainRunning()
    {
        MethodCallback1 f = null;
        // Zero timeout tries the lock without blocking; if a producer holds it, nothing runs until
        // the next call.
        if (_mainmutex.WaitOne(0))
        {
            if (_mainlist.Count > 0)
            {
                // Only one callback is taken per call, so three queued items need three
                // MainRunning calls.
                f = _mainlist[0];
                _mainlist.RemoveAt(0);
            }
            _mainmutex.ReleaseMutex();
        }
        if (f != null)
        {
            try
            {
                f.Invoke();
            }
            catch (System.Exception e)
            {
                Debugger.LogError(e.StackTrace);
            }
        }
    }
    public void exit()
    {
        _abort = true;
        _event.Set();
    }
    public void RunOnThread(MethodCallback1 f)
    {
        _threadmutex.WaitOne();
        _threadlist.Add(f);
        _threadmutex.ReleaseMutex();
        _event.Set();
    }
    public void RunOnMain(MethodCallback1 f)
    {
        _mainmutex.WaitOne();
        _mainlist.Add(f);
        _mainmutex.ReleaseMutex();
    }
}
