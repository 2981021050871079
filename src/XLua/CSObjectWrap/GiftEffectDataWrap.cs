/*
 * Exposes the GiftEffectData struct to Lua with read-only Name and Random getters and a
 * constructor that takes either a name and a flag or nothing. Because the type is a struct,
 * getters copy it out of slot 1 with translator.Get, and Push hands Lua a boxed copy.
 */
using System;
namespace XLua.CSObjectWrap
{
  using XLua.LuaDLL;
  public class GiftEffectDataWrap
  {
    public static void __Register(IntPtr L)
    {
      ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
      // No methods and no setters are registered, matching the struct's readonly fields; only the
      // 2 getters.
      Utils.BeginObjectRegister(typeof(GiftEffectData), L, translator, 0, 0, 2, 0, -1);
      Utils.RegisterFunc(L, Utils.GETTER_IDX, "Name", new lua_CSFunction(_g_get_Name));
      Utils.RegisterFunc(L, Utils.GETTER_IDX, "Random", new lua_CSFunction(_g_get_Random));
      Utils.EndObjectRegister(typeof(GiftEffectData), L, translator, null, null, null, null, null);
      Utils.BeginClassRegister(typeof(GiftEffectData), L, new lua_CSFunction(__CreateInstance), 1, 0, 0);
      Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(GiftEffectData));
      Utils.EndClassRegister(typeof(GiftEffectData), L, translator);
    }
    [MonoPInvokeCallback(typeof(lua_CSFunction))]
    private static int __CreateInstance(IntPtr L)
    {
      ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
      try
      {
        // The name must be a string or nil and the flag a real boolean, so a number name or a nil
        // flag is rejected; new(nil, true) gives a null Name.
        if (Lua.lua_gettop(L) == 3
          && (Lua.lua_isnil(L, 2) || Lua.lua_type(L, 2) == LuaTypes.LUA_TSTRING)
          && Lua.lua_type(L, 3) == LuaTypes.LUA_TBOOLEAN)
        {
          string name = Lua.lua_tostring(L, 2);
          bool random = Lua.lua_toboolean(L, 3);
          GiftEffectData effect = new GiftEffectData(name, random);
          translator.Push(L, effect);
          return 1;
        }
        if (Lua.lua_gettop(L) == 1)
        {
          // With no arguments Lua gets the default struct: Name null and Random false.
          translator.Push(L, default(GiftEffectData));
          return 1;
        }
      }
      catch (Exception ex)
      {
        return Lua.luaL_error(L, "c# exception:" + ex);
      }
      return Lua.luaL_error(L, "invalid arguments to GiftEffectData constructor!");
    }
    [MonoPInvokeCallback(typeof(lua_CSFunction))]
    private static int _g_get_Name(IntPtr L)
    {
      ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
      try
      {
        GiftEffectData self;
        // Get fills a local copy, so the getter reads the fields without touching Lua's value.
        translator.Get<GiftEffectData>(L, 1, out self);
        Lua.lua_pushstring(L, self.Name);
      }
      catch (Exception ex)
      {
        return Lua.luaL_error(L, "c# exception:" + ex);
      }
      return 1;
    }
    [MonoPInvokeCallback(typeof(lua_CSFunction))]
    private static int _g_get_Random(IntPtr L)
    {
      ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
      try
      {
        GiftEffectData self;
        translator.Get<GiftEffectData>(L, 1, out self);
        Lua.lua_pushboolean(L, self.Random);
      }
      catch (Exception ex)
      {
        return Lua.luaL_error(L, "c# exception:" + ex);
      }
      return 1;
    }
  }
}
