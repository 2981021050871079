/*
 * Configures HallWindow for ROOMKIND_NORMAL rooms.
 */
using UnityEngine;
using XLua;

public class DanceHallWindow : HallWindow
{
    [Hotfix]
    protected override void OnInit()
    {
        _roomkind = BELROREN.ROOMKIND.ROOMKIND_NORMAL;
        base.OnInit();
    }
}
