/*
 * Opens the UI window named by windowName when the object is clicked.
 */
using UnityEngine;
using BELROREN;

public class OpenWindowButton : LuaBehaviour
{
    public UINames windowName;

    private void OnClick()
    {
        UIManager.OpenWindow(windowName.ToString());
    }
}
