/*
 * Exposes AnimatedAlpha to Lua with a parameterless constructor and an alpha field that can be
 * read and written. Registration puts the one getter and the one setter into the instance
 * metatable. It then puts the constructor and UnderlyingSystemType into the class table. Each
 * callback resolves the translator for its Lua state and converts C# exceptions into Lua errors.
 */
using System;
using UnityEngine;
using XLua;
namespace XLua.CSObjectWrap
{
    using LuaDLL = XLua.LuaDLL.Lua;
    public class AnimatedAlphaWrap 	
	{
		public AnimatedAlphaWrap() {}
		public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(AnimatedAlpha), L, translator, 0, 0, 1, 1);
			
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "alpha", _g_get_alpha);
			
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "alpha", _s_set_alpha);
			
			Utils.EndObjectRegister(typeof(AnimatedAlpha), L, translator, null, null, 
			    null, null, null);

            Utils.BeginClassRegister(typeof(AnimatedAlpha), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(AnimatedAlpha));
			
            
			Utils.EndClassRegister(typeof(AnimatedAlpha), L, translator);
		}
		
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				// A call with no arguments leaves only the class table on the stack. Any extra
				// argument fails this check and reaches the invalid-arguments error.
				if(LuaDLL.lua_gettop(L) == 1)
				{
					AnimatedAlpha gen_ret = new AnimatedAlpha();
					translator.Push(L, gen_ret);
					return 1;
				}
			}
			catch(Exception gen_e) {
				return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
			}
            
            return LuaDLL.luaL_error(L, "invalid arguments to AnimatedAlpha constructor!");
        }
		
		
        
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_alpha(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                AnimatedAlpha gen_to_be_invoked = (AnimatedAlpha)translator.FastGetCSObj(L, 1);
                // alpha goes to Lua as a number, widened from float to double.
                LuaDLL.lua_pushnumber(L, gen_to_be_invoked.alpha);
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_alpha(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                AnimatedAlpha gen_to_be_invoked = (AnimatedAlpha)translator.FastGetCSObj(L, 1);
                // Index 2 is the assigned value, narrowed to float. Under the Lua C API, a value
                // that is neither a number nor a numeric string reads as 0 instead of raising an
                // error.
                gen_to_be_invoked.alpha = (float)LuaDLL.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
    }
}
