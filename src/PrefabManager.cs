/*
 * Loads, clones and creates GameObjects, then sets their names and transforms. The naming and UI
 * helpers pass through to Load<T>(path, parent). LoadItem instead instantiates a prefab and
 * returns only its same-named child.
 */
using System;
using UnityEngine;
using Common;

public partial class PrefabManager
{
    public static T Load<T>(string name, string path, Transform parent = null) where T : UnityEngine.Object
    {
        // T must be GameObject, because the result is renamed through an as-cast to GameObject.
        T obj = Load<T>(path, parent);
        if (null != obj)
        {
            (obj as GameObject).name = name;
        }
        return obj;
    }

    public static GameObject LoadUIPrefab(string path, Transform parent = null)
    {
        return Load<GameObject>(PathManager.Instance.GetUIPrefabPath(path), parent);
    }

    public static GameObject LoadItem(string path)
    {
        GameObject root = UnityEngine.Object.Instantiate<GameObject>(ResourceManager.Load<GameObject>(path + ".prefab"));
        // Strips the seven-character "(Clone)" suffix so the name can be matched against children,
        // for example "Chair(Clone)" becomes "Chair".
        root.name = root.name.Substring(0, root.name.Length - Constants.Suffix_Length_Clone);
        foreach (Transform child in root.transform)
        {
            if (child.name == root.name)
            {
                // Detaching first keeps the child alive when the wrapper root is destroyed. Only a
                // direct child whose name equals the root's name is returned.
                child.parent = null;
                UnityEngine.Object.Destroy(root);
                return child.gameObject;
            }
        }
        UnityEngine.Object.Destroy(root);
        return null;
    }

    public static GameObject Instantiate(GameObject source, Transform parent = null)
    {
        GameObject obj = UnityEngine.Object.Instantiate<GameObject>(source);
        if (parent)
        {
            // Setting parent keeps the world pose, so the source's local values are copied
            // afterwards. The copy then sits under parent the way the source sits under its own.
            obj.transform.parent = parent;
            obj.transform.localScale = source.transform.localScale;
            obj.transform.localPosition = source.transform.localPosition;
            obj.transform.localRotation = source.transform.localRotation;
        }
        else
        {
            // Without a parent, the copy becomes a sibling of the source.
            obj.transform.parent = source.transform.parent;
        }
        return obj;
    }

    public static GameObject CreateEmptyGameObject(string name, Transform transform, bool parent = true)
    {
        GameObject obj = new GameObject(name);
        if (parent)
        {
            obj.transform.parent = transform;
            obj.transform.localScale = Vector3.one;
            obj.transform.localPosition = Vector3.zero;
            obj.transform.localRotation = Quaternion.identity;
        }
        else
        {
            // Sibling mode takes the same parent, world position and rotation as transform, plus
            // its local scale.
            obj.transform.parent = transform.parent;
            obj.transform.position = transform.position;
            obj.transform.rotation = transform.rotation;
            obj.transform.localScale = transform.localScale;
        }
        return obj;
    }

    public static GameObject CreateEmptyGameObject(string name, Vector3 position)
    {
        GameObject obj = new GameObject(name);
        // No parent is set, so the object stays at the scene root.
        obj.transform.position = position;
        obj.transform.localScale = Vector3.one;
        obj.transform.localRotation = Quaternion.identity;
        return obj;
    }
}
