/*
 * Hides all top-bar UI each time this window is opened.
 */
using UnityEngine;

public partial class DanceControllerWindow : UIWindow
{
    protected override void OnOpen(params object[] pars)
    {
        TopUI.Instance.HideAll();
    }
}
