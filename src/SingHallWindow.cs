/*
 * Configures HallWindow for ROOMKIND_KTV rooms.
 */
using UnityEngine;
using XLua;

public class SingHallWindow : HallWindow
{
    [Hotfix]
    protected override void OnInit()
    {
        _roomkind = BELROREN.ROOMKIND.ROOMKIND_KTV;
        base.OnInit();
    }
}
