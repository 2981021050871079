/*
 * Declares window lifecycle callbacks bound to Lua through CSharpCallLua; each takes the window's
 * LuaTable first, and only the update callback also takes a float time and returns bool.
 */
using UnityEngine;
using XLua;

namespace BELROREN.Lua
{
    [CSharpCallLua]
    public delegate void LuaWindowOnOpen(LuaTable window, params object[] pars);

    [CSharpCallLua]
    public delegate void LuaWindowOnInit(LuaTable window);

    [CSharpCallLua]
    public delegate void LuaWindowOnClose(LuaTable window);

    [CSharpCallLua]
    public delegate void LuaWindowOnRefresh(LuaTable window);

    [CSharpCallLua]
    public delegate void LuaWindowOnDestroy(LuaTable window);

    [CSharpCallLua]
    public delegate bool LuaWindowOnUpdate(LuaTable window, float time);
}
