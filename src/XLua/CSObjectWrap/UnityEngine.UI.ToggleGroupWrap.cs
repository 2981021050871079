/*
 * Exposes ShopSearchWindow to Lua without instance methods or fields: every object table count is
 * zero, and the class table holds only UnderlyingSystemType and the constructor. __CreateInstance
 * builds an instance only when the class table is the sole stack value. Otherwise it raises a Lua
 * error, as it also does for any exception thrown during construction.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
using System;
using XLua;

namespace XLua.CSObjectWrap
{
public class ShopSearchWindowWrap
{
	public static void __Register(RealStatePtr L)
    {
		ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		Utils.BeginObjectRegister(typeof(ShopSearchWindow), L, translator, 0, 0, 0, 0, -1);
		Utils.EndObjectRegister(typeof(ShopSearchWindow), L, translator, null, null, null, null, null);

		Utils.BeginClassRegister(typeof(ShopSearchWindow), L, __CreateInstance, 1, 0, 0);
        Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(ShopSearchWindow));
		
		
		Utils.EndClassRegister(typeof(ShopSearchWindow), L, translator);
    }

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int __CreateInstance(RealStatePtr L)
    {
		ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		
		try {
			if(LuaAPI.lua_gettop(L) == 1)
			{
				
				ShopSearchWindow gen_ret = new ShopSearchWindow();
				translator.Push(L, gen_ret);
				return 1;
			}
			
		}
		catch(Exception gen_e) {
			return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
		}
        return LuaAPI.luaL_error(L, "invalid arguments to ShopSearchWindow constructor!");
    }
}
}
