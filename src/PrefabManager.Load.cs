using UnityEngine;
using Common;

public partial class PrefabManager
{
    /// <summary>
    /// Loads the prefab at path (".prefab" is appended) and makes a copy of it, named like the
    /// prefab, that takes the prefab's local transform under parent; null when there is no such
    /// prefab. Any other asset type is returned as loaded.
    /// </summary>
    public static T Load<T>(string path, Transform parent = null) where T : UnityEngine.Object
    {
        if (typeof(T) != typeof(GameObject))
        {
            return ResourceManager.Load<T>(path);
        }
        GameObject source = ResourceManager.Load<GameObject>(path + ".prefab");
        if (source == null)
        {
            return null;
        }
        GameObject obj = Instantiate<GameObject>(source, parent);
        obj.name = source.name;
        return obj as T;
    }

    /// <summary>A copy of source under parent, as Instantiate(GameObject, Transform) makes it.</summary>
    public static T Instantiate<T>(T source, Transform parent = null) where T : UnityEngine.Object
    {
        GameObject go = source as GameObject;
        if (go != null)
        {
            return Instantiate(go, parent) as T;
        }
        return UnityEngine.Object.Instantiate<T>(source);
    }
}
