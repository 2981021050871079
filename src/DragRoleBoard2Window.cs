/*
 * Drag overlay opened by RoleBoardWindow in mode 2: it points the caller's viewport at this
 * window's camera and corner markers and forwards drags on its panel to the caller's callback.
 */
using UnityEngine;

using XLua;
public class DragRoleBoard2Window : UIWindow
{
    GameObject m_DragPanel;
    MethodCallback2 m_OnDrag;
    UIViewport m_Viewport;

    [Hotfix] public DragRoleBoard2Window():base() {
    }

    [Hotfix] protected override void OnOpen(params object[] pars)
    {
        // Expects the callback at pars[0] and the viewport at pars[1].
        m_OnDrag = pars[0] as MethodCallback2;
        m_Viewport = (UIViewport)pars[1];

        m_DragPanel = GetChild("Mask/DragPanel");

        GameObject topLeft = GetChild("Mask/TopLeftPos");
        GameObject bottomRight = GetChild("Mask/BottomRightPos");

        UIEventListener.Get(m_DragPanel).onDrag = OnDarg;

        m_Viewport.sourceCamera = _root.GetComponentInParent<Camera>();
        m_Viewport.topLeft = topLeft.transform;
        m_Viewport.bottomRight = bottomRight.transform;
        // Panel x becomes the midpoint of the two markers; y is kept and z set to 0.
        m_DragPanel.transform.localPosition = new Vector3((topLeft.transform.localPosition.x + bottomRight.transform.localPosition.x) / 2, m_DragPanel.transform.localPosition.y, 0);
    }
    [Hotfix] void OnDarg(GameObject go, Vector2 dir)
    {
        if (m_OnDrag != null)
        {
            m_OnDrag(dir);
        }
    }
}
