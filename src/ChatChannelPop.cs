/*
 * A drop-down selector that opens and closes by animating the height of _board. A click while it
 * is closed and idle opens it. Opening rebuilds one label per entry in _items, cloned from
 * _curselect, and grows the board to MaxHeight. A click while it is open hit-tests the pointer
 * against those labels; a hit selects that text, fires onChange and closes the list. _isopen and
 * _animfinish are shared between OnClick, setState and the StartAnim coroutine, and they decide
 * whether a click opens, picks or is ignored.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

public class ChatChannelPop : LuaBehaviour
{
    public UIWidget _board;
    public UILabel _curselect;
    public UIWidget _spline;
    public UIWidget _uptag;
    public UIWidget _downtag;

    public Color _norcolor;
    public Color _selectcolor;

    public int _startspace = 60;
    public int _endspace = 20;
    public int _linespace = 4;

    public List<string> _items = new List<string>();

    public string _selectitem;
    int _minheight;

    List<UILabel> _itemLabels = new List<UILabel>();

    public List<EventDelegate> onChange = new List<EventDelegate>();

    bool _isopen;

    public float _animspeed = 400.0f;

    float _animstarttime;
    bool _animfinish = true;

    void Awake()
    {
        // The closed height is whatever the board measures at Awake, and MinHeight returns it so
        // collapsing goes back to it.
        _minheight = _board.height;
    }

    void Start()
    {
        _spline.gameObject.SetActive(false);
        _uptag.gameObject.SetActive(true);
        _downtag.gameObject.SetActive(false);
    }

    /// <summary>
    /// Fires onChange on every call, even if the item is the one already selected.
    /// </summary>
    void setSelect(string item)
    {
        _selectitem = item;
        _curselect.text = _selectitem;
        setLight();
        if (EventDelegate.IsValid(onChange))
        {
            EventDelegate.Execute(onChange);
        }
    }

    public string value
    {
        get { return _selectitem; }
        set
        {
            // Setting the property from outside also fires onChange.
            setSelect(value);
        }
    }

    public List<string> items { get { return _items; } }

    void OnClick()
    {
        // While the list is closed and no animation is running, any click opens it and does no
        // hit-testing.
        if (_animfinish && !_isopen)
        {
            OnSelect(true);
            return;
        }
        
        if (enabled && NGUITools.GetActive(gameObject))
        {
            if (_itemLabels.Count>0)
            {
                UICamera currentCamera = gameObject.GetComponentInParent<UICamera>();
                if (currentCamera)
                {
                    Vector2 pos = UICamera.GetMouse(0).pos;
                    // On Android and iPhone the first touch is used in place of the mouse
                    // position.
                    if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
                    {
                        pos = UICamera.GetTouch(0).pos;
                    }

                    foreach(UILabel label in _itemLabels)
                    {
                        Vector3 localpos = label.transform.InverseTransformPoint(currentCamera.cachedCamera.ScreenToWorldPoint(new Vector3(pos.x, pos.y, 0)));
                        // Each label's hit box is centred on the label's origin, is as wide as the
                        // board and is one row tall (label height plus _linespace).
                        Bounds bd = new Bounds(Vector3.zero, new Vector3(_board.width, label.height + _linespace));
                        
                        if (bd.Contains(localpos))
                        {
                            setSelect(label.text);

                            OnSelect(false);

                            return;
                        }
                    }
                    // A click that hits no label closes the list only when no animation is
                    // running.
                    if (_animfinish)
                    {
                        OnSelect(false);
                    }
                }
            }
        }
    }

    void OnSelect(bool isSelected)
    {
        setState(isSelected);
    }

    void setState(bool open)
    {
        if (_isopen == open)
        {
            return;
        }

        _isopen = open;

        // The coroutine was started by name, so it can be stopped by name. Stopping it first keeps
        // only one height animation running at a time.
        StopCoroutine("StartAnim");
        StartCoroutine("StartAnim");
    }
    int MinHeight()
    {
        return _minheight;
    }

    int MaxHeight()
    {
        if (_items.Count > 0)
        {
            // With the defaults (60, 20, 4), a label height of 20 and 3 items, this gives 24*3 +
            // 80 = 152.
            return(_linespace + _curselect.height)*_items.Count + _startspace + _endspace;
        }
        else
        {
            return _startspace + _endspace;
        }
        
    }

    void setLight()
    {
        foreach (UILabel label in _itemLabels)
        {
            // Items are matched by text, so duplicate entries are all highlighted together.
            label.color = label.text==_selectitem?_selectcolor:_norcolor;
        }
    }

    void RebuildItem()
    {
        foreach (UILabel label in _itemLabels)
        {
            Destroy(label.gameObject);
        }
        _itemLabels.Clear();

        foreach (string item in _items)
        {
            UILabel label = PrefabManager.Instantiate(_curselect.gameObject,_curselect.transform.parent).GetComponent<UILabel>();
            _itemLabels.Add(label);

            label.text = item;
        }

        for(int i=0; i<_itemLabels.Count; i++)
        {
            UILabel label = _itemLabels[i];
            // The first item is placed highest. For example, with 3 items and label height 20, i=0
            // sits at 60 + 24*3 - 10 = 122 and i=2 sits at 74.
            label.transform.localPosition = new Vector3(0.0f,
                _startspace + (_linespace + _curselect.height) * (_itemLabels.Count - i) - _curselect.height/2,
                0.0f);
        }

        setLight();

        foreach (UILabel label in _itemLabels)
        {
            // The labels start hidden, and StartAnim reveals each one as the board grows past its
            // row.
            label.gameObject.SetActive(false);
        }
    }

    IEnumerator StartAnim()
    {
        // Labels are rebuilt only when opening from rest. If the list is reopened during a
        // collapse, the existing labels are kept.
        if (_animfinish && _isopen)
        {
            RebuildItem();
        }

        _animfinish = false;

        int minheight = MinHeight();
        int maxheight = MaxHeight();

        int targetheight = minheight;
        if (_isopen)
        {
            targetheight = maxheight;
        }

        int height = _board.height;

        _animstarttime = Time.realtimeSinceStartup;

        float time = 0f;

        while (!_animfinish)
        {
            yield return new WaitForEndOfFrame();

            time += Time.deltaTime;
            // The offset is measured from the height the animation started at, so it grows
            // linearly with elapsed time at _animspeed units per second.
            float offy =  time * _animspeed;
            if (height > targetheight)
            {
                offy *= -1;
            }

            int newHeight = (int)(height + offy);

            // The step has overshot if going from the start height to newHeight and then to the
            // target is longer than going straight there. In that case it snaps to the target and
            // stops. For example, from 40 towards 152 at 400 units per second, after 0.3 s the
            // height would be 160; the two legs total 128, which is more than 112, so it snaps.
            if (Mathf.Abs(newHeight - height) + Mathf.Abs(newHeight - targetheight) > Mathf.Abs(height - targetheight))
            {
                newHeight = targetheight;
                _animfinish = true;
            }

            _board.height = newHeight;

            _spline.gameObject.SetActive(_board.height > minheight);
            _uptag.gameObject.SetActive(_board.height <= minheight);
            _downtag.gameObject.SetActive(_board.height >= _startspace + _endspace);

            for(int i=0; i<_itemLabels.Count; i++)
            {
                UILabel label = _itemLabels[i];
                // Label i appears once the board reaches 80 + 24*(count - i) with the earlier
                // example values. The bottom label therefore appears first, and the top label
                // appears exactly at MaxHeight.
                label.gameObject.SetActive(_board.height >= (_startspace + _endspace + (_linespace + _curselect.height) * (_itemLabels.Count - i)));
            }
        }
    }
}
