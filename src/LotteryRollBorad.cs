using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// One reel of the lucky draw: its cells (the children of the reel object) scroll down and wrap
/// round, slow down at a fixed rate, and stop with the cell nearest the middle, which is passed
/// back with its index. A faster reel therefore turns longer.
/// </summary>
public class LotteryRollBorad
{
    const float Deceleration = 100f;

    private GameObject _root;
    private Action<object[]> _onSelect;
    private List<Transform> _cells = new List<Transform>();
    private float _cellHeight;
    private List<int> _ids;
    private int _index = -1;
    private Coroutine _rolling;

    public void Init(GameObject root, Action<object[]> onSelect)
    {
        _root = root;
        _onSelect = onSelect;
        _cells.Clear();
        foreach (Transform t in root.transform)
        {
            _cells.Add(t);
        }
        _cellHeight = _cells.Count > 1 ? Mathf.Abs(_cells[0].localPosition.y - _cells[1].localPosition.y) : 100f;
    }

    /// <summary>
    /// The item ids the reel shows, and the cell it stopped on (-1 before any turn).
    /// </summary>
    public void ResetIdList(List<int> ids, int index)
    {
        _ids = ids;
        _index = index;
    }

    public void BeginRoll(Vector2 speed)
    {
        Release();
        _rolling = Game.Instance.StartCoroutine(Roll(speed.y));
    }

    public void Release()
    {
        if (_rolling != null)
        {
            Game.Instance.StopCoroutine(_rolling);
            _rolling = null;
        }
    }

    IEnumerator Roll(float speed)
    {
        float span = _cellHeight * _cells.Count;
        while (speed < 0)
        {
            Move(speed * Time.deltaTime, span);
            speed = Mathf.Min(speed + Deceleration * Time.deltaTime, 0);
            yield return null;
        }
        // Snap the nearest cell to the middle.
        int stop = 0;
        for (int i = 1; i < _cells.Count; i++)
        {
            if (Mathf.Abs(_cells[i].localPosition.y) < Mathf.Abs(_cells[stop].localPosition.y))
                stop = i;
        }
        if (_cells.Count > 0)
            Move(-_cells[stop].localPosition.y, span);
        _rolling = null;
        if (_onSelect != null && _cells.Count > 0)
            _onSelect(new object[] { _cells[stop].gameObject, stop });
    }

    void Move(float dy, float span)
    {
        foreach (Transform cell in _cells)
        {
            Vector3 p = cell.localPosition;
            p.y += dy;
            // A cell leaving the bottom comes back in at the top.
            if (p.y < -span / 2)
                p.y += span;
            else if (p.y > span / 2)
                p.y -= span;
            cell.localPosition = p;
        }
    }
}
