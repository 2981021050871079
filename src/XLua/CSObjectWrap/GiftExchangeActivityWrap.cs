/*
 * Makes GiftExchangeActivity constructible and callable from Lua: the constructor takes a
 * GameObject and a number, UpdateUI takes an optional boolean, and Dispose takes nothing. The
 * constructor and UpdateUI check the argument shapes first, and a shape that matches no branch
 * ends in a Lua error naming the member.
 */
using System;
namespace XLua.CSObjectWrap
{
  using XLua.LuaDLL;
  public class GiftExchangeActivityWrap
  {
    public static void __Register(IntPtr L)
    {
      ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
      // 2 methods and no fields on instances; the class table holds only UnderlyingSystemType.
      Utils.BeginObjectRegister(typeof(GiftExchangeActivity), L, translator, 0, 2, 0, 0, -1);
      Utils.RegisterFunc(L, Utils.METHOD_IDX, "UpdateUI", new lua_CSFunction(_m_UpdateUI));
      Utils.RegisterFunc(L, Utils.METHOD_IDX, "Dispose", new lua_CSFunction(_m_Dispose));
      Utils.EndObjectRegister(typeof(GiftExchangeActivity), L, translator, null, null, null, null, null);
      Utils.BeginClassRegister(typeof(GiftExchangeActivity), L, new lua_CSFunction(__CreateInstance), 1, 0, 0);
      Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(GiftExchangeActivity));
      Utils.EndClassRegister(typeof(GiftExchangeActivity), L, translator);
    }
    [MonoPInvokeCallback(typeof(lua_CSFunction))]
    private static int __CreateInstance(IntPtr L)
    {
      ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
      try
      {
        // Slot 2 must be assignable to GameObject and slot 3 a Lua number; the number is read as
        // an int and passed as type.
        if (Lua.lua_gettop(L) == 3 && translator.Assignable<UnityEngine.GameObject>(L, 2) && Lua.lua_type(L, 3) == LuaTypes.LUA_TNUMBER)
        {
          UnityEngine.GameObject mainPanel = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
          int type = Lua.xlua_tointeger(L, 3);
          GiftExchangeActivity activity = new GiftExchangeActivity(mainPanel, type);
          translator.Push(L, activity);
          return 1;
        }
      }
      catch (Exception ex)
      {
        return Lua.luaL_error(L, "c# exception:" + ex);
      }
      return Lua.luaL_error(L, "invalid arguments to GiftExchangeActivity constructor!");
    }
    [MonoPInvokeCallback(typeof(lua_CSFunction))]
    private static int _m_UpdateUI(IntPtr L)
    {
      ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
      GiftExchangeActivity self = (GiftExchangeActivity)translator.FastGetCSObj(L, 1);
      // Slot 1 is self, so a top of 1 means UpdateUI was called with no arguments.
      int argCount = Lua.lua_gettop(L);
      try
      {
        // activity:UpdateUI(false) passes false and activity:UpdateUI() passes true; a non-boolean
        // such as 1 matches neither branch and errors.
        if (argCount == 2 && Lua.lua_type(L, 2) == LuaTypes.LUA_TBOOLEAN)
        {
          bool isNotLookAdsBlackOverUpdate = Lua.lua_toboolean(L, 2);
          self.UpdateUI(isNotLookAdsBlackOverUpdate);
          return 0;
        }
        if (argCount == 1)
        {
          self.UpdateUI(true);
          return 0;
        }
      }
      catch (Exception ex)
      {
        return Lua.luaL_error(L, "c# exception:" + ex);
      }
      return Lua.luaL_error(L, "invalid arguments to GiftExchangeActivity.UpdateUI!");
    }
    [MonoPInvokeCallback(typeof(lua_CSFunction))]
    private static int _m_Dispose(IntPtr L)
    {
      ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
      GiftExchangeActivity self = (GiftExchangeActivity)translator.FastGetCSObj(L, 1);
      try
      {
        // Dispose takes no arguments; extra Lua arguments are ignored.
        self.Dispose();
        return 0;
      }
      catch (Exception ex)
      {
        return Lua.luaL_error(L, "c# exception:" + ex);
      }
    }
  }
}
