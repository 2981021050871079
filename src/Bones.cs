using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Finds and caches all of the bones in relation to a certain base object.
/// This is to be done at the inception of the game object.
/// </summary>
public class Bones : LuaBehaviour
{
    private Dictionary<string, Transform> _Bones;

    // Use this for initialization
    void Awake()
    {
        // Instantiate bones
        _Bones = new Dictionary<string, Transform>();

        Transform root = null;

        // Find root
        foreach (Transform child in transform)
        {
            // Only the first direct child whose name starts with "Bip" becomes the root; later
            // matches are ignored.
            if (child.name.StartsWith("Bip"))
            {
                root = child;
                _Bones.Add(root.name, root);
                break;
            }
        }

        // If no child matched, root is still null here and iterating it throws.
        CheckBones(root);
    }

    void Start()
    {
    }

    void Update()
    {
    }

    /// <summary>
    /// Walks the whole hierarchy depth first; a repeated bone name makes Add throw, which stops
    /// Awake.
    /// </summary>
    private void CheckBones(Transform trans)
    {
        foreach (Transform child in trans)
        {
            _Bones.Add(child.name, child);
            CheckBones(child);
        }
    }

    /// <summary>
    /// Gets the bone with the specified name if it exists.
    /// </summary>
    /// <returns>The bone.</returns>
    /// <param name="name">Name.</param>
    public Transform GetBone(string name)
    {
        // A missing name returns null rather than throwing.
        return _Bones.ContainsKey(name) ? _Bones[name] : null;
    }

    /// <summary>
    /// Indexes the bone with the specified name if it exists.
    /// </summary>
    /// <param name="name">Name.</param>
    public Transform this[string name]
    {
        get
        {
            return _Bones.ContainsKey(name) ? _Bones[name] : null;
        }
    }
}
