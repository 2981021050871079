/*
 * Declares the delegate types through which C# calls Lua functions, each tagged CSharpCallLua so
 * xLua can bind a Lua function to it. Lua-side objects and results cross as XLua.LuaTable, and
 * most C# values pass as plain object. NewLuaObject, SendMsgDelegate and LuaDelegate take params
 * object[], so callers can pass any number of extra arguments without building an array
 * themselves.
 */
using System.Collections.Generic;
using UnityEngine;
using XLua;

namespace BELROREN.Lua
{
    [CSharpCallLua]
    public delegate XLua.LuaTable NewLuaObject(string classname, params object[] pars);

    [CSharpCallLua]
    public delegate XLua.LuaTable GetLuaObj(object csObj);

    [CSharpCallLua]
    public delegate string GetGameEnumName(string enumName, int value);

    [CSharpCallLua]
    public delegate bool CsObj_Relive(object csObj);

    [CSharpCallLua]
    public delegate XLua.LuaTable GetLuaConfig(string configname, object key);

    [CSharpCallLua]
    public delegate void LuaConfigsToDictionary(string configname, object dic);

    [CSharpCallLua]
    public delegate void LuaConfigsToList(string configname, object list);

    [CSharpCallLua]
    public delegate object LuaConfigToCS(string configname, object key);

    [CSharpCallLua]
    public delegate bool SendMsgDelegate(params object[] pars);

    [CSharpCallLua]
    public delegate XLua.LuaTable LoadExtraLocalConfigs();

    [CSharpCallLua]
    public delegate XLua.LuaTable LoadExtraServerConfig(string filename);

    [CSharpCallLua]
    public delegate XLua.LuaTable LoadLuaConfigDelegate(byte[] buffer, string configname, List<object> list, string type);

    [CSharpCallLua]
    public delegate void LuaDelegate(XLua.LuaTable luaObj, string funcname, bool useparams, params object[] pars);

    /// <summary>
    /// The reverse of GetTableFromProtoBuff: one turns a LuaTable into bytes for the named proto,
    /// the other turns bytes back into a LuaTable.
    /// </summary>
    [CSharpCallLua]
    public delegate byte[] GetProtoBuffFromTable(XLua.LuaTable buffer, string protoname);

    [CSharpCallLua]
    public delegate XLua.LuaTable GetTableFromProtoBuff(byte[] buffer, string protoname);

    [CSharpCallLua]
    public delegate void DoLuaGc();
}
