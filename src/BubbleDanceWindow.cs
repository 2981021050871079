/*
 * Hides all of the shared top UI when this window opens.
 */
using UnityEngine;

/// <summary>
/// //泡泡自学1
/// </summary>
public class BubbleDanceWindow : UIWindow
{
    protected override void OnOpen(params object[] pars)
    {
        TopUI.Instance.HideAll();
    }
}
