using UnityEngine;

/// <summary>
/// A part of a window (an item, a tab page, a popup panel) bound to an object of the window's
/// prefab. Open and Close show and hide that object and call OnOpen and OnClose.
/// </summary>
public class ChildWindow
{
    public GameObject m_Root;

    public ChildWindow(GameObject go)
    {
        m_Root = go;
    }

    public void Open()
    {
        if (m_Root != null)
        {
            m_Root.SetActive(true);
        }
        OnOpen();
    }

    public void Close()
    {
        OnClose();
        if (m_Root != null)
        {
            m_Root.SetActive(false);
        }
    }

    public virtual void OnOpen()
    {
    }

    public virtual void OnClose()
    {
    }

    public virtual void OnRefresh()
    {
    }

    public virtual void Destroy()
    {
    }

    /// <summary>
    /// The child at that path under the root, or null.
    /// </summary>
    protected GameObject GetChild(string path)
    {
        if (m_Root)
        {
            Transform tranChild = m_Root.transform.Find(path);
            if (tranChild)
            {
                return tranChild.gameObject;
            }
        }
        return null;
    }

    protected T GetChildComponent<T>(string path) where T : Component
    {
        GameObject child = GetChild(path);
        if (child)
        {
            return child.GetComponent<T>();
        }
        return null;
    }
}
