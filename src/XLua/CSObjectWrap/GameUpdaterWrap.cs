/*
 * Lets Lua use GameUpdater through xLua: __Register publishes two instance methods plus a class
 * table with the static Instance getter and a _show getter and setter. Every callback finds the
 * translator for the Lua state, reads self from stack slot 1 where needed, and turns a thrown C#
 * exception into a Lua error whose text starts with "c# exception:". Each returns the count of
 * values it pushed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace XLua.CSObjectWrap
{
  using XLua.LuaDLL;
  public class GameUpdaterWrap
  {
    public static void __Register(IntPtr L)
    {
      ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
      // The counts passed to the Begin calls match the entries registered after them: 2 methods
      // here, then 1 class field, 2 static getters and 1 static setter; adding a member means
      // changing both.
      Utils.BeginObjectRegister(typeof(GameUpdater), L, translator, 0, 2, 0, 0, -1);
      Utils.RegisterFunc(L, Utils.METHOD_IDX, "DonloadChargeAd", new lua_CSFunction(_m_DonloadChargeAd));
      Utils.RegisterFunc(L, Utils.METHOD_IDX, "YieldAndCallback", new lua_CSFunction(_m_YieldAndCallback));
      Utils.EndObjectRegister(typeof(GameUpdater), L, translator, null, null, null, null, null);
      Utils.BeginClassRegister(typeof(GameUpdater), L, new lua_CSFunction(__CreateInstance), 1, 2, 1);
      Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(GameUpdater));
      Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Instance", new lua_CSFunction(_g_get_Instance));
      Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "_show", new lua_CSFunction(_g_get__show));
      Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "_show", new lua_CSFunction(_s_set__show));
      Utils.EndClassRegister(typeof(GameUpdater), L, translator);
    }
    [MonoPInvokeCallback(typeof(lua_CSFunction))]
    private static int __CreateInstance(IntPtr L)
    {
      ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
      try
      {
        // Slot 1 is the class table itself, so a top of 1 means Lua passed no arguments; any
        // argument falls through to the error return below.
        if (Lua.lua_gettop(L) == 1)
        {
          GameUpdater instance = new GameUpdater();
          translator.Push(L, instance);
          return 1;
        }
      }
      catch (Exception ex)
      {
        return Lua.luaL_error(L, "c# exception:" + ex);
      }
      return Lua.luaL_error(L, "invalid arguments to GameUpdater constructor!");
    }
    [MonoPInvokeCallback(typeof(lua_CSFunction))]
    private static int _m_DonloadChargeAd(IntPtr L)
    {
      ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
      GameUpdater self = (GameUpdater)translator.FastGetCSObj(L, 1);
      try
      {
        // Returns the enumerator without stepping it; Lua gets the object and must drive it,
        // unlike AddEvent, which hands it to StartCoroutine.
        IEnumerator routine = self.DonloadChargeAd();
        translator.Push(L, routine);
        return 1;
      }
      catch (Exception ex)
      {
        return Lua.luaL_error(L, "c# exception:" + ex);
      }
    }
    [MonoPInvokeCallback(typeof(lua_CSFunction))]
    private static int _m_YieldAndCallback(IntPtr L)
    {
      ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
      GameUpdater self = (GameUpdater)translator.FastGetCSObj(L, 1);
      try
      {
        // Slot 2 may be any value; slot 3 is converted to an Action delegate.
        object obj = translator.GetObject(L, 2, typeof(object));
        Action callback = translator.GetDelegate<Action>(L, 3);
        self.YieldAndCallback(obj, callback);
        // Zero because nothing is pushed back to Lua.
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
        translator.Push(L, GameUpdater.Instance);
      }
      catch (Exception ex)
      {
        return Lua.luaL_error(L, "c# exception:" + ex);
      }
      return 1;
    }
    [MonoPInvokeCallback(typeof(lua_CSFunction))]
    private static int _g_get__show(IntPtr L)
    {
      ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
      try
      {
        translator.Push(L, GameUpdater._show);
      }
      catch (Exception ex)
      {
        return Lua.luaL_error(L, "c# exception:" + ex);
      }
      return 1;
    }
    [MonoPInvokeCallback(typeof(lua_CSFunction))]
    private static int _s_set__show(IntPtr L)
    {
      ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
      try
      {
        // Replaces the static list with whatever Lua passes in slot 1, converted to List<string>;
        // a static setter has no self.
        GameUpdater._show = (List<string>)translator.GetObject(L, 1, typeof(List<string>));
      }
      catch (Exception ex)
      {
        return Lua.luaL_error(L, "c# exception:" + ex);
      }
      return 0;
    }
  }
}
