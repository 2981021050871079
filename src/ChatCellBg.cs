/*
 * Sizes a nine-sliced chat bubble background. Start works out the smallest size that the sprite's
 * borders and anchor insets allow. SetDimensions clamps each requested size to that minimum,
 * resizes the real-rect widget, refreshes both widgets' anchors and moves an attached label onto
 * the bubble. Depth goes to the sprite and flip becomes a Y-axis rotation, both at Start through
 * reset and whenever their properties change.
 */
using UnityEngine;
using System;
using System.Xml.Serialization;

using System.Linq;

public class ChatCellBg : LuaBehaviour
{
    public UISprite _bg;
    public UIWidget _realrect;
    public bool _flip = false;
    public int _depth = 0;

    private Vector2 _minsize;
    private GameObject _label;
    private Vector3 _labelpos;

    private bool _isinit = false;
    // Use this for initialization
    void Start()
    {
        UISpriteData p = _bg.GetAtlasSprite();
        Vector2 minsize = new Vector2(p.borderLeft + p.borderRight, p.borderBottom + p.borderTop);
        // The minimum is the border total plus the anchor insets; e.g. borders 10+10 with a left
        // anchor of 5 and a right anchor of -5 give a minimum width of 30.
        _minsize = new Vector2(minsize.x + _bg.leftAnchor.absolute - _bg.rightAnchor.absolute, minsize.y + _bg.bottomAnchor.absolute - _bg.topAnchor.absolute);
        reset();
        _isinit = true;
    }

    public void SetDimensions(int w, int h, Vector3 offset)
    {
        // Before Start runs, _minsize is still zero, so nothing is clamped; the float minimum is
        // truncated to int.
        w = Math.Max(w, (int)_minsize.x);
        h = Math.Max(h, (int)_minsize.y);

        _realrect.SetDimensions(w, h);
        _bg.UpdateAnchors();
        _realrect.UpdateAnchors();
		if(_label)
		{
			// The label is first snapped to the rect's world position, then shifted by offset in
			// its own local space.
			_label.transform.position = _realrect.transform.position;
			_label.transform.localPosition = _label.transform.localPosition + offset;
		}
			
    }

    public void reset()
    {
        if (_bg)
        {
            _bg.depth = _depth;
        }
        if (_flip)
        {
            transform.localRotation = Quaternion.Euler(0, 180, 0);
        }
        else
        {
            transform.localRotation = Quaternion.Euler(0, 0, 0);
        }
    }

    public int depth
    {
        get
        {
            return _depth;
        }
        set
        {
            _depth = value;
            if (_bg)
            {
                _bg.depth = _depth;
            }
        }
    }

    public bool flip
    {
        get
        {
            return _flip;
        }
        set
        {
            // Returns early on an unchanged value, so setting the current value never rewrites the
            // rotation; the initial rotation is applied by reset in Start.
            if (_flip == value)
            {
                return;
            }
            _flip = value;
            if (_flip)
            {
                transform.localRotation = Quaternion.Euler(0, 180, 0);
            }
            else
            {
                transform.localRotation = Quaternion.Euler(0, 0, 0);
            }
        }
    }

    public void setLabel(GameObject lab)
    {
        _label = lab;
    }
}
