/*
 * Each time it is enabled, it scales x and y up on screens narrower than 3:2; at 1024x768 the
 * ratio 1.333 gives a scale of 1.125.
 */
using UnityEngine;

public class ThreeDUIObject : LuaBehaviour
{
    void OnEnable()
    {
        var ratio = (float)Screen.width / Screen.height;

        if (ratio < 1.5f)
        {
            ratio = 1.5f / ratio;
            transform.localScale = new Vector3(ratio, ratio, 1);
        }
    }
}
