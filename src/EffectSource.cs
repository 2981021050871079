/*
 * Pools AudioSource children for playing sound effects. Play takes a source from the free list,
 * and a timer moves it back after the clip's length. The pool grows in batches whenever the free
 * list runs out. The loop, mute and volume properties keep one shared setting and push it onto
 * every pooled source.
 */
using UnityEngine;
using System.Collections.Generic;

public class EffectSource : LuaBehaviour
{

    /// <summary>
    /// This is both the initial pool size and the size of each later growth batch.
    /// </summary>
    private int _minsize = 20;
    private List<AudioSource> _busylist;
    private List<AudioSource> _freelist;

    private bool _loop;
    private bool _mute;
    private float _volume;

    void Awake()
    {
        _busylist = new List<AudioSource>();
        _freelist = new List<AudioSource>();
        for (int i = 0; i < _minsize; ++i)
        {
            _freelist.Add(PrefabManager.CreateEmptyGameObject("SoundEffect", transform, true).AddComponent<AudioSource>());
        }
        // Defaults are copied from a fresh source so that batches made later in addSound start
        // with matching settings. This step needs _minsize above zero.
        _loop = _freelist[0].loop;
        _mute = _freelist[0].mute;
        _volume = _freelist[0].volume;
    }

    /// <summary>
    /// 添加音源
    /// </summary>
    private void addSound()
    {
        for (int i = 0; i < _minsize; ++i)
        {
            AudioSource item = PrefabManager.CreateEmptyGameObject("SoundEffect", transform, true).AddComponent<AudioSource>();
            _freelist.Add(item);
            item.loop = _loop;
            item.mute = _mute;
            item.volume = _volume;
        }
    }
    /// <summary>
    /// 从池子粒获取一个可用的音源解压的时候保证池子里有可用的源
    /// </summary>
    private AudioSource getAudioSource()
    {
        //判断是否有空闲的 有 get break
        if (_freelist.Count > 0)
        {
            // Sources are taken from the front of the list. When the list is empty, addSound adds
            // twenty and the recursive call then finds one, so recursion goes one level deep. For
            // example, 20 busy and 0 free becomes 21 busy and 19 free.
            AudioSource item = _freelist[0];
            _freelist.RemoveAt(0);
            _busylist.Add(item);
            return item;
        }
        //不有 新建
        addSound();
        //递归 再走一次上不流程
        return getAudioSource();
    }

    /// <summary>
    /// 停止播放音效
    /// </summary>
    public void Stop(AudioClip clip) {
        // Stops the busy sources holding this clip; the timer started in Play returns them to the pool.
        foreach (var source in _busylist)
        {
            if (source.clip == clip)
            {
                source.Stop();
            }
        }
    }
    /// <summary>
    /// 播放音源 需要播放完毕
    /// </summary>
    /// <param name="clip">音频</param>
    public void Play( AudioClip clip) {
        AudioSource source = getAudioSource();
        source.clip = clip;
        source.Play();
        //记录时间
        Singleton<TimerManager>.Instance.AddTimer(clip.length + 0.1f, waiteAudioEnd, source);
    }

    /// <summary>
    /// 等待播放结束 播放结束之后清楚信息
    /// </summary>
    void waiteAudioEnd(object[] pars) {
        // Unity's overloaded null check is true once the object is destroyed, so in that case the
        // pool lists are left untouched.
        if (gameObject == null)
        {
            return;
        }
        AudioSource source = pars[0] as AudioSource;
        _freelist.Add(source);
        _busylist.Remove(source);
    }

    /// <summary>
    /// 获取最后要结束的音效的时间
    /// </summary>
    public float getLastEffectTime()
    {
        float max = 0;
        foreach (var item in _busylist)
        {
            // The remaining time is clip length minus position. For example, busy clips of 3 s at
            // 1 s and 5 s at 4.5 s give 2 and 0.5, so the result is 2. With no busy sources the
            // result is 0.
            if (item.time < item.clip.length)
            {
                float time = item.clip.length - item.time;
                if (time > max)
                {
                    max = time;
                }
            }
        }
        return max;
    }


    public bool loop
    {
        set
        {
            // Both lists are updated so the setting holds for sources playing now and for ones
            // handed out later.
            _loop = value;
            foreach (var item in _busylist)
            {
                item.loop = _loop;
            }
            foreach (var item in _freelist)
            {
                item.loop = _loop;
            }
        }
        get { return _loop; }
    }
    public bool mute
    {
        set
        {
            _mute = value;
            foreach (var item in _busylist)
            {
                item.mute = _mute;
            }
            foreach (var item in _freelist)
            {
                item.mute = _mute;
            }
        }
        get { return _mute; }
    }
    public float volume
    {
        set
        {
            _volume = value;
            foreach (var item in _busylist)
            {
                item.volume = _volume;
            }
            foreach (var item in _freelist)
            {
                item.volume = _volume;
            }
        }
        get { return _volume; }
    }

}
