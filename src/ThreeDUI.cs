/*
 * Hosts 3D UI prefabs under this object, keeping at most one live instance per UINames value,
 * keyed by its name string. Awake publishes the component as the static Instance and finds the
 * child camera. The GameObject overload of Add3DUI only reparents.
 */
using UnityEngine;
using System.Collections.Generic;
public class ThreeDUI : LuaBehaviour
{
    Dictionary<string, GameObject> m_ShowItems;

    public ThreeDUI()
    {
        m_ShowItems = new Dictionary<string, GameObject>();
    }

    public static ThreeDUI Instance { get; set; }

    public Camera Camera3D { get; set; }


    void Awake()
    {
        Instance = this;
        Camera3D = GetComponentInChildren<Camera>();
    }


    public GameObject Add3DUI(UINames uiName)
    {
        string path = PathManager.Instance.GetUIPrefabPath(uiName.ToString());
        // The new prefab is loaded before the old entry is checked, so a repeated name destroys
        // the previous instance and the dictionary then points to the new one.
        GameObject go = PrefabManager.Load<GameObject>(path, this.transform);
        string name = uiName.ToString();

        if (m_ShowItems.ContainsKey(name))
        {
            Destroy(m_ShowItems[name]);
        }

        m_ShowItems[name] = go;

        return go;
    }

    public void Add3DUI(GameObject go)
    {
        // Objects added this way are not stored in m_ShowItems, so Remove3DUI cannot destroy them.
        go.transform.parent = this.transform;
    }

    public void Remove3DUI(UINames uiName)
    {
        string name = uiName.ToString();
        if (m_ShowItems.ContainsKey(name))
        {
            Destroy(m_ShowItems[name]);
            m_ShowItems.Remove(name);
        }
    }
}
