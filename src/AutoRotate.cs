using UnityEngine;

/// <summary>
/// Auto-rotates the attached game object.
/// </summary>
public class AutoRotate : LuaBehaviour
{
    public float duration;
    public Vector3 axis = Vector3.up;

    private float _Speed;

    // Use this for initialization
    void Start()
    {
        // Rotate takes degrees, so this is PI degrees per frame, not scaled by frame time; a
        // duration of zero gives infinity.
        _Speed = Mathf.PI / duration;
    }

    // Update is called once per frame
    void Update()
    {
        this.gameObject.transform.Rotate(axis, _Speed, Space.Self);
    }
}
