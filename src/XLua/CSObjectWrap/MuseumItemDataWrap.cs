/*
 * Exposes MuseumItemData to Lua as a record that Lua can build and read but not change. The
 * constructor takes either five values or none. Five getters and no setters mean Lua can read ID,
 * Name, Actor, Praise and Abominate, but cannot assign them through this wrapper. Each getter
 * loads the object from slot 1 with translator.Get and pushes one field as a Lua integer or
 * string. Failures inside any callback reach Lua as errors with the exception text.
 */
namespace XLua.CSObjectWrap
{
    using System;

    public class MuseumItemDataWrap
    {
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // No methods or setters are registered, matching the two zero counts. The five getters
            // below match the count of 5.
            Utils.BeginObjectRegister(typeof(MuseumItemData), L, translator, 0, 0, 5, 0, -1);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ID", new LuaDLL.lua_CSFunction(_g_get_ID));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Name", new LuaDLL.lua_CSFunction(_g_get_Name));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Actor", new LuaDLL.lua_CSFunction(_g_get_Actor));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Praise", new LuaDLL.lua_CSFunction(_g_get_Praise));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Abominate", new LuaDLL.lua_CSFunction(_g_get_Abominate));
            Utils.EndObjectRegister(typeof(MuseumItemData), L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(typeof(MuseumItemData), L, new LuaDLL.lua_CSFunction(__CreateInstance), 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(MuseumItemData));
            Utils.EndClassRegister(typeof(MuseumItemData), L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // Slot 1 is the value being called, so a top of 6 means five arguments. They are a
                // number, a string or nil, then three numbers, as in MuseumItemData(7, "name", 2,
                // 10, 1).
                if ((((LuaDLL.Lua.lua_gettop(L) == 6) && (LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TNUMBER)) && ((LuaDLL.Lua.lua_isnil(L, 3) || (LuaDLL.Lua.lua_type(L, 3) == LuaTypes.LUA_TSTRING)) && (LuaDLL.Lua.lua_type(L, 4) == LuaTypes.LUA_TNUMBER))) && ((LuaDLL.Lua.lua_type(L, 5) == LuaTypes.LUA_TNUMBER) && (LuaDLL.Lua.lua_type(L, 6) == LuaTypes.LUA_TNUMBER)))
                {
                    // Each number is converted with xlua_tointeger to int, and the five values go
                    // to the constructor in the same order they were passed.
                    int iD = LuaDLL.Lua.xlua_tointeger(L, 2);
                    string name = LuaDLL.Lua.lua_tostring(L, 3);
                    int actor = LuaDLL.Lua.xlua_tointeger(L, 4);
                    int praise = LuaDLL.Lua.xlua_tointeger(L, 5);
                    int abominate = LuaDLL.Lua.xlua_tointeger(L, 6);
                    MuseumItemData o = new MuseumItemData(iD, name, actor, praise, abominate);
                    translator.Push(L, o);
                    return 1;
                }
                // A bare call uses the parameterless constructor. Any other count, such as
                // MuseumItemData(7), ends in the invalid-arguments error.
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    MuseumItemData data2 = new MuseumItemData();
                    translator.Push(L, data2);
                    return 1;
                }
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to MuseumItemData constructor!");
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_ID(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                MuseumItemData time;
                // The receiver is read through translator.Get with an out parameter instead of
                // FastGetCSObj. The local named time holds the MuseumItemData.
                translator.Get<MuseumItemData>(L, 1, out time);
                LuaDLL.Lua.xlua_pushinteger(L, time.ID);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Name(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                MuseumItemData time;
                translator.Get<MuseumItemData>(L, 1, out time);
                // Name is the only field pushed as a string; the other four go out as integers.
                LuaDLL.Lua.lua_pushstring(L, time.Name);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Actor(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                MuseumItemData time;
                translator.Get<MuseumItemData>(L, 1, out time);
                // Each getter pushes its value inside the try. The 1 after the try is reached only
                // when that push succeeded; otherwise the luaL_error path returns instead.
                LuaDLL.Lua.xlua_pushinteger(L, time.Actor);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Praise(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                MuseumItemData time;
                translator.Get<MuseumItemData>(L, 1, out time);
                LuaDLL.Lua.xlua_pushinteger(L, time.Praise);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Abominate(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                MuseumItemData time;
                translator.Get<MuseumItemData>(L, 1, out time);
                LuaDLL.Lua.xlua_pushinteger(L, time.Abominate);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }
    }
}
