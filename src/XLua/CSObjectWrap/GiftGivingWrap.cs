/*
 * Registers GiftGiving with xLua only as a type: instances get no methods or fields, the class
 * table holds just UnderlyingSystemType, and the constructor accepts only a bare call.
 */
using System;
namespace XLua.CSObjectWrap
{
  using XLua.LuaDLL;
  public class GiftGivingWrap
  {
    public static void __Register(IntPtr L)
    {
      ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
      Utils.BeginObjectRegister(typeof(GiftGiving), L, translator, 0, 0, 0, 0, -1);
      Utils.EndObjectRegister(typeof(GiftGiving), L, translator, null, null, null, null, null);
      Utils.BeginClassRegister(typeof(GiftGiving), L, new lua_CSFunction(__CreateInstance), 1, 0, 0);
      Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(GiftGiving));
      Utils.EndClassRegister(typeof(GiftGiving), L, translator);
    }
    [MonoPInvokeCallback(typeof(lua_CSFunction))]
    private static int __CreateInstance(IntPtr L)
    {
      ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
      try
      {
        // Slot 1 is the class table, so any argument passed from Lua falls through to the error
        // return.
        if (Lua.lua_gettop(L) == 1)
        {
          GiftGiving instance = new GiftGiving();
          translator.Push(L, instance);
          return 1;
        }
      }
      catch (Exception ex)
      {
        return Lua.luaL_error(L, "c# exception:" + ex);
      }
      return Lua.luaL_error(L, "invalid arguments to GiftGiving constructor!");
    }
  }
}
