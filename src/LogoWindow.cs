/*
 * Window class with empty init, open and destroy overrides.
 */
using UnityEngine;

public class LogoWindow : UIWindow {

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
