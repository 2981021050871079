/*
 * Turns an area of the screen into a drag surface over a role view. OnOpen takes three parameters
 * in order: a drag callback, a UIViewport and an anchor Transform. It places two corner markers
 * around the anchor and gives them, along with the parent camera, to the viewport. Each drag delta
 * on the panel is then passed to the callback.
 */
using UnityEngine;
using XLua;

[Hotfix]
public class DragRoleBoard3Window : UIWindow
{
    GameObject m_DragPanel;
    MethodCallback2 m_OnDrag;
    UIViewport m_Viewport;

    protected override void OnOpen(params object[] pars)
    {
        m_OnDrag = pars[0] as MethodCallback2;
        m_Viewport = (UIViewport)pars[1];
        Transform posTarget = pars[2] as Transform;
        m_DragPanel = GetChild("Mask/DragPanel");

        GameObject topLeftObj = GetChild("Mask/TopLeftPos");
        topLeftObj.transform.position = posTarget.position;
        // Both markers sit under Mask and start at the anchor's position. The offsets of ±230
        // across, +360 up and −110 down make a 460 × 470 local rectangle.
        topLeftObj.transform.localPosition = new Vector3(topLeftObj.transform.localPosition.x - 230f, topLeftObj.transform.localPosition.y + 360f, topLeftObj.transform.localPosition.z);
        GameObject bottomRightObj = GetChild("Mask/BottomRightPos");
        bottomRightObj.transform.position = posTarget.position;
        bottomRightObj.transform.localPosition = new Vector3(bottomRightObj.transform.localPosition.x + 230f, bottomRightObj.transform.localPosition.y - 110f, bottomRightObj.transform.localPosition.z);

        UIEventListener.Get(m_DragPanel).onDrag = OnDarg;

        m_Viewport.sourceCamera = _root.GetComponentInParent<Camera>();
        m_Viewport.topLeft = topLeftObj.transform;
        m_Viewport.bottomRight = bottomRightObj.transform;

        // Because the x offsets are symmetric, the midpoint equals the anchor's local x, so the
        // panel is centred horizontally.
        m_DragPanel.transform.localPosition = new Vector3((topLeftObj.transform.localPosition.x + bottomRightObj.transform.localPosition.x) / 2, m_DragPanel.transform.localPosition.y, 0);
    }

    void OnDarg(GameObject go, Vector2 dir)
    {
        if (m_OnDrag != null)
        {
            m_OnDrag(dir);
        }
    }
}
