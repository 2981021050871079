/*
 * Exposes Game to Lua through xLua: instances get StartGetGPS, DelayFrames, DelayTime and the
 * hasOpenCharge field, while the class table carries the static Instance getter and the luaenv
 * getter and setter. Each callback reads its arguments from fixed stack slots, with self in slot 1
 * for instance members, calls the matching Game member and reports any C# exception as a Lua
 * error. Getters return 1 pushed value; setters and void methods return 0.
 */
using System;
namespace XLua.CSObjectWrap
{
  using XLua.LuaDLL;
  public class GameWrap
  {
    public static void __Register(IntPtr L)
    {
      ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
      // 3 methods, 1 getter and 1 setter for instances; below, 1 class field, 2 static getters and
      // 1 static setter. These counts track the registrations that follow.
      Utils.BeginObjectRegister(typeof(Game), L, translator, 0, 3, 1, 1, -1);
      Utils.RegisterFunc(L, Utils.METHOD_IDX, "StartGetGPS", new lua_CSFunction(_m_StartGetGPS));
      Utils.RegisterFunc(L, Utils.METHOD_IDX, "DelayFrames", new lua_CSFunction(_m_DelayFrames));
      Utils.RegisterFunc(L, Utils.METHOD_IDX, "DelayTime", new lua_CSFunction(_m_DelayTime));
      Utils.RegisterFunc(L, Utils.GETTER_IDX, "hasOpenCharge", new lua_CSFunction(_g_get_hasOpenCharge));
      Utils.RegisterFunc(L, Utils.SETTER_IDX, "hasOpenCharge", new lua_CSFunction(_s_set_hasOpenCharge));
      Utils.EndObjectRegister(typeof(Game), L, translator, null, null, null, null, null);
      Utils.BeginClassRegister(typeof(Game), L, new lua_CSFunction(__CreateInstance), 1, 2, 1);
      Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(Game));
      Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Instance", new lua_CSFunction(_g_get_Instance));
      Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "luaenv", new lua_CSFunction(_g_get_luaenv));
      Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "luaenv", new lua_CSFunction(_s_set_luaenv));
      Utils.EndClassRegister(typeof(Game), L, translator);
    }
    [MonoPInvokeCallback(typeof(lua_CSFunction))]
    private static int __CreateInstance(IntPtr L)
    {
      ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
      try
      {
        // Only a bare call, with just the class table in slot 1, builds a Game; extra arguments
        // reach the error return.
        if (Lua.lua_gettop(L) == 1)
        {
          Game instance = new Game();
          translator.Push(L, instance);
          return 1;
        }
      }
      catch (Exception ex)
      {
        return Lua.luaL_error(L, "c# exception:" + ex);
      }
      return Lua.luaL_error(L, "invalid arguments to Game constructor!");
    }
    [MonoPInvokeCallback(typeof(lua_CSFunction))]
    private static int _m_StartGetGPS(IntPtr L)
    {
      ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
      Game self = (Game)translator.FastGetCSObj(L, 1);
      try
      {
        self.StartGetGPS();
        // StartGetGPS takes no arguments; extra Lua arguments are ignored.
        return 0;
      }
      catch (Exception ex)
      {
        return Lua.luaL_error(L, "c# exception:" + ex);
      }
    }
    [MonoPInvokeCallback(typeof(lua_CSFunction))]
    private static int _m_DelayFrames(IntPtr L)
    {
      ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
      Game self = (Game)translator.FastGetCSObj(L, 1);
      try
      {
        // Slot 2 is the frame count, slot 3 the delegate and every slot from 4 on is gathered into
        // args, so game:DelayFrames(5, f, 1, "a") passes 5, f and {1, "a"}.
        int frames = Lua.xlua_tointeger(L, 2);
        MulticastDelegate function = translator.GetDelegate<MulticastDelegate>(L, 3);
        object[] args = translator.GetParams<object>(L, 4);
        self.DelayFrames(frames, function, args);
        return 0;
      }
      catch (Exception ex)
      {
        return Lua.luaL_error(L, "c# exception:" + ex);
      }
    }
    [MonoPInvokeCallback(typeof(lua_CSFunction))]
    private static int _m_DelayTime(IntPtr L)
    {
      ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
      Game self = (Game)translator.FastGetCSObj(L, 1);
      try
      {
        // Lua numbers arrive as double and are narrowed to float, keeping about seven significant
        // digits.
        float seconds = (float)Lua.lua_tonumber(L, 2);
        MulticastDelegate function = translator.GetDelegate<MulticastDelegate>(L, 3);
        object[] args = translator.GetParams<object>(L, 4);
        self.DelayTime(seconds, function, args);
        return 0;
      }
      catch (Exception ex)
      {
        return Lua.luaL_error(L, "c# exception:" + ex);
      }
    }
    [MonoPInvokeCallback(typeof(lua_CSFunction))]
    private static int _g_get_Instance(IntPtr L)
    {
      ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
      try
      {
        translator.Push(L, Game.Instance);
      }
      catch (Exception ex)
      {
        return Lua.luaL_error(L, "c# exception:" + ex);
      }
      return 1;
    }
    [MonoPInvokeCallback(typeof(lua_CSFunction))]
    private static int _g_get_luaenv(IntPtr L)
    {
      ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
      try
      {
        // Pushes the static LuaEnv itself to Lua as a C# object reference.
        translator.Push(L, Game.luaenv);
      }
      catch (Exception ex)
      {
        return Lua.luaL_error(L, "c# exception:" + ex);
      }
      return 1;
    }
    [MonoPInvokeCallback(typeof(lua_CSFunction))]
    private static int _g_get_hasOpenCharge(IntPtr L)
    {
      ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
      try
      {
        Game self = (Game)translator.FastGetCSObj(L, 1);
        Lua.lua_pushboolean(L, self.hasOpenCharge);
      }
      catch (Exception ex)
      {
        return Lua.luaL_error(L, "c# exception:" + ex);
      }
      return 1;
    }
    [MonoPInvokeCallback(typeof(lua_CSFunction))]
    private static int _s_set_luaenv(IntPtr L)
    {
      ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
      try
      {
        // Slot 1 carries the new value, since a static setter has no self.
        Game.luaenv = (LuaEnv)translator.GetObject(L, 1, typeof(LuaEnv));
      }
      catch (Exception ex)
      {
        return Lua.luaL_error(L, "c# exception:" + ex);
      }
      return 0;
    }
    [MonoPInvokeCallback(typeof(lua_CSFunction))]
    private static int _s_set_hasOpenCharge(IntPtr L)
    {
      ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
      try
      {
        Game self = (Game)translator.FastGetCSObj(L, 1);
        // lua_toboolean follows Lua truth: only nil and false give false, so setting the field to
        // 0 stores true.
        self.hasOpenCharge = Lua.lua_toboolean(L, 2);
      }
      catch (Exception ex)
      {
        return Lua.luaL_error(L, "c# exception:" + ex);
      }
      return 0;
    }
  }
}
