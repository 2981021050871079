/*
 * Caches Unity wait objects so coroutines can reuse one WaitForSeconds per duration instead of
 * making a new one per yield. AddDuring maps a name to seconds. The string indexer resolves that
 * name and forwards it to the float indexer, which creates and stores a WaitForSeconds the first
 * time a duration is asked for. A single WaitForEndOfFrame is shared. A 1 second wait is created
 * up front, and Tip lazily creates a 3 second one.
 */
using UnityEngine;
using System.Collections.Generic;

public class CoroutineTimeManager
{
    /// <summary>
    /// 协程等待时间查找表
    /// </summary>
    private Dictionary<string, float> _During;
    /// <summary>
    /// 协程时间消耗
    /// </summary>
    private Dictionary<float, WaitForSeconds> _Seconds;
    /// <summary>
    /// 协程每帧指令结束
    /// </summary>
    private WaitForEndOfFrame _EndOfFrame;

    private static CoroutineTimeManager _Instance;

    public static CoroutineTimeManager Instance 
    {
        get 
        {
            if (_Instance == null)
            {
                _Instance = new CoroutineTimeManager();
            }
            return _Instance;
        }
    }

    private CoroutineTimeManager()
    {
        _During = new Dictionary<string, float>();
        _Seconds = new Dictionary<float, WaitForSeconds>();
        _EndOfFrame = new WaitForEndOfFrame();

        _Seconds.Add(1.0f, new WaitForSeconds(1.0f));
    }

    /// <summary>
    /// 添加等待时间
    /// </summary>
    /// <param name="name"></param>
    /// <param name="time"></param>
    public void AddDuring(string name, float time)
    {
        // Dictionary.Add throws on a duplicate name, while a duration already cached under another
        // name reuses its existing wait object.
        _During.Add(name, time);
        if (!_Seconds.ContainsKey(time))
        {
            _Seconds.Add(time, new WaitForSeconds(time));   
        }
    }

    /// <summary>
    /// 获取当做等待时间
    /// </summary>
    /// <param name="name">命名</param>
    /// <returns></returns>
    public float GetDuring(string name)
    {
        // Unlike the string indexer, an unregistered name throws KeyNotFoundException here.
        return _During[name];
    }

    /// <summary>
    /// 获取协程等待时间
    /// </summary>
    /// <param name="name">命名</param>
    /// <returns></returns>
    public WaitForSeconds this[string name]
    {
        get
        {
            // Unregistered names yield null, which a coroutine treats as waiting one frame.
            return _During.ContainsKey(name) ? this[_During[name]] : null;
        }
    }

    /// <summary>
    /// 获取协程等待时间
    /// </summary>
    /// <param name="time">协程等待时间</param>
    /// <returns></returns>
    public WaitForSeconds this[float time]
    {
        get
        {
            // Keys are exact float values, so each distinct duration gets its own cached object.
            if (!_Seconds.ContainsKey(time))
            {
                _Seconds[time] = new WaitForSeconds(time);
            }
            return _Seconds[time];
        }
    }

    public WaitForSeconds Tip
    {
        get
        {
            return this[3.0f];
        }
    }

    public WaitForEndOfFrame EndOfFrame
    {
        get
        {
            return _EndOfFrame;
        }
    }
}
