using UnityEngine;

/// <summary>
/// Base for the game's MonoBehaviours that carry their paired Lua table in luaObj, as
/// LuaObjectBase does for plain objects.
/// </summary>
[XLua.LuaCallCSharp]
public class LuaBehaviour : MonoBehaviour
{
    public XLua.LuaTable luaObj;
}
