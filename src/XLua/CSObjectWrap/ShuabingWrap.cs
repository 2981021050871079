/*
 * Registers Shuabing with a Lua state through xLua, exposing no methods or properties on instances
 * and only UnderlyingSystemType on the class table. Calling the class from Lua reaches
 * __CreateInstance, which builds a Shuabing with its parameterless constructor, pushes it and
 * returns one value. Passing any argument, or a C# exception during construction, ends in a Lua
 * error.
 */
using System;
using XLua;
namespace XLua.CSObjectWrap
{
    using UnityEngine;
    public class ShuabingWrap
    {
        
        
		public ShuabingWrap()
		{
		}
		
		public static void __Register(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(Shuabing), L, translator, 0, 0, 0, 0, -1);
			
			
            
			
			Utils.EndObjectRegister(typeof(Shuabing), L, translator, null, null,
			    null, null, null);

		    Utils.BeginClassRegister(typeof(Shuabing), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(Shuabing));
            
			
			Utils.EndClassRegister(typeof(Shuabing), L, translator);
        }
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                // lua_gettop counts the class table at index 1, so 1 means Shuabing() was called
                // bare.
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    Shuabing __cl_gen_ret = new Shuabing();
                    translator.Push(L, __cl_gen_ret);
                    return 1;
                }
                
			}
			catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to Shuabing constructor!");
            
        }
    }
}
