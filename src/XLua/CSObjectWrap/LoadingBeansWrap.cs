/*
 * Gives Lua scripts read and write access to five public fields of LoadingBeans through xLua,
 * along with a no-argument constructor; no methods are exposed. __Register maps each field name to
 * a _g_get_ function for reads and a _s_set_ function for writes on an instance. Getters push the
 * current field value and report one result. Setters take the object from index 1 and the new
 * value from index 2, and report none. Object-typed fields pass through the ObjectTranslator,
 * while the three float fields travel as plain Lua numbers.
 */
using System;
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class LoadingBeansWrap
    {
		public LoadingBeansWrap()
		{
		}
		
		public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            // The arguments are 0 metamethods, 0 methods, 5 getters and 5 setters. Each count must
            // follow the RegisterFunc calls below, where every field name appears once as a getter
            // and once as a setter.
            Utils.BeginObjectRegister(typeof(LoadingBeans), L, translator, 0, 0, 5, 5, -1);
            
			
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "beanSprites", _g_get_beanSprites);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "mouthSprite", _g_get_mouthSprite);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "speed", _g_get_speed);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "origin", _g_get_origin);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "destination", _g_get_destination);
            
			// A name added only to the getter list above would have no matching setter registered
			// here.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "beanSprites", _s_set_beanSprites);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "mouthSprite", _s_set_mouthSprite);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "speed", _s_set_speed);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "origin", _s_set_origin);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "destination", _s_set_destination);
            
			
            Utils.EndObjectRegister(typeof(LoadingBeans), L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(typeof(LoadingBeans), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(LoadingBeans));
			
			
            Utils.EndClassRegister(typeof(LoadingBeans), L, translator);
        }
		
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			
			try {
				
					// Only the class table may be on the stack, so LoadingBeans() is the single
					// accepted form.
					if(LuaAPI.lua_gettop(L) == 1)
					{
						
						var gen_ret = new LoadingBeans();
						translator.Push(L, gen_ret);
                        
						return 1;
					}
					
				
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            
			return LuaAPI.luaL_error(L, "invalid arguments to LoadingBeans constructor!");
            
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_beanSprites(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Here, unlike the method wrappers in the other files, the receiver lookup sits
                // inside the try. A failure while reading it is therefore reported as a Lua error.
                LoadingBeans gen_to_be_invoked = (LoadingBeans)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.beanSprites);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // The 1 is reached only after a successful push; an exception leaves through
            // luaL_error instead.
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_mouthSprite(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                LoadingBeans gen_to_be_invoked = (LoadingBeans)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.mouthSprite);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_speed(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                LoadingBeans gen_to_be_invoked = (LoadingBeans)translator.FastGetCSObj(L, 1);
                // The float field widens to double for lua_pushnumber, so Lua sees the float's
                // exact value. For example, 0.1f reads back as about 0.100000001490116.
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.speed);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_origin(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                LoadingBeans gen_to_be_invoked = (LoadingBeans)translator.FastGetCSObj(L, 1);
                // The same float-to-double widening as speed applies to origin.
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.origin);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_destination(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                LoadingBeans gen_to_be_invoked = (LoadingBeans)translator.FastGetCSObj(L, 1);
                // destination is pushed the same way, as a widened double.
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.destination);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_beanSprites(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                LoadingBeans gen_to_be_invoked = (LoadingBeans)translator.FastGetCSObj(L, 1);
                // The value at index 2 is converted to UISprite[] by the translator and assigned
                // to the field.
                gen_to_be_invoked.beanSprites = (UISprite[])translator.GetObject(L, 2, typeof(UISprite[]));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // A setter returns no values to Lua, hence 0.
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_mouthSprite(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                LoadingBeans gen_to_be_invoked = (LoadingBeans)translator.FastGetCSObj(L, 1);
                // The translator converts index 2 to a UISprite before it is stored.
                gen_to_be_invoked.mouthSprite = (UISprite)translator.GetObject(L, 2, typeof(UISprite));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_speed(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                LoadingBeans gen_to_be_invoked = (LoadingBeans)translator.FastGetCSObj(L, 1);
                // lua_tonumber yields a double that is narrowed to float here. A value beyond
                // float range, such as 1e39, becomes infinity, and a non-numeric value such as nil
                // is read as 0.
                gen_to_be_invoked.speed = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_origin(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                LoadingBeans gen_to_be_invoked = (LoadingBeans)translator.FastGetCSObj(L, 1);
                // origin undergoes the same narrowing as speed, so 1e39 stores infinity and nil
                // stores 0.
                gen_to_be_invoked.origin = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_destination(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                LoadingBeans gen_to_be_invoked = (LoadingBeans)translator.FastGetCSObj(L, 1);
                // destination follows the same double-to-float path as speed and origin.
                gen_to_be_invoked.destination = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
		
    }
}
