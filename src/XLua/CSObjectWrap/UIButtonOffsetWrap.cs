/*
 * Exposes the fields tweenTarget, hover, pressed and duration of UIButtonOffset to Lua scripts,
 * and lets Lua build a new UIButtonOffset by calling the class. __Register installs eight
 * accessors on the instance metatable and __CreateInstance as the class constructor. Every
 * callback finds the ObjectTranslator tied to the Lua state L, reads its arguments from the Lua
 * stack and pushes any result back. Any C# exception is turned into a Lua error carrying the
 * exception text.
 */
using System;
using XLua;


namespace XLua.CSObjectWrap
{
    public class UIButtonOffsetWrap
    {
		public UIButtonOffsetWrap()
		{
		}
		
		/// <summary>
		/// Object registration must run before class registration: the getters and setters are
		/// added between BeginObjectRegister and EndObjectRegister, then the class table is built.
		/// </summary>
		public static void __Register(System.IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Getters and setters are registered by field name, so a Lua read such as obj.hover
			// reaches _g_get_hover and obj.hover = v reaches _s_set_hover.
			Utils.BeginObjectRegister(typeof(UIButtonOffset), L, translator, 0, 0, 4, 4, -1);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "tweenTarget", _g_get_tweenTarget);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "hover", _g_get_hover);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "pressed", _g_get_pressed);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "duration", _g_get_duration);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "tweenTarget", _s_set_tweenTarget);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "hover", _s_set_hover);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "pressed", _s_set_pressed);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "duration", _s_set_duration);
            
			Utils.EndObjectRegister(typeof(UIButtonOffset), L, translator, null, null, null, null, null);

			// __CreateInstance is passed here, so calling the class table from Lua runs that
			// method.
			Utils.BeginClassRegister(typeof(UIButtonOffset), L, __CreateInstance, 1, 0, 0);
            // UnderlyingSystemType on the class table holds the wrapped System.Type itself.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(UIButtonOffset));
			
			Utils.EndClassRegister(typeof(UIButtonOffset), L, translator);
		}

		/// <summary>
		/// The attribute marks the method as a native Lua C function callback, so Lua can call it
		/// from unmanaged code.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // The constructor succeeds only when exactly one value sits on the stack; with any
                // extra argument this check fails and control falls through to the
                // invalid-arguments error below.
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    
                    UIButtonOffset gen_ret = new UIButtonOffset();
                    translator.Push(L, gen_ret);
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // luaL_error raises a Lua error carrying the full exception text.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when the stack holds any count other than one.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to UIButtonOffset constructor!");
        }
        
		/// <summary>
		/// Stack slot 1 holds the instance being read; the field value is pushed, and the method
		/// returns 1 as the count of Lua results.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_tweenTarget(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			
                // If slot 1 is not a UIButtonOffset, the cast throws and the catch turns that into
                // a Lua error.
                UIButtonOffset gen_to_be_invoked = (UIButtonOffset)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.tweenTarget);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_hover(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			
                UIButtonOffset gen_to_be_invoked = (UIButtonOffset)translator.FastGetCSObj(L, 1);
                // Vector3 is pushed through the translator's dedicated Vector3 path rather than
                // the general Push.
                translator.PushUnityEngineVector3(L, gen_to_be_invoked.hover);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_pressed(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			
                UIButtonOffset gen_to_be_invoked = (UIButtonOffset)translator.FastGetCSObj(L, 1);
                translator.PushUnityEngineVector3(L, gen_to_be_invoked.pressed);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_duration(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			
                UIButtonOffset gen_to_be_invoked = (UIButtonOffset)translator.FastGetCSObj(L, 1);
                // The float field is pushed as a Lua number.
                LuaDLL.Lua.lua_pushnumber(L, gen_to_be_invoked.duration);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        /// <summary>
        /// Setters read the instance from slot 1 and the new value from slot 2, then return 0
        /// because they push nothing back.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_tweenTarget(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			
                UIButtonOffset gen_to_be_invoked = (UIButtonOffset)translator.FastGetCSObj(L, 1);
                // GetObject converts slot 2 to a Transform; the result is cast and stored directly
                // into the field.
                gen_to_be_invoked.tweenTarget = (UnityEngine.Transform)translator.GetObject(L, 2, typeof(UnityEngine.Transform));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_hover(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			
                UIButtonOffset gen_to_be_invoked = (UIButtonOffset)translator.FastGetCSObj(L, 1);
                // The Vector3 is read from slot 2 into a local first, then assigned to the field.
                UnityEngine.Vector3 gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.hover = gen_value;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_pressed(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			
                UIButtonOffset gen_to_be_invoked = (UIButtonOffset)translator.FastGetCSObj(L, 1);
                UnityEngine.Vector3 gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.pressed = gen_value;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_duration(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			
                UIButtonOffset gen_to_be_invoked = (UIButtonOffset)translator.FastGetCSObj(L, 1);
                // lua_tonumber yields 0 for a value Lua cannot convert to a number, so passing a
                // table sets duration to 0. The double is narrowed to float, so 0.1 is stored as
                // the nearest float.
                gen_to_be_invoked.duration = (float)LuaDLL.Lua.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
