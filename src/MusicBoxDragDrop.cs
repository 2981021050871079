/*
 * Keeps a dragged music-box item on screen. Start finds a camera named "Camera" under the item's
 * great-grandparent. Each drag step applies the delta and converts the result to screen space. Any
 * axis that falls outside the screen is pulled back to the edge.
 */
using UnityEngine;

public class MusicBoxDragDrop : UIDragDropItem
{
    private Camera topCamera;

    protected override void Start()
    {
        base.Start();
        topCamera = Helper.GetElement<Camera>(mTrans.parent.parent.parent.gameObject, "Camera");
    }

    protected override void OnDragDropMove(Vector3 delta)
    {
        mTrans.localPosition += delta;
        var position = mTrans.position;
        var pt = topCamera.WorldToScreenPoint(position);
        // The axes are clamped independently. For example, a screen x of -20 is replaced by the
        // world x of screen x = 0, and y is left as it was.
        if (pt.x < 0)
        {
            var v = topCamera.ScreenToWorldPoint(new Vector2(0, pt.y));
            position = new Vector3(v.x, position.y, position.z);
        }
        if (pt.x > Screen.width)
        {
            var v = topCamera.ScreenToWorldPoint(new Vector2(Screen.width, pt.y));
            position = new Vector3(v.x, position.y, position.z);
        }
        if (pt.y < 0)
        {
            float y = topCamera.ScreenToWorldPoint(new Vector2(pt.x, 0)).y;
            position = new Vector3(position.x, y, position.z);
        }
        if (pt.y > Screen.height)
        {
            float y = topCamera.ScreenToWorldPoint(new Vector2(pt.x, Screen.height)).y;
            position = new Vector3(position.x, y, position.z);
        }
        // The clamped position is written once, after all four checks.
        mTrans.position = position;
    }
}
