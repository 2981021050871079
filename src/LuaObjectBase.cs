/// <summary>
/// Base type whose luaObj field holds the paired Lua table.
/// </summary>
[XLua.LuaCallCSharp(XLua.GenFlag.No)]
public class LuaObjectBase
{
    public XLua.LuaTable luaObj;
}
