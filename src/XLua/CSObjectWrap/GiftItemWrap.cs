/*
 * Gives Lua read access to every GiftItem property through eleven getters and a no-argument
 * constructor; no setters are registered, matching the private setters on the class. Each getter
 * takes self from slot 1, reads one property and pushes it with a call suited to its type:
 * unsigned pushes for the uint values, integer pushes for the int values, a string push for Name,
 * enum-specific pushes for Type and CostType and a generic object push for Effect. Any exception
 * becomes a Lua error; each getter returns 1.
 */
using System;
namespace XLua.CSObjectWrap
{
  using XLua.LuaDLL;
  public class GiftItemWrap
  {
    public static void __Register(IntPtr L)
    {
      ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
      // 0 metamethods, 0 methods, 11 getters and 0 setters; the getter count must stay equal to
      // the RegisterFunc calls that follow.
      Utils.BeginObjectRegister(typeof(GiftItem), L, translator, 0, 0, 11, 0, -1);
      Utils.RegisterFunc(L, Utils.GETTER_IDX, "ID", new lua_CSFunction(_g_get_ID));
      Utils.RegisterFunc(L, Utils.GETTER_IDX, "Cost", new lua_CSFunction(_g_get_Cost));
      Utils.RegisterFunc(L, Utils.GETTER_IDX, "Sale", new lua_CSFunction(_g_get_Sale));
      Utils.RegisterFunc(L, Utils.GETTER_IDX, "Amount", new lua_CSFunction(_g_get_Amount));
      Utils.RegisterFunc(L, Utils.GETTER_IDX, "Discount", new lua_CSFunction(_g_get_Discount));
      Utils.RegisterFunc(L, Utils.GETTER_IDX, "Name", new lua_CSFunction(_g_get_Name));
      Utils.RegisterFunc(L, Utils.GETTER_IDX, "Type", new lua_CSFunction(_g_get_Type));
      Utils.RegisterFunc(L, Utils.GETTER_IDX, "CostType", new lua_CSFunction(_g_get_CostType));
      Utils.RegisterFunc(L, Utils.GETTER_IDX, "Effect", new lua_CSFunction(_g_get_Effect));
      Utils.RegisterFunc(L, Utils.GETTER_IDX, "Health", new lua_CSFunction(_g_get_Health));
      Utils.RegisterFunc(L, Utils.GETTER_IDX, "Popularity", new lua_CSFunction(_g_get_Popularity));
      Utils.EndObjectRegister(typeof(GiftItem), L, translator, null, null, null, null, null);
      Utils.BeginClassRegister(typeof(GiftItem), L, new lua_CSFunction(__CreateInstance), 1, 0, 0);
      Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(GiftItem));
      Utils.EndClassRegister(typeof(GiftItem), L, translator);
    }
    [MonoPInvokeCallback(typeof(lua_CSFunction))]
    private static int __CreateInstance(IntPtr L)
    {
      ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
      try
      {
        // Only a bare call builds an item; its properties hold their defaults, such as 0, false
        // and a null Name, and Lua cannot change them through this wrapper.
        if (Lua.lua_gettop(L) == 1)
        {
          GiftItem item = new GiftItem();
          translator.Push(L, item);
          return 1;
        }
      }
      catch (Exception ex)
      {
        return Lua.luaL_error(L, "c# exception:" + ex);
      }
      return Lua.luaL_error(L, "invalid arguments to GiftItem constructor!");
    }
    [MonoPInvokeCallback(typeof(lua_CSFunction))]
    private static int _g_get_ID(IntPtr L)
    {
      ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
      try
      {
        GiftItem self = (GiftItem)translator.FastGetCSObj(L, 1);
        // ID, Cost, Amount and Discount are uint and use the unsigned push, so a value such as
        // 3000000000 reaches Lua as that number rather than wrapping to a negative int.
        Lua.xlua_pushuint(L, self.ID);
      }
      catch (Exception ex)
      {
        return Lua.luaL_error(L, "c# exception:" + ex);
      }
      return 1;
    }
    [MonoPInvokeCallback(typeof(lua_CSFunction))]
    private static int _g_get_Cost(IntPtr L)
    {
      ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
      try
      {
        GiftItem self = (GiftItem)translator.FastGetCSObj(L, 1);
        // Same unsigned push as ID.
        Lua.xlua_pushuint(L, self.Cost);
      }
      catch (Exception ex)
      {
        return Lua.luaL_error(L, "c# exception:" + ex);
      }
      return 1;
    }
    [MonoPInvokeCallback(typeof(lua_CSFunction))]
    private static int _g_get_Sale(IntPtr L)
    {
      ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
      try
      {
        GiftItem self = (GiftItem)translator.FastGetCSObj(L, 1);
        // Pushed as a Lua boolean, so Lua can test it directly in an if.
        Lua.lua_pushboolean(L, self.Sale);
      }
      catch (Exception ex)
      {
        return Lua.luaL_error(L, "c# exception:" + ex);
      }
      return 1;
    }
    [MonoPInvokeCallback(typeof(lua_CSFunction))]
    private static int _g_get_Amount(IntPtr L)
    {
      ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
      try
      {
        GiftItem self = (GiftItem)translator.FastGetCSObj(L, 1);
        Lua.xlua_pushuint(L, self.Amount);
      }
      catch (Exception ex)
      {
        return Lua.luaL_error(L, "c# exception:" + ex);
      }
      return 1;
    }
    [MonoPInvokeCallback(typeof(lua_CSFunction))]
    private static int _g_get_Discount(IntPtr L)
    {
      ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
      try
      {
        GiftItem self = (GiftItem)translator.FastGetCSObj(L, 1);
        Lua.xlua_pushuint(L, self.Discount);
      }
      catch (Exception ex)
      {
        return Lua.luaL_error(L, "c# exception:" + ex);
      }
      return 1;
    }
    [MonoPInvokeCallback(typeof(lua_CSFunction))]
    private static int _g_get_Name(IntPtr L)
    {
      ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
      try
      {
        GiftItem self = (GiftItem)translator.FastGetCSObj(L, 1);
        // Lua receives the text as it is at read time.
        Lua.lua_pushstring(L, self.Name);
      }
      catch (Exception ex)
      {
        return Lua.luaL_error(L, "c# exception:" + ex);
      }
      return 1;
    }
    [MonoPInvokeCallback(typeof(lua_CSFunction))]
    private static int _g_get_Type(IntPtr L)
    {
      ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
      try
      {
        GiftItem self = (GiftItem)translator.FastGetCSObj(L, 1);
        // Each enum has its own push method on the translator, used here instead of the generic
        // Push.
        translator.PushGiftType(L, self.Type);
      }
      catch (Exception ex)
      {
        return Lua.luaL_error(L, "c# exception:" + ex);
      }
      return 1;
    }
    [MonoPInvokeCallback(typeof(lua_CSFunction))]
    private static int _g_get_CostType(IntPtr L)
    {
      ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
      try
      {
        GiftItem self = (GiftItem)translator.FastGetCSObj(L, 1);
        // CostType goes through its own enum push, like Type.
        translator.PushCostType(L, self.CostType);
      }
      catch (Exception ex)
      {
        return Lua.luaL_error(L, "c# exception:" + ex);
      }
      return 1;
    }
    [MonoPInvokeCallback(typeof(lua_CSFunction))]
    private static int _g_get_Effect(IntPtr L)
    {
      ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
      try
      {
        GiftItem self = (GiftItem)translator.FastGetCSObj(L, 1);
        // Effect is a struct, so reading the property yields a copy and Lua receives that copy,
        // readable through GiftEffectDataWrap's getters.
        translator.Push(L, self.Effect);
      }
      catch (Exception ex)
      {
        return Lua.luaL_error(L, "c# exception:" + ex);
      }
      return 1;
    }
    [MonoPInvokeCallback(typeof(lua_CSFunction))]
    private static int _g_get_Health(IntPtr L)
    {
      ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
      try
      {
        GiftItem self = (GiftItem)translator.FastGetCSObj(L, 1);
        // Health and Popularity are int and use the integer push; negative values pass through
        // unchanged.
        Lua.xlua_pushinteger(L, self.Health);
      }
      catch (Exception ex)
      {
        return Lua.luaL_error(L, "c# exception:" + ex);
      }
      return 1;
    }
    [MonoPInvokeCallback(typeof(lua_CSFunction))]
    private static int _g_get_Popularity(IntPtr L)
    {
      ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
      try
      {
        GiftItem self = (GiftItem)translator.FastGetCSObj(L, 1);
        Lua.xlua_pushinteger(L, self.Popularity);
      }
      catch (Exception ex)
      {
        return Lua.luaL_error(L, "c# exception:" + ex);
      }
      return 1;
    }
  }
}
