/*
 * Empty window class whose init, open and destroy hooks do nothing.
 */
using UnityEngine;

public class GameLogoWindow : UIWindow
{

    protected override void OnInit()
    {
    }

    protected override void OnDestroy()
    {
    }

    protected override void OnOpen(params object[] pars)
    {
    }
}
