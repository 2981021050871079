using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// One pitch bar in the singing view. SetNote divides the note into slots of one short duration and
/// sizes the background to match. UpdateNote is called each frame with the music time and voice
/// level. It marks slots as hit while the voice stays within 0.8 of the note's level plus one, and
/// spawns fill sprites for them. AllNoteNum and HitNoteNum expose the slot totals. A true return
/// means the note is finished.
/// </summary>
public class SingNote : LuaBehaviour {
    public UISprite _background;
    public GameObject _fillAll;
    public GameObject _fillLeft;
    public GameObject _fillCenter;
    public GameObject _fillRight;
    private int _width;
    private float _shortDuration;
    private int _length;
    private BmsNote _note;
    private List<int> _hited = new List<int>();

    public int AllNoteNum {
        get { return _length; }
    }

    public int HitNoteNum {
        get { return _hited.Count; }
    }

    public void SetNote(BmsNote note, float shortDuration, int width) {
        _note = note;
        _shortDuration = shortDuration;
        _width = width;
        // Rounds to the nearest slot. Example: FDuration 0.6 and short 0.25 give 2.4+0.5=2.9,
        // which becomes 2.
        _length = (int)(note.FDuration / _shortDuration + 0.5f);
        _background.width = _length * _width;
    }

    public bool UpdateNote(float musicTime, float voice) {
        // Half a slot of tolerance is added on each side of the note window.
        var arg = _shortDuration / 2;
        if (musicTime < _note.Time - arg) {
            return false;
        } else if (musicTime >= _note.Time - arg && musicTime <= _note.FEnd + arg) {
            // Example: Level 2 and voice 2.5 give |3-2.5|=0.5, which counts as a hit.
            if (Mathf.Abs((_note.Level + 1) - voice) <= 0.8f) {
                if (_length == 1) {
                    // A single-slot note fills completely and reports done at the first hit.
                    _hited.Add(0);
                    _fillAll.SetActive(true);
                    _fillAll.GetComponent<UISprite>().width = _width;
                    return true;
                } else {
                    // Probes half a slot before and after the current time, so one frame can hit
                    // up to two slots. Example: short 0.25, Time 1.0, music 1.3 gives 0.175, slot
                    // 0, and 0.425, slot 1.
                    var time = musicTime - arg - _note.Time;
                    var index = time > 0 ? ((int)(time / _shortDuration)) : -1;
                    // The Contains check keeps each slot counted once and filled once.
                    if (index >= 0 && index < _length && !_hited.Contains(index)) {
                        _hited.Add(index);
                        FillLongNote(index);
                    }

                    time = musicTime + arg - _note.Time;
                    index = time > 0 ? ((int)(time / _shortDuration)) : -1;
                    if (index >= 0 && index < _length && !_hited.Contains(index)) {
                        _hited.Add(index);
                        FillLongNote(index);
                    }

                    // Multi-slot notes only report done after the time passes FEnd plus half a
                    // slot.
                    return false;
                }
            } else {
                return false;
            }
        } else {
            return true;
        }
    }

    /// <summary>
    /// The first slot gets the left cap, the last gets the right cap and the rest get center
    /// pieces. Each piece is one pixel wider than a slot and nudged left, so neighbours overlap
    /// without gaps.
    /// </summary>
    private void FillLongNote(int index) {
        GameObject go = null;
        if (index == 0) {
            go = PrefabManager.Instantiate(_fillLeft, transform);
            go.transform.localPosition = new Vector3(index * _width, 0, 0);
            go.GetComponent<UISprite>().width = _width + 1;
        } else if (index == _length - 1) {
            go = PrefabManager.Instantiate(_fillRight, transform);
            go.transform.localPosition = new Vector3(index * _width - 1, 0f, 0);
            go.GetComponent<UISprite>().width = _width + 1;
        } else {
            go = PrefabManager.Instantiate(_fillCenter, transform);
            go.transform.localPosition = new Vector3(index * _width - 0.5f, 0, 0);
            go.GetComponent<UISprite>().width = _width + 1;
        }
        go.SetActive(true);
    }
}
