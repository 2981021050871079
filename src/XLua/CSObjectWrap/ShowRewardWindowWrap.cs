/*
 * Publishes ShowRewardWindow to Lua through xLua with no instance members. __Register leaves the
 * method, getter and setter tables empty and gives the class table only UnderlyingSystemType, and
 * calling that table reaches __CreateInstance. The constructor callback accepts only a bare call,
 * pushes the new object and returns one value; any argument, or a C# exception, raises a Lua
 * error.
 */
using System;
using XLua;
namespace XLua.CSObjectWrap
{
    using UnityEngine;
    public class ShowRewardWindowWrap
    {
        
        
		public ShowRewardWindowWrap()
		{
		}
		
		public static void __Register(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(ShowRewardWindow), L, translator, 0, 0, 0, 0, -1);
			
			
            
			
			Utils.EndObjectRegister(typeof(ShowRewardWindow), L, translator, null, null,
			    null, null, null);

		    Utils.BeginClassRegister(typeof(ShowRewardWindow), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(ShowRewardWindow));
            
			
			Utils.EndClassRegister(typeof(ShowRewardWindow), L, translator);
        }
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                // Top 1 means only the class table sits on the stack, so no arguments were passed.
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    ShowRewardWindow __cl_gen_ret = new ShowRewardWindow();
                    translator.Push(L, __cl_gen_ret);
                    return 1;
                }
                
			}
			catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to ShowRewardWindow constructor!");
            
        }
    }
}
