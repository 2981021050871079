/*
 * When enabled, including in edit mode, passes the attached box collider's size and center through
 * the assigned camera's world-to-viewport conversion and logs both results.
 */
using UnityEngine;

/// <summary>
/// Box collider to viewport test.
/// </summary>
[ExecuteInEditMode]
public class BoxColliderToViewport : LuaBehaviour
{
    public Camera camera;

    // Use this for initialization
    void OnEnable()
    {
        // The as-cast yields null when the first collider found is not a box collider.
        BoxCollider col = GetComponent<Collider>() as BoxCollider;

        Vector3 col_size = camera.WorldToViewportPoint(col.size);
        Vector3 col_ceter = camera.WorldToViewportPoint(col.center);

        Debugger.Log(string.Format("({0}, {1}, {2})", col_size.x, col_size.y, col_size.z));
        Debugger.Log(string.Format("({0}, {1}, {2})", col_ceter.x, col_ceter.y, col_ceter.z));
    }
}
