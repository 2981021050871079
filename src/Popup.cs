/*
 * Popup that Show places at a location and activates. Its box collider is stretched to cover the
 * screen, so any click on it hides the popup.
 */
using UnityEngine;

[RequireComponent(typeof(BoxCollider))]
public class Popup : LuaBehaviour
{
    private BoxCollider mCollider;

    private void Awake()
    {
        mCollider = GetComponent<Collider>() as BoxCollider;
    }

    private void OnClick()
    {
        Hide();
    }

    public void Show(Vector2 location)
    {
        // Scaling by the pixel size adjustment converts screen pixels into UI units.
        transform.localPosition = location * UIRoot.GetPixelSizeAdjustment(gameObject);
        gameObject.SetActive(true);

        mCollider.size = new Vector3(Screen.width * UIRoot.GetPixelSizeAdjustment(gameObject), Screen.height * UIRoot.GetPixelSizeAdjustment(gameObject), 1);
        // The centre is offset against location to keep the collider over the screen. With an
        // 800x600 screen, location (100,50) and an adjustment of 1, the centre is (300,250).
        mCollider.center = new Vector3(Screen.width * 0.5f - location.x, Screen.height * 0.5f - location.y) * UIRoot.GetPixelSizeAdjustment(gameObject);
    }

    public void Hide()
    {
        gameObject.SetActive(false);
    }
}
