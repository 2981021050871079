/*
 * Keeps a paged list that grows as pages arrive from a server, and also lets single items be added
 * at either end or removed. _pages holds the item count of each page in order, and a trailing 0
 * marks a page that has been requested but not yet filled. SendMsg reads this through nextpage, so
 * only one request is outstanding at a time. NewPageReach places each page's items at the offset
 * given by the counts before it, so _datas stays in page order. _dataIndexs holds the same items
 * and is re-sorted with the comparer when one is given.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// 按页累加接收的媒体列表
/// </summary>
public class AdditiveMediaBag<T>
{
    /// <summary>
    /// Called with the 1-based number of the page to request.
    /// </summary>
    private Action<int> _sendmsg;
    private Comparison<T> _cmpfun;
    private List<T> _datas;
    private List<int> _pages;
    /// <summary>
    /// Same items as _datas; this is the list exposed through data and the only one that is sorted.
    /// </summary>
    private List<T> _dataIndexs;
    private bool _isrecvfinish;

    public AdditiveMediaBag(Action<int> f, Comparison<T> cmp = null)
    {
        _datas = new List<T>();
        _pages = new List<int>();
        _dataIndexs = new List<T>();
        _sendmsg = f;
        _cmpfun = cmp;
    }

    public void reset()
    {
        _datas.Clear();
        _pages.Clear();
        _dataIndexs.Clear();
        _isrecvfinish = false;
    }

    public List<T> data
    {
        get { return _dataIndexs; }
    }

    /// <summary>
    /// Returns 0 when the last entry is already a pending 0; otherwise appends a pending 0 and
    /// returns its 1-based number, e.g. [20] becomes [20,0] and 2 is returned.
    /// </summary>
    private int nextpage
    {
        get
        {
            if (_pages.Count > 0 && _pages[_pages.Count - 1] == 0)
            {
                return 0;
            }
            _pages.Add(0);
            return _pages.Count;
        }
    }

    public bool SendMsg()
    {
        int page = nextpage;
        if (page != 0)
        {
            _sendmsg(page);
            return true;
        }
        return false;
    }

    public void NewPageReach(List<T> list, int page)
    {
        if (page < 1)
        {
            return;
        }
        // Pads with 0 so that a page arriving out of order still has its slot.
        while (page > _pages.Count)
        {
            _pages.Add(0);
        }
        // An empty page marks the end; its count stays 0, so it also reads as pending and nextpage
        // will not request again.
        if (list.Count == 0)
        {
            _isrecvfinish = true;
        }
        // A page that is already filled is ignored, so a repeated reply does not insert its items
        // twice.
        if (_pages[page - 1] > 0)
        {
            return;
        }
        // Example: counts [20,0] and page 2 with 15 items give offset 20 and counts [20,15].
        int offset = 0;
        for (int i = 0; i < page - 1; i++)
        {
            offset += _pages[i];
        }
        _pages[page - 1] = list.Count;
        _datas.InsertRange(offset, list);
        _dataIndexs.InsertRange(offset, list);
        if (_cmpfun != null)
        {
            _dataIndexs.Sort(_cmpfun);
        }
    }

    public bool isrecvfinish
    {
        get { return _isrecvfinish; }
    }

    public void AddDataToEnd(T t)
    {
        if (_datas.Count == 0)
        {
            if (_pages.Count == 0)
            {
                _pages.Add(0);
            }
            _datas.Add(t);
            _dataIndexs.Add(t);
            _pages[0] = 1;
            _pages.Add(0);
        }
        else
        {
            _datas.Add(t);
            _dataIndexs.Add(t);
            // The count goes to the second-to-last page when the last entry is the pending 0
            // marker, otherwise to the last page.
            int last = (_pages.Count > 1 && _pages[_pages.Count - 1] == 0) ? _pages.Count - 2 : _pages.Count - 1;
            _pages[last] = _pages[last] + 1;
        }
        if (_cmpfun != null)
        {
            _dataIndexs.Sort(_cmpfun);
        }
    }

    public void AddDataToBegin(T t)
    {
        if (_datas.Count == 0)
        {
            if (_pages.Count == 0)
            {
                _pages.Add(0);
            }
            _datas.Add(t);
            _dataIndexs.Add(t);
            _pages[0] = 1;
            _pages.Add(0);
        }
        else
        {
            _datas.Insert(0, t);
            _dataIndexs.Insert(0, t);
            // Prepended items count toward the first page, so later offsets in NewPageReach still
            // add up.
            _pages[0] = _pages[0] + 1;
        }
        if (_cmpfun != null)
        {
            _dataIndexs.Sort(_cmpfun);
        }
    }

    /// <summary>
    /// Finds the first item in _datas for which cf(t, item) is true, removes it from both lists,
    /// takes one off its page's count and returns true. When nothing in _datas matches, only the
    /// first match in _dataIndexs is removed and false is returned.
    /// </summary>
    public bool DelDataByCondition(T t, Func<T, T, bool> cf)
    {
        int index = -1;
        for (int i = 0; i < _datas.Count; i++)
        {
            if (cf(t, _datas[i]))
            {
                index = i;
                break;
            }
        }
        if (index != -1)
        {
            _dataIndexs.Remove(_datas[index]);
            _datas.RemoveAt(index);
            // Walks the page counts, subtracting each one from the index; e.g. counts [3,2] and
            // index 4 leave 1 after page one, so page two drops and the counts become [3,1].
            for (int p = 0; p < _pages.Count; p++)
            {
                if (index < _pages[p])
                {
                    _pages[p] = _pages[p] - 1;
                    break;
                }
                index -= _pages[p];
            }
            if (_pages.Count > 1 && _pages[_pages.Count - 2] == 0)
            {
                _pages.RemoveAt(_pages.Count - 1);
            }
            return true;
        }
        for (int i = 0; i < _dataIndexs.Count; i++)
        {
            if (cf(t, _dataIndexs[i]))
            {
                _dataIndexs.RemoveAt(i);
                break;
            }
        }
        return false;
    }

    /// <summary>
    /// Replaces everything with the given items as one page, and adds a trailing 0 only when there
    /// are items; e is read twice, once for each list.
    /// </summary>
    public void SetData(IEnumerable<T> e)
    {
        reset();
        _datas.AddRange(e);
        _dataIndexs.AddRange(e);
        _pages.Add(_datas.Count);
        if (_datas.Count > 0)
        {
            _pages.Add(0);
        }
    }
}
