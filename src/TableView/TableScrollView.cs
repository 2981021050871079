/*
 * Shows a long list of rows in a scroll view while creating UI cells only for the rows near the
 * clipped window. Cells come from a free stack or are cloned from the template, and each sits at
 * the summed height of the rows above it. setData resets all rows, sizes the board to the total
 * height, shows the first screenful and resets the scroll position. While a drag is in progress,
 * Update is attached to the chat window updater and runs CheckAllChatState every frame. That call
 * recomputes the visible range, returns off-screen cells to the stack and refreshes the progress
 * bar.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace TableView
{
    public class TableScrollView<T> where T : ElementBase, new()
    {
        private UIScrollView scrollview;
        private UIPanel panel;
        private UIWidget board;
        private UIWidget element;

        private UIProgressBar progressBar;

        /// <summary>
        /// Per-frame updater; Update is attached to it only between drag start and drag stop.
        /// </summary>
        private ChatInfo.ChatWindowUpdate chatWindowUpdate;

        /// <summary>
        /// True from drag start until movement stops; stops OnDragStarted from attaching Update a
        /// second time.
        /// </summary>
        private bool scrollviewismove = false;

        /// <summary>
        /// element高度
        /// </summary>
        private int cellheight;
        /// <summary>
        /// 个数
        /// </summary>
        private int totalcellnum = 0;

        /// <summary>
        /// The clip region's y centre at construction; subtracting it from the current centre gives
        /// how far the content has scrolled.
        /// </summary>
        private float panelheightfix;

        private object[] extParam;

        /// <summary>
        /// Scroll bar size read from the bar, used as the lower bound for the computed bar size; it
        /// stays 0 for progress bars that are not scroll bars.
        /// </summary>
        private float deafultbarsize;

        /// <summary>
        /// Cells taken off screen, hidden; CreateCell reuses these before cloning the template.
        /// </summary>
        private Stack<T> freeelementList = new Stack<T>();

        /// <summary>
        /// Cells currently shown, each tagged with its slot.
        /// </summary>
        private List<T> elementList = new List<T>();
        /// <summary>
        /// Per row, whether a cell is shown; setCellState acts only when this value changes.
        /// </summary>
        private List<bool> cellstateList = new List<bool>();

        /// <summary>
        /// Row heights and running totals, filled on the first DiffHeight query and cleared by
        /// setData; heights 40, 60, 50 give totals 40, 100, 150.
        /// </summary>
        private List<int> cellheights = new List<int>();
        private List<int> celltotalheights = new List<int>();

        private CellType cellType;
        private System.Func<int, int> getcellHeight;

        public enum CellType
        {
            /// <summary>
            /// index不影响大小
            /// </summary>
            SameHeight,
            /// <summary>
            /// index影响大小
            /// </summary>
            DiffHeight,

        }

        /// <summary>
        /// Fired when the last row has been shown; enterbottomdowntag blocks repeat calls until
        /// setData or a drag resets it.
        /// </summary>
        public MethodCallback1 enterbottomdownEvent;

        private bool enterbottomdowntag = false;

        public MethodCallback1 entertopupEvent;

        private bool entertopuptag = false;

        public TableScrollView(UIScrollView _view,
                                 UIWidget _board,
                                 UIWidget _element, ChatInfo.ChatWindowUpdate _chatWindowUpdate)
        {
            scrollview = _view;
            // Mouse-wheel input is scaled by zero, so the list scrolls only by dragging.
            scrollview.scrollWheelFactor = 0;
            panel = scrollview.gameObject.GetComponent<UIPanel>();

            board = _board;
            element = _element;
            // The template stays hidden; only the clones made by CreateCell are displayed.
            element.gameObject.SetActive(false);

            chatWindowUpdate = _chatWindowUpdate;

            // The template's height is the row height whenever rows are treated as equal in
            // height.
            cellheight = element.height;
            panelheightfix = panel.finalClipRegion.y;
            // Drag start attaches the per-frame check and stopping detaches it, so cells are
            // recomputed only while the content moves.
            scrollview.onDragStarted += new UIScrollView.OnDragNotification(this.OnDragStarted);
            scrollview.onStoppedMoving += new UIScrollView.OnDragNotification(this.OnDragFinished);
        }

        public void setProgressBar(UIProgressBar _bar)
        {
            progressBar = _bar;
            UIScrollBar bar = progressBar as UIScrollBar;
            if (bar != null)
            {
                deafultbarsize = bar.barSize;
            }
            setProgressBarValue();
        }

        /// <summary>
        /// DiffHeight needs a height callback; without one it falls back to SameHeight. Heights
        /// read through the callback are cached until the next setData.
        /// </summary>
        public void setCellType(CellType _type, System.Func<int, int> _getcellHeight = null)
        {
            if (_type != CellType.SameHeight && _getcellHeight == null)
            {
                _type = CellType.SameHeight;
            }
            cellType = _type;
            getcellHeight = _getcellHeight;
        }

        /// <summary>
        /// 设置数据总数
        /// </summary>
        /// <param name="_totalnum">总条数</param>
        public void setData(int _totalnum, params object[] _extParam)
        {
            totalcellnum = _totalnum;
            extParam = _extParam;

            // Emptying the caches makes the next DiffHeight query read every row height again for
            // the new data.
            cellheights.Clear();
            celltotalheights.Clear();
            cellstateList = new List<bool>(totalcellnum);
            for (var i = 0; i < totalcellnum; i++)
            {
                cellstateList.Add(false);
            }
            // Every shown cell goes back to the free stack hidden, so the visible rows are rebuilt
            // from scratch.
            while (elementList.Count > 0)
            {
                T cell = elementList[elementList.Count - 1];
                elementList.Remove(cell);
                cell.setShow(false);
                freeelementList.Push(cell);
            }

            // The board height is the sum of all rows, for example 10 rows of 80 give 800; with no
            // rows it is 0.
            board.SetDimensions(board.width, getCellHeight(0, totalcellnum - 1));
            enterbottomdowntag = false;
            entertopuptag = false;
            ShowFirstChatState();

            panel.SetDirty();

            scrollview.ResetPosition();

        }

        /// <summary>
        /// Calls OnDragFinished first so any earlier registration is removed before Update is
        /// attached. The tags are cleared so the bottom event can fire again during this drag.
        /// </summary>
        private void OnDragStarted()
        {
            if (scrollviewismove)
            {
                return;
            }
            enterbottomdowntag = false;
            entertopuptag = false;
            OnDragFinished();

            scrollviewismove = true;
            if (chatWindowUpdate != null)
            {
                chatWindowUpdate.AttachUpdate(Update);
            }

        }
        /// <summary>
        /// Also bound to onStoppedMoving, so the per-frame check is detached once any movement
        /// stops.
        /// </summary>
        private void OnDragFinished()
        {
            enterbottomdowntag = false;
            entertopuptag = false;

            scrollviewismove = false;
            if (chatWindowUpdate != null)
            {
                chatWindowUpdate.DettachUpdate(Update);
            }

        }
        /// <summary>
        /// 当界面被销毁时执行 清除回调 （避免刷新逻辑导致异常）
        /// </summary>
        public void Destroy()
        {
            if (chatWindowUpdate != null)
            {
                chatWindowUpdate.DettachUpdate(Update);
            }
            chatWindowUpdate = null;
        }


        /// <summary>
        /// Total height of rows begin through end inclusive, with both ends clamped to existing
        /// rows. Returns 0 when there are no rows or end &lt; begin, so getCellHeight(0, i - 1) is
        /// row i's top offset and row 0's is 0. Example with equal 80-high rows: rows 2..4 give 80
        /// * 3 = 240.
        /// </summary>
        private int getCellHeight(int _beginslot, int _endslot)
        {
            if (totalcellnum == 0)
            {
                return 0;
            }
            if (_endslot < _beginslot)
            {
                return 0;
            }
            _beginslot = Math.Min(_beginslot, (totalcellnum - 1));
            _beginslot = Math.Max(_beginslot, 0);
            _endslot = Math.Min(_endslot, (totalcellnum - 1));
            _endslot = Math.Max(_endslot, 0);

            _beginslot = Math.Min(_beginslot, _endslot);

            if (getcellHeight == null || cellType == CellType.SameHeight)
            {
                return cellheight * (_endslot + 1 - _beginslot);
            }
            else
            {
                // The running totals are built in one pass over all rows on the first query.
                if (cellheights.Count == 0)
                {
                    for (int i = 0; i < totalcellnum; i++)
                    {
                        cellheights.Add(getcellHeight(i));
                        if (i > 0)
                        {
                            celltotalheights.Add(cellheights[i] + celltotalheights[i - 1]);
                        }
                        else
                        {
                            celltotalheights.Add(cellheights[i]);
                        }
                    }
                }
                // A range is the difference of running totals; with totals 40, 100, 150, rows 1..2
                // give 150 - 40 = 110.
                int height = 0;
                height = celltotalheights[_endslot];
                if (_beginslot > 0)
                {
                    height -= celltotalheights[_beginslot - 1];
                }
                return height;
            }


        }

        /// <summary>
        /// Linear search over shown cells; returns null when the slot has no cell.
        /// </summary>
        public T GetCellBySlot(int _slot)
        {
            foreach (T cell in elementList)
            {
                if (_slot == cell.slot)
                    return cell;
            }
            return null;
        }

        /// <summary>
        /// Clones get the board as parent and are wrapped in a new T through setObject.
        /// </summary>
        private T CreateCell()
        {
            T cell = null;

            if (freeelementList.Count > 0)
            {
                cell = freeelementList.Pop();
            }
            if (cell == null)
            {
                var go = PrefabManager.Instantiate(element.gameObject, board.gameObject.transform);
                cell = new T();
                cell.setObject(go);
            }
            return cell;
        }

        private void setCellState(int _slot, bool _b)
        {
            // Slots past the state list are ignored, and a request for the state a row already has
            // does nothing, so repeated calls are harmless.
            if (_slot >= cellstateList.Count)
            {
                return;
            }
            if (cellstateList[_slot] == _b)
            {
                return;
            }

            if (_b)
            {
                if (GetCellBySlot(_slot) == null)
                {
                    T cell = CreateCell();
                    cell.slot = _slot;
                    cell.extParam = extParam;
                    cell.setShow(true);
                    // update runs after slot and extParam are assigned, so the cell can read its
                    // own row.
                    cell.update();
                    // Rows stack downward, each at minus the height of the rows above it; with
                    // 80-high rows, row 2 sits at y = -160.
                    cell.root.transform.localPosition = new Vector3(0, 0 - getCellHeight(0, _slot - 1));
                    elementList.Add(cell);
                }
            }
            else
            {
                T cell = GetCellBySlot(_slot);
                if (cell != null)
                {
                    cell.setShow(false);
                    elementList.Remove(cell);
                    freeelementList.Push(cell);
                }
            }
            cellstateList[_slot] = _b;
        }

        /// <summary>
        /// Snapshot of the scroll transform's position and the panel clip offset, used to restore a
        /// scroll state later.
        /// </summary>
        public class Progress
        {
            private Vector3 _scrollpos;
            public Vector3 scrollpos
            {
                get
                {
                    return _scrollpos;
                }
                set
                {
                    _scrollpos = new Vector3(value.x, value.y, value.z);
                }
            }

            private Vector2 _paneloffset;
            public Vector2 paneloffset
            {
                get
                {
                    return _paneloffset;
                }
                set
                {
                    _paneloffset = new Vector2(value.x, value.y);
                }
            }
        }

        public Progress GetProgress()
        {
            Progress p = new Progress();
            p.scrollpos = scrollview.transform.localPosition;
            p.paneloffset = panel.clipOffset;
            return p;
        }
        /// <summary>
        /// Restores the transform and the clip offset together, because they move as a pair, then
        /// rebuilds the cells for that position.
        /// </summary>
        public void SetProgress(Progress _p)
        {
            scrollview.transform.localPosition = _p.scrollpos;
            panel.clipOffset = _p.paneloffset;
            CheckAllChatState();
            panel.Refresh();
        }



        /// <summary>
        /// Hides the bar when the rows are shorter than the clip height w. y is the window's top
        /// edge relative to the starting position, v its bottom edge and heightNow their midpoint.
        /// The value maps heightNow = -w/2 (top) to 0 and w/2 - total (bottom) to 1. Example: w 400
        /// and total 1200, scrolled 800 down: y = -800, heightNow = -1000, value = (-1000 + 200) /
        /// (400 - 1200) = 1.
        /// </summary>
        private void setProgressBarValue()
        {
            if (progressBar == null)
            {
                return;
            }
            Vector4 vc4 = panel.finalClipRegion;
            if (totalcellnum == 0 || getCellHeight(0, totalcellnum - 1) < vc4.w)
            {
                if (progressBar.gameObject.activeSelf)
                {
                    progressBar.gameObject.SetActive(false);
                }
                return;
            }
            if (!progressBar.gameObject.activeSelf)
            {
                progressBar.gameObject.SetActive(true);
            }
            float v = (vc4.y - vc4.w - panelheightfix);
            float y = (vc4.y - panelheightfix);
            float heightNow = (v + y) / 2;

            float vv = (heightNow + vc4.w / 2) / (vc4.w - getCellHeight(0, totalcellnum - 1));
            progressBar.value = vv;
            UIScrollBar bar = progressBar as UIScrollBar;
            float thisBarSize = deafultbarsize;
            // Example: total 600 and w 400 give 1 - 0.5 = 0.5; totals of 2w or more give 0 or
            // less, so the bar keeps its default size.
            thisBarSize = 1 - Math.Abs((getCellHeight(0, totalcellnum - 1) - Math.Abs(vc4.w)) / vc4.w);
            thisBarSize = Math.Max(deafultbarsize, thisBarSize);

            if (bar != null)
            {
                float allHeight = getCellHeight(0, totalcellnum - 1);
                float panelHeight = vc4.w;
                if (allHeight > panelHeight)
                {
                    float newBarSize = thisBarSize;
                    float rate = 1;
                    // When the content is pulled past the top or the bottom, the bar shrinks by
                    // the overscroll as a share of w: 100 past the top with w 400 gives rate 0.75.
                    if (heightNow > 0 - panelHeight / 2)
                    {
                        rate = Math.Abs(1 - Mathf.Clamp01(Math.Abs(heightNow + panelHeight / 2) / panelHeight));
                    }
                    else if (heightNow < panelHeight / 2 - allHeight)
                    {
                        rate = Math.Abs(1 - Mathf.Clamp01(Math.Abs(heightNow + allHeight - panelHeight / 2) / panelHeight));
                    }
                    bar.barSize = newBarSize * rate;
                }
                else
                {
                    float newBarSize = thisBarSize;
                    float rate = 1;
                    if (y < 0)
                    {
                        rate = Math.Abs(1 - Mathf.Clamp01(Math.Abs(y) / allHeight));
                    }
                    else if (v > 0 - allHeight)
                    {
                        rate = Math.Abs(1 - Mathf.Clamp01(Math.Abs(v + allHeight) / allHeight));
                    }
                    bar.barSize = newBarSize * rate;
                }
            }
        }

        /// <summary>
        /// Like setProgressBarValue, but it hides the bar only when there are no rows and always
        /// scales from deafultbarsize.
        /// </summary>
        private void setProgressBarValue1()
        {
            if (progressBar == null)
            {
                return;
            }
            Vector4 vc4 = panel.finalClipRegion;
            if (totalcellnum == 0)
            {
                if (progressBar.gameObject.activeSelf)
                {
                    progressBar.gameObject.SetActive(false);
                }
                return;
            }
            if (!progressBar.gameObject.activeSelf)
            {
                progressBar.gameObject.SetActive(true);
            }

            float v = (vc4.y - vc4.w - panelheightfix);
            float y = (vc4.y - panelheightfix);
            float heightNow = (v + y) / 2;

            float vv = (heightNow + vc4.w / 2) / (vc4.w - getCellHeight(0, totalcellnum - 1));
            progressBar.value = vv;
            UIScrollBar bar = progressBar as UIScrollBar;
            if (bar != null)
            {
                float allHeight = getCellHeight(0, totalcellnum - 1);
                float panelHeight = vc4.w;
                if (allHeight > panelHeight)
                {
                    float newBarSize = deafultbarsize;
                    float rate = 1;
                    if (heightNow > 0 - panelHeight / 2)
                    {
                        rate = Math.Abs(1 - Mathf.Clamp01(Math.Abs(heightNow + panelHeight / 2) / panelHeight));
                    }
                    else if (heightNow < panelHeight / 2 - allHeight)
                    {
                        rate = Math.Abs(1 - Mathf.Clamp01(Math.Abs(heightNow + allHeight - panelHeight / 2) / panelHeight));
                    }
                    bar.barSize = newBarSize * rate;
                }
                else
                {
                    float newBarSize = deafultbarsize;
                    float rate = 1;
                    if (y < 0)
                    {
                        rate = Math.Abs(1 - Mathf.Clamp01(Math.Abs(y) / allHeight));
                    }
                    else if (v > 0 - allHeight)
                    {
                        rate = Math.Abs(1 - Mathf.Clamp01(Math.Abs(v + allHeight) / allHeight));
                    }
                    bar.barSize = newBarSize * rate;
                }
            }
        }
        /// <summary>
        /// 界面刚初始化时调用一次
        /// </summary>
        private void ShowFirstChatState()
        {
            setProgressBarValue();
            if (progressBar != null)
            {
                // The view starts at the top, so the bar value is forced to 0.
                progressBar.value = 0;

            }
            if (totalcellnum == 0)
            {
                // An empty list counts as the bottom having been reached.
                if (!enterbottomdowntag)
                {
                    enterbottomdowntag = true;
                    if (enterbottomdownEvent != null)
                        enterbottomdownEvent();
                }
                return;
            }
            Vector4 vc4 = panel.finalClipRegion;
            int i = 0;
            for (i = 0; i < totalcellnum; i++)
            {
                if (getCellHeight(0, i - 1) <= vc4.w)
                {
                    setCellState(i, true);
                }
                else
                {
                    break;
                }
            }

            // If every row fits inside the window, the bottom is already visible.
            if (getCellHeight(0, totalcellnum - 1) <= vc4.w && !enterbottomdowntag)
            {
                enterbottomdowntag = true;
                if (enterbottomdownEvent != null)
                    enterbottomdownEvent();
            }
        }

        /// <summary>
        /// Recomputes which rows need cells at the current clip position. If every row fits, all
        /// are shown. Otherwise a row is shown when its span from begin down to end overlaps the
        /// window between min_y (top) and max_y (bottom). The rows just above and below the visible
        /// run are shown too, and all other rows are returned to the stack.
        /// </summary>
        private void CheckAllChatState()
        {
            setProgressBarValue();
            if (totalcellnum == 0)
            {
                if (!enterbottomdowntag)
                {
                    enterbottomdowntag = true;
                    if (enterbottomdownEvent != null)
                        enterbottomdownEvent();
                }
                return;
            }

            Vector4 vc4 = panel.finalClipRegion;

            if (getCellHeight(0, totalcellnum - 1) <= vc4.w)
            {

                for (int i = 0; i < totalcellnum; i++)
                {
                    setCellState(i, true);
                }
                if (!enterbottomdowntag)
                {
                    enterbottomdowntag = true;
                    if (enterbottomdownEvent != null)
                        enterbottomdownEvent();
                }
                return;
            }

            float max_y = (vc4.y - vc4.w - panelheightfix);
            float min_y = (vc4.y - panelheightfix);

            // min_cell trails the loop as the previous row, so the row above the first visible one
            // can be shown as its neighbour.
            int min_cell = -1;
            int show_min = -1;
            int show_max = -1;
            bool showneighbour = true;


            for (int i = 0; i < totalcellnum; i++)
            {
                float begin = 0 - getCellHeight(0, i - 1);
                float end = 0 - getCellHeight(0, i);
                if (begin < max_y)
                {
                    setCellState(i, false);
                    if (show_min != -1 && show_max == -1)//最后一个显示的聊天框
                    {
                        show_max = i;
                        // The first hidden row after the visible run is kept as a neighbour, which
                        // makes show_max one past it.
                        if (showneighbour)
                        {
                            show_max = i + 1;
                            setCellState(i, true);
                        }
                    }
                }
                else if (end > min_y)
                {
                    setCellState(i, false);
                    if (show_min != -1 && show_max == -1)//最后一个显示的聊天框
                    {
                        show_max = i;
                        if (showneighbour)
                        {
                            show_max = i + 1;
                            setCellState(i, true);
                        }
                    }
                }
                else
                {
                    setCellState(i, true);
                    if (show_min == -1)
                    {
                        show_min = i;
                        if (min_cell != -1)
                        {
                            if (showneighbour)
                            {
                                show_min = min_cell;
                                setCellState(min_cell, true);
                            }
                        }
                    }
                }
                min_cell = i;
            }
            int height = 0;
            // No hidden row followed the visible ones. If min_y is above 0, the content has been
            // pulled below its top, so the range starts at row 0; otherwise it starts at the last
            // row. The loop below widens it.
            if (show_max == -1)
            {
                if (min_y > 0)//钉上
                {
                    show_min = 0;
                    setCellState(show_min, true);
                    show_max = 1;
                }
                else//钉下
                {
                    show_min = totalcellnum - 1;
                    setCellState(show_min, true);
                    show_max = totalcellnum;
                }
            }
            height = getCellHeight(show_min, show_max - 1);
            // Widens the range until it covers the clip height: upward first, then downward once
            // row 0 is reached. With 80-high rows and w 400, a range of row 9 alone grows to rows
            // 5 through 9 (400) and stops.
            while (height < vc4.w)
            {
                if (show_min > 0)
                {
                    show_min--;
                    setCellState(show_min, true);
                }
                else
                {
                    if (show_max <= totalcellnum)
                    {
                        show_max++;
                        setCellState(show_max - 1, true);
                    }
                    else
                    {
                        break;
                    }
                }
                height = getCellHeight(show_min, show_max - 1);
            }

            // The bottom event fires once the shown range reaches the last row.
            if (!enterbottomdowntag && show_max == totalcellnum)
            {
                enterbottomdowntag = true;
                if (enterbottomdownEvent != null)
                    enterbottomdownEvent();
            }
        }

        /// <summary>
        /// Per-frame callback attached during drags; ignores its argument and recomputes the shown
        /// cells.
        /// </summary>
        private void Update(object _o)
        {
            CheckAllChatState();
        }

        /// <summary>
        /// Returns every shown cell to the stack and marks all rows hidden. Row count, height
        /// caches and scroll position are kept, so the rebuilt cells at the current position each
        /// get update called again.
        /// </summary>
        public void reflash()
        {
            cellstateList = new List<bool>();
            for (var i = 0; i < totalcellnum; i++)
            {
                cellstateList.Add(false);
            }
            while (elementList.Count > 0)
            {
                T cell = elementList[elementList.Count - 1];
                elementList.Remove(cell);
                cell.setShow(false);
                freeelementList.Push(cell);
            }
            CheckAllChatState();
        }

        public List<T> GetAllElement()
        {
            // This is the live list rather than a copy, so changes made through it alter which
            // cells the view tracks.
            return elementList;
        }
    }
}
