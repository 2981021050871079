/*
 * Exposes AnimatedColor to Lua with a parameterless constructor and a color field that can be read
 * and written. Color is a Unity struct, so the getter and setter move it through the translator's
 * Color conversions instead of plain number or string calls. Registration fills the instance
 * metatable first and the class table second, and every callback reports C# exceptions as Lua
 * errors.
 */
using System;
using UnityEngine;
using XLua;
namespace XLua.CSObjectWrap
{
    using LuaDLL = XLua.LuaDLL.Lua;
    public class AnimatedColorWrap 	
	{
		public AnimatedColorWrap() {}
		public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(AnimatedColor), L, translator, 0, 0, 1, 1);
			
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "color", _g_get_color);
			
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "color", _s_set_color);
			
			Utils.EndObjectRegister(typeof(AnimatedColor), L, translator, null, null, 
			    null, null, null);

            Utils.BeginClassRegister(typeof(AnimatedColor), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(AnimatedColor));
			
            
			Utils.EndClassRegister(typeof(AnimatedColor), L, translator);
		}
		
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				// Only the class table is on the stack when no arguments are given, and anything
				// more ends in the invalid-arguments error.
				if(LuaDLL.lua_gettop(L) == 1)
				{
					AnimatedColor gen_ret = new AnimatedColor();
					translator.Push(L, gen_ret);
					return 1;
				}
			}
			catch(Exception gen_e) {
				return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
			}
            
            return LuaDLL.luaL_error(L, "invalid arguments to AnimatedColor constructor!");
        }
		
		
        
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_color(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                AnimatedColor gen_to_be_invoked = (AnimatedColor)translator.FastGetCSObj(L, 1);
                // Reading a struct field yields a copy, so Lua receives a copy of the color. Edits
                // made to it in Lua reach the field only when it is assigned back through the
                // setter.
                translator.PushUnityEngineColor(L, gen_to_be_invoked.color);
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_color(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                AnimatedColor gen_to_be_invoked = (AnimatedColor)translator.FastGetCSObj(L, 1);
                // translator.Get decodes the value at index 2 into a Color, and the whole struct
                // then replaces the field.
                UnityEngine.Color gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.color = gen_value;
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
    }
}
