using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Plays present and banner effects over the screen one after another: each EffThing shows its
/// effect and message for its time, then the next in the queue follows.
/// </summary>
public class EffectWindow : UIWindow
{
    public class EffThing
    {
        public int effectId;
        public int count;
        public float time;
        public string msg;

        public EffThing(int effectId, int count, float time, string msg)
        {
            this.effectId = effectId;
            this.count = count;
            this.time = time;
            this.msg = msg;
        }
    }

    private Queue<EffThing> _effects = new Queue<EffThing>();
    private GameObject _current;
    private float _leftTime;
    private UILabel _msgLabel;

    protected override void OnInit()
    {
        base.OnInit();
        _msgLabel = GetChildComponent<UILabel>("Label");
        StartUpdate();
    }

    public void addEffect(EffThing thing)
    {
        _effects.Enqueue(thing);
        if (_current == null)
        {
            PlayNext();
        }
    }

    protected override bool OnUpdate(float time)
    {
        if (_current != null)
        {
            _leftTime -= time;
            if (_leftTime <= 0)
            {
                GameObject.Destroy(_current);
                _current = null;
                PlayNext();
            }
        }
        // The effects play over the other windows and never keep them from updating.
        base.OnUpdate(time);
        return false;
    }

    protected override void OnClose()
    {
        base.OnClose();
        _effects.Clear();
        if (_current != null)
        {
            GameObject.Destroy(_current);
            _current = null;
        }
    }

    private void PlayNext()
    {
        if (_msgLabel != null)
        {
            _msgLabel.text = string.Empty;
        }
        while (_effects.Count > 0 && _current == null)
        {
            EffThing thing = _effects.Dequeue();
            _current = Helper.LoadEffect(thing.effectId, _root.transform);
            _leftTime = thing.time;
            if (_current != null && _msgLabel != null)
            {
                _msgLabel.text = thing.msg;
            }
        }
    }
}
