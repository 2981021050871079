/*
 * Shows one chat bubble style at a time under this object, chosen by a numeric id. Start strips
 * the placeholder children for their flip and depth, then replays any request made before it ran.
 * Each later request hides the previous style, creates the requested one from a cached prefab on
 * first use, and resizes it. ChatCellBgInstance is the shared prefab cache, keyed by id.
 */
using UnityEngine;
using System.Xml.Serialization;

using System.Collections.Generic;

public class ChatCellBgs : LuaBehaviour
{
    /// <summary>
    /// -1 means no style is shown; before Start these three fields hold the latest pending request
    /// instead.
    /// </summary>
    private int _curshowid = -1;
    private int _curwidth = 2;
    private int _curheight = 2;
	
	private Dictionary<int, ChatCellBg> _childs;
    public bool _flip = false;
    public int _depth = 0;

    private bool _isstart = false;
    /// <summary>
    /// Set by the flip setter so that a value given before Start is not overwritten by the
    /// placeholders.
    /// </summary>
    private bool _flipset = false;
	
	private GameObject _label;
	private Vector3 _labelpos;

    private Vector3 _offset = Vector3.zero;
    // Use this for initialization
    void Start()
    {
		_childs = new Dictionary<int, ChatCellBg>();
		for(int i=0; i<transform.childCount; i++)
		{
			Transform ctran = transform.GetChild(i);
			ChatCellBg cb = ctran.GetComponent<ChatCellBg>();
			// Placeholder children only supply flip (unless already set) and depth (the last one wins)
			// and are then destroyed; styles are created later on demand.
			if (!_flipset)
			{
				_flip = cb.flip;
			}
			_depth = cb.depth;
			Destroy(ctran.gameObject);
		}
        _isstart = true;
        // Only the last request made before Start is replayed; _curshowid is cleared first,
        // otherwise SetCellBgfun would treat that id as already shown and only try to resize a
        // style that does not exist yet.
        if (_curshowid != -1)
        {
            int tmpid = _curshowid;
            _curshowid = -1;
            SetCellBgfun(tmpid, _curwidth, _curheight);
        }
    }

    private void setShow(int id, bool show)
    {
		ChatCellBg p;
		if(_childs.TryGetValue(id, out p))
		{
			if(p)
			{
	            // Hidden styles stay alive and are collapsed with a zero scale rather than
	            // deactivated.
	            if (show)
	            {
	                p.transform.localScale = Vector3.one;
	            }
	            else
	            {
	                p.transform.localScale = Vector3.zero;
	            }
			}
		}
    }

    public void setLabel(GameObject lab)
    {
        // The label is handed only to styles created after this call.
        _label = lab;
    }

    public void SetCellBg(Vector3 offset, int id = -1, int w = 2, int h = 2)
    {
        _offset = offset;
        SetCellBgfun(id, w, h);
    }

    public void SetCellBg(int id = -1, int w = 2, int h = 2)
    {
        _offset = Vector3.zero;
        SetCellBgfun(id, w, h);
    }

    private void SetCellBgfun(int id = -1, int w = 2, int h = 2)
    {
        if(!_isstart)
        {
            // Before Start a call only records its arguments; the offset has already been stored
            // by the public overloads.
            _curshowid = id;
            _curwidth = w;
            _curheight = h;
            return;
        }
        // -1 hides the current style; if nothing is shown, it returns without recording w and h.
        if (id == -1)
        {
            if (_curshowid == -1)
            {
                return;
            }
            setShow(_curshowid, false);
        }
        else
        {
            if (_curshowid == id)
            {
                ChatCellBg p;
                if(_childs.TryGetValue(_curshowid, out p))
                {
                    if (p)
                    {
                        p.SetDimensions(w, h, _offset);
                    }
                }
            }
            else
            {
                setShow(_curshowid, false);
                // The first request for an id creates its style; a missing prefab is stored as
                // null, so that id is not looked up again and later shows nothing.
                if (!_childs.ContainsKey(id))
                {
                   GameObject obj = Singleton<ChatCellBgInstance>.Instance.getCellInstance(id);
					if(obj != null)
					{
                        GameObject instance = PrefabManager.Instantiate(obj, transform);
						ChatCellBg p = instance.GetComponent<ChatCellBg>();
						_childs[id] = p;
						p.flip = _flip;
						p.depth = _depth;
                        p.setLabel(_label);
					}
					else
					{
						_childs[id] = null;
					}
                }

                ChatCellBg p1 = _childs[id];
                setShow(id, true);
                if (p1)
                {
                    p1.SetDimensions(w, h, _offset);
                }
            }
        }
        _curshowid = id;
        _curwidth = w;
        _curheight = h;
    }

    public bool flip
    {
        set
        {
            // _childs does not exist before Start, hence the early return; Start then keeps this
            // value instead of the placeholders' flip.
            _flip = value;
            _flipset = true;
            if (!_isstart)
            {
                return;
            }
            foreach (ChatCellBg p in _childs.Values)
            {
                if (p)
                {
                    p.flip = _flip;
                }
            }
        }
    }
}

internal class ChatCellBgInstance : Singleton<ChatCellBgInstance>
{
    Dictionary<int, GameObject> _cells = new Dictionary<int, GameObject>();

    public GameObject getCellInstance(int id)
    {
		if(_cells.ContainsKey(id))
		{
			return _cells[id];
		}
        // Whatever Load returns, null included, is cached, so each id is loaded at most once.
        _cells[id] = Common.ResourceManager.Load<GameObject>(PathManager.Instance.GetUIPrefabPath("ChatPreview/"+id+".prefab"));
        return _cells[id];
    }
}
