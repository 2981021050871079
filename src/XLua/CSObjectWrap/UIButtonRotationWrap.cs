/*
 * Lets Lua scripts read and write the tweenTarget, hover, pressed and duration fields of
 * UIButtonRotation, and create one by calling its class table. __Register installs the four
 * getters and four setters as instance accessors and registers __CreateInstance as the class
 * constructor. Each callback takes the ObjectTranslator for the Lua state, works on values at
 * fixed stack slots and returns how many results it pushed. C# exceptions raised inside any
 * callback are reported to Lua as errors.
 */
using System;
using XLua;


namespace XLua.CSObjectWrap
{
    public class UIButtonRotationWrap
    {
		public UIButtonRotationWrap()
		{
		}
		
		/// <summary>
		/// Instance accessors are set up first, inside the BeginObjectRegister/EndObjectRegister
		/// pair, and only then is the class table created with its constructor.
		/// </summary>
		public static void __Register(System.IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Each name is bound once as a getter and once as a setter, so Lua field reads and
			// writes on a UIButtonRotation go through the matching callback below.
			Utils.BeginObjectRegister(typeof(UIButtonRotation), L, translator, 0, 0, 4, 4, -1);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "tweenTarget", _g_get_tweenTarget);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "hover", _g_get_hover);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "pressed", _g_get_pressed);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "duration", _g_get_duration);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "tweenTarget", _s_set_tweenTarget);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "hover", _s_set_hover);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "pressed", _s_set_pressed);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "duration", _s_set_duration);
            
			Utils.EndObjectRegister(typeof(UIButtonRotation), L, translator, null, null, null, null, null);

			// Passing __CreateInstance makes the class table callable from Lua as a constructor.
			Utils.BeginClassRegister(typeof(UIButtonRotation), L, __CreateInstance, 1, 0, 0);
            // The class table also exposes the wrapped System.Type under UnderlyingSystemType.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(UIButtonRotation));
			
			Utils.EndClassRegister(typeof(UIButtonRotation), L, translator);
		}

		/// <summary>
		/// Marked as a Lua C function callback so unmanaged Lua can invoke it.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Only a stack of exactly one value builds a new instance; any other count skips
                // this branch and ends in the invalid-arguments error.
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    
                    UIButtonRotation gen_ret = new UIButtonRotation();
                    translator.Push(L, gen_ret);
                    
                    
                    // One result, the new UIButtonRotation, is left on the Lua stack.
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // The exception text is passed into the Lua error message.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to UIButtonRotation constructor!");
        }
        
		/// <summary>
		/// Reads the instance from slot 1 and pushes the tweenTarget Transform through the general
		/// Push path.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_tweenTarget(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			
                // A slot 1 value of another type makes this cast throw, which the catch reports as
                // a Lua error.
                UIButtonRotation gen_to_be_invoked = (UIButtonRotation)translator.FastGetCSObj(L, 1);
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
			
                UIButtonRotation gen_to_be_invoked = (UIButtonRotation)translator.FastGetCSObj(L, 1);
                // hover is pushed with the Vector3-specific translator method.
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
			
                UIButtonRotation gen_to_be_invoked = (UIButtonRotation)translator.FastGetCSObj(L, 1);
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
			
                UIButtonRotation gen_to_be_invoked = (UIButtonRotation)translator.FastGetCSObj(L, 1);
                // The float duration is pushed as a Lua number.
                LuaDLL.Lua.lua_pushnumber(L, gen_to_be_invoked.duration);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Getters leave exactly one value on the stack and report that count.
            return 1;
        }
        
        
        /// <summary>
        /// The instance comes from slot 1 and the new value from slot 2; the method returns 0
        /// because it pushes nothing.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_tweenTarget(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			
                UIButtonRotation gen_to_be_invoked = (UIButtonRotation)translator.FastGetCSObj(L, 1);
                // Slot 2 is converted by GetObject to a Transform, cast and assigned.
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
			
                UIButtonRotation gen_to_be_invoked = (UIButtonRotation)translator.FastGetCSObj(L, 1);
                // Slot 2 is decoded into a local Vector3 before being stored in the field.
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
			
                UIButtonRotation gen_to_be_invoked = (UIButtonRotation)translator.FastGetCSObj(L, 1);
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
			
                UIButtonRotation gen_to_be_invoked = (UIButtonRotation)translator.FastGetCSObj(L, 1);
                // A slot 2 value that is not convertible to a number gives 0, so duration becomes
                // 0. The Lua double is narrowed to float before the assignment.
                gen_to_be_invoked.duration = (float)LuaDLL.Lua.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
