/*
 * Snaps a paged NGUI grid so one active child lines up with the panel center after a drag or a
 * button press, and shows the forward and backward buttons only when more items lie that way.
 * Start wires the buttons and drag-finished callbacks, records the grid's offset from the panel
 * center and how many cells fit the view, then calls Repos. Repos picks the child nearest the
 * predicted resting point and Adjust springs the panel to it. mShowChilds holds child indices of
 * active children; mShowIndex indexes into it.
 */
using System.Collections.Generic;

/// <summary>
/// UIScrollAdjust
/// 用于分页滑动列表
/// </summary>
public class UIScrollAdjust : LuaBehaviour
{
    public float springStrength = 8.0f;
    public UIButton moveForward;
    public UIButton moveBackward;

    UIScrollView mScrollView;
    List<int> mShowChilds = new List<int>();
    UnityEngine.Vector3 mStartPos;
    int mShowNum;
    int mShowIndex;

    // Use this for initialization
    void Start()
    {
        EventDelegate.Add(moveForward.onClick, OnMoveForward);
        EventDelegate.Add(moveBackward.onClick, OnMoveBackward);

        if (mScrollView == null)
        {
            mScrollView = NGUITools.FindInParents<UIScrollView>(gameObject);

            if (mScrollView == null)
            {
                Debugger.LogWarning(GetType() + " requires " + typeof(UIScrollView) + " on a parent object in order to work", this);
                enabled = false;
                return;
            }
            else
            {
                if (mScrollView)
                {
                    mScrollView.onDragFinished = OnDragFinished;
                }

                if (mScrollView.horizontalScrollBar != null)
                {
                    mScrollView.horizontalScrollBar.onDragFinished = OnDragFinished;
                }

                if (mScrollView.verticalScrollBar != null)
                {
                    mScrollView.verticalScrollBar.onDragFinished = OnDragFinished;
                }
            }
        }

        UIGrid grid = GetComponent<UIGrid>();
        if (mScrollView.panel == null)
        {
            return;
        }
        if (grid == null)
        {
            return;
        }
        UnityEngine.Vector3[] corners = mScrollView.panel.worldCorners;
        // Midpoint of two opposite panel corners gives the panel center in world space.
        UnityEngine.Vector3 panelCenter = (corners[2] + corners[0]) * 0.5f;
        // The grid's starting offset from the center, subtracted from child positions later so a
        // child counts as centered where the grid started.
        mStartPos = transform.position - panelCenter;

        if (!mScrollView.canMoveHorizontally)
        {
            // Cells that fit the view, rounded to nearest: height 500 and cell height 120 give
            // 4.67, stored as 4.
            mShowNum = (int)(mScrollView.panel.GetViewSize().y / grid.cellHeight + 0.5f);
        }

        if (!mScrollView.canMoveVertically)
        {
            mShowNum = (int)(mScrollView.panel.GetViewSize().x / grid.cellWidth + 0.5f);
        }

        this.Repos();
    }

    void OnDragFinished()
    {
        if (enabled)
        {
            this.Repos();
        }
    }

    public void Repos()
    {
        if (mScrollView == null)
            return;

        if (mScrollView.panel == null)
            return;

        UnityEngine.Transform tr = transform;
        if (tr.childCount == 0)
            return;

        UnityEngine.Vector3[] corners = mScrollView.panel.worldCorners;
        UnityEngine.Vector3 panelCenter = (corners[2] + corners[0]) * 0.5f;
        // Predicts where the drag momentum would carry the view, scaled by 0.01, so the snap
        // target follows the fling direction.
        UnityEngine.Vector3 view = mScrollView.currentMomentum * mScrollView.momentumAmount;
        UnityEngine.Vector3 destOffset = NGUIMath.SpringDampen(ref view, 9f, 2f);
        UnityEngine.Vector3 destView = panelCenter - destOffset * 0.01f;

        float closet = float.MaxValue;
        int showIndex = 0;

        mShowChilds.Clear();
        mShowIndex = 0;

        int count = 0, childCount = tr.childCount;
        for (int i = 0; i < childCount; ++i)
        {
            UnityEngine.Transform t = tr.GetChild(i);
            if (!t.gameObject.activeInHierarchy)
            {
                continue;
            }

            mShowChilds.Add(i);

            // Squared distance is enough for finding the nearest child.
            float val = UnityEngine.Vector3.SqrMagnitude(t.position - mStartPos - destView);
            if (val < closet)
            {
                closet = val;
                showIndex = i;
                mShowIndex = count;
            }

            ++count;
        }

        // Keeps the last page full: with 10 active children, 4 per view and nearest index 8, the
        // index becomes 6; with fewer children than fit, it becomes 0.
        if (mShowIndex > (mShowChilds.Count - mShowNum))
        {
            mShowIndex = mShowChilds.Count > mShowNum ? (mShowChilds.Count - mShowNum) : 0;
        }

        this.Adjust(panelCenter);
    }

    void Adjust(UnityEngine.Vector3 panelCenter)
    {
        if (mScrollView != null && mScrollView.panel != null)
        {
            if (mShowChilds.Count > mShowIndex)
            {
                UnityEngine.Transform trans = mScrollView.panel.cachedTransform;
                UnityEngine.Transform child = transform.GetChild(mShowChilds[mShowIndex]);
                UnityEngine.Vector3 localCenterPos = trans.InverseTransformPoint(child.position - mStartPos);
                UnityEngine.Vector3 localPanelCenter = trans.InverseTransformPoint(panelCenter);
                UnityEngine.Vector3 desPos = localCenterPos - localPanelCenter;

                if (!mScrollView.canMoveHorizontally)
                {
                    desPos.x = 0;
                }

                if (!mScrollView.canMoveVertically)
                {
                    desPos.y = 0;
                }

                desPos.z = 0;

                // Moving the panel by minus the child's offset brings that child to the center
                // along each scrollable axis only.
                SpringPanel sp = SpringPanel.Begin(mScrollView.panel.cachedGameObject, trans.localPosition - desPos, springStrength);
                sp.onFinished = OnAdjustFinish;
            }
        }

        // Also runs right away, so buttons update without waiting for the spring.
        OnAdjustFinish();
    }

    void Adjust()
    {
        if (mScrollView != null && mScrollView.panel != null)
        {
            UnityEngine.Vector3[] corners = mScrollView.panel.worldCorners;
            UnityEngine.Vector3 panelCenter = (corners[2] + corners[0]) * 0.5f;
            Adjust(panelCenter);
        }
    }

    void OnAdjustFinish()
    {
        // When everything fits in one view, both buttons are hidden.
        if (mShowChilds.Count < mShowNum)
        {
            moveForward.gameObject.SetActive(false);
            moveBackward.gameObject.SetActive(false);
        }
        else
        {
            // Forward shows while items remain after the view and backward while items remain
            // before it; 10 children, 4 per view and index 6 show only backward.
            moveForward.gameObject.SetActive(mShowIndex < (mShowChilds.Count - mShowNum));
            moveBackward.gameObject.SetActive(mShowIndex > 0);
        }
    }

    void OnMoveForward()
    {
        // Steps one item, not a page, and never past the last full page.
        if (mShowIndex < (mShowChilds.Count - mShowNum))
        {
            ++mShowIndex;
        }
        Adjust();
    }

    void OnMoveBackward()
    {
        if (mShowIndex > 0)
        {
            --mShowIndex;
        }
        Adjust();
    }
}
