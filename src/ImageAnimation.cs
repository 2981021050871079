/*
 * Plays a looping frame animation on a UITexture together with its UITextureAlpha. The static
 * rebuild attaches the component if needed, loads color and alpha frames by formatting two path
 * patterns with indices 0 to 99 up to the first missing color frame, and starts playing, while
 * Stop rewinds to frame 0 and pauses. Frames are reloaded only when the name pattern changes.
 * Update adds RealTime.deltaTime and steps one frame each time the delay passes.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using XLua;

public class ImageAnimation : LuaBehaviour
{
    UITexture _txt;
    UITextureAlpha _ta;
    /// <summary>
    /// Seconds between frames.
    /// </summary>
    float _delaytime = 0.2f;
    string _namefix = null;
    List<Texture> _txtlist = new List<Texture>();
    List<Texture> _alphalist = new List<Texture>();

    /// <summary>
    /// Set on application pause so the next Update adds no time, and the pause is not counted as
    /// one large step.
    /// </summary>
    bool _ignoreNextDelay = false;
    float _totaltime = 0;
    float _pretime = 0;

    bool _play = false;

    int _txtslot = 0;

    public static void rebuild(UITexture txt, string namefix, string alphafix, float delaytime = 0.2f)
    {
        // Uses Unity's destroyed-object check.
        if (!txt) { return; }
        ImageAnimation anim = txt.gameObject.GetComponent<ImageAnimation>();
        if (anim == null)
        {
            anim = txt.gameObject.AddComponent<ImageAnimation>();
        }
        anim.rebuild(namefix, alphafix, delaytime);
        anim.play();
    }

    public static void Stop(UITexture txt)
    {
        if (!txt) { return; }
        ImageAnimation anim = txt.gameObject.GetComponent<ImageAnimation>();
        if (anim != null)
        {
            anim.reset();
            anim.pause();
            anim.setTexture(0);
        }
    }

    void Awake()
    {
        _txt = GetComponent<UITexture>();
        _ta = GetComponent<UITextureAlpha>();
    }

    protected virtual void OnApplicationPause(bool pause)
    {
        _ignoreNextDelay = true;
    }

    void rebuild(string namefix, string alphafix, float delaytime)
    {
        // An empty pattern clears the frames, and Update then stops playback.
        if (String.IsNullOrEmpty(namefix))
        {
            _txtlist.Clear();
            _namefix = null;
            _delaytime = delaytime;
        }
        else if (namefix != _namefix)
        {
            _delaytime = delaytime;
            _namefix = namefix;
            _txtlist.Clear();
            _alphalist.Clear();

            // Null alpha frames are still added, so one slot always indexes both lists.
            for (int i = 0; i < 100; i++)
            {
                Texture text = ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath(String.Format(_namefix, i)));
                Texture alphatext = ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath(String.Format(alphafix, i)));
                if (text == null)
                {
                    break;
                }
                else
                {
                    _txtlist.Add(text);
                    _alphalist.Add(alphatext);
                }
            }
        }
        else
        {
            _delaytime = delaytime;
        }
        // Every rebuild restarts from frame 0, including when only the delay changed.
        reset();
        setTexture(0);
    }

    void Update()
    {

        if (_play && _txtlist.Count > 0)
        {

            _totaltime += _ignoreNextDelay ? 0 : RealTime.deltaTime;
            _ignoreNextDelay = false;

            // With delay 0.1 and 4 frames, slots advance at 0.1, 0.2 and 0.3 seconds and wrap to 0
            // at 0.4; a slow Update still advances only one frame, because _pretime jumps to the
            // current total.
            if (_totaltime >= _pretime + _delaytime)
            {
                _pretime = _totaltime;
                _txtslot++;
                _txtslot %= _txtlist.Count;
                setTexture(_txtslot);
            }
        }

        if (_play && _txtlist.Count == 0)
        {
            _play = false;
        }

    }

    void reset()
    {
        _totaltime = 0;
        _pretime = 0;
        _txtslot = 0;
    }

    void play()
    {
        _play = true;
    }

    void pause()
    {
        _play = false;
    }

    void setTexture(int slot)
    {

        if (!_txt)
        {
            _txt = GetComponent<UITexture>();
        }
        if (!_ta)
        {
            _ta = GetComponent<UITextureAlpha>();
        }

        // Out-of-range slots and missing components are ignored, so Stop on an empty list leaves
        // the texture as it is.
        if (_txt && _ta && slot >= 0 && slot < _txtlist.Count)
        {
            _txtslot = slot;
            _txt.mainTexture = _txtlist[slot];
            _ta.SetAlphaTexture(_alphalist[slot]);
        }
    }
}
