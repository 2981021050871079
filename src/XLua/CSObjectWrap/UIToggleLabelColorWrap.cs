/*
 * Exposes UIToggleLabelColor to Lua through XLua, so Lua code can create instances and read or
 * write ten public fields. __Register fills the per-type object metatable with one getter and one
 * setter callback per field, then builds the class table whose call handler is __CreateInstance.
 * Each callback is static and receives only the Lua state. It looks up the ObjectTranslator bound
 * to that state, takes the target instance from stack slot 1, and reads or writes one field. It
 * then returns how many values it left on the stack. Any C# exception inside a callback becomes a
 * Lua error carrying the exception text, rather than escaping through the native call boundary.
 */
using UnityEngine;
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class UIToggleLabelColorWrap
    {
		/// <summary>
		/// Holds no state; every member is static and works only from the Lua state passed in as L.
		/// </summary>
		public UIToggleLabelColorWrap()
		{
		}
		
		/// <summary>
		/// Registration happens in two phases, object then class, and each Begin call must be
		/// closed by its matching End call before the next phase starts. In XLua's
		/// BeginObjectRegister the two 10 arguments are the getter and setter counts, matching the
		/// ten registrations of each kind below, so adding or removing a field means changing both
		/// the counts and the lists.
		/// </summary>
		public static void __Register(RealStatePtr L)
		{
		    // Translators are kept per Lua state, so the one found here is the one that later
		    // pushes and converts values for this state's callbacks.
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(UIToggleLabelColor), L, translator, 0, 0, 10, 10, -1);
			// Getters are keyed by the exact field name, so a Lua read such as obj.m_SelectColor
			// dispatches to _g_get_m_SelectColor; a name misspelled here simply would not resolve
			// from Lua.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_SelectColor", _g_get_m_SelectColor);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_UnselectColor", _g_get_m_UnselectColor);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_ApplyGradient", _g_get_m_ApplyGradient);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_SelectGradientTop", _g_get_m_SelectGradientTop);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_SelectGradientBottom", _g_get_m_SelectGradientBottom);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_UnselectGradientTop", _g_get_m_UnselectGradientTop);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_UnselectGradientBottom", _g_get_m_UnselectGradientBottom);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_OverWriteEffectColor", _g_get_m_OverWriteEffectColor);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_SelectEffectColor", _g_get_m_SelectEffectColor);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_UnselectEffectColor", _g_get_m_UnselectEffectColor);
            // Setters use the same names as the getters but go into the setter table, so an
            // assignment such as obj.m_ApplyGradient = true routes to _s_set_m_ApplyGradient.
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_SelectColor", _s_set_m_SelectColor);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_UnselectColor", _s_set_m_UnselectColor);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_ApplyGradient", _s_set_m_ApplyGradient);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_SelectGradientTop", _s_set_m_SelectGradientTop);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_SelectGradientBottom", _s_set_m_SelectGradientBottom);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_UnselectGradientTop", _s_set_m_UnselectGradientTop);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_UnselectGradientBottom", _s_set_m_UnselectGradientBottom);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_OverWriteEffectColor", _s_set_m_OverWriteEffectColor);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_SelectEffectColor", _s_set_m_SelectEffectColor);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_UnselectEffectColor", _s_set_m_UnselectEffectColor);
			// The null arguments register no custom indexer, new-indexer or array handlers, so
			// field access on instances goes through the getter and setter tables built above.
			Utils.EndObjectRegister(typeof(UIToggleLabelColor), L, translator, null, null,
			    null, null, null);

		    // __CreateInstance becomes the handler Lua runs when the class table is called like a
		    // function; the count 1 matches the single class-level entry registered next.
		    Utils.BeginClassRegister(typeof(UIToggleLabelColor), L, __CreateInstance, 1, 0, 0);
			// Publishes the System.Type of UIToggleLabelColor under the class table as
			// UnderlyingSystemType, so Lua can reach the reflected type object.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(UIToggleLabelColor));
			
			
			Utils.EndClassRegister(typeof(UIToggleLabelColor), L, translator);
		}

		/// <summary>
		/// Lua passes the class table itself as the first stack value when calling it, so a stack
		/// size of exactly 1 means the call had no user arguments. For example,
		/// UIToggleLabelColor() gives gettop 1 and pushes a new instance, returning 1;
		/// UIToggleLabelColor(5) gives gettop 2, skips the branch and reaches the invalid-arguments
		/// error.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    UIToggleLabelColor gen_ret = new UIToggleLabelColor();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                // luaL_error raises the Lua error and does not return normally; its result is
                // returned only to satisfy the int signature, and the exception text including its
                // type and message becomes the Lua error string.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached for any argument count other than zero user arguments, since this wrapper
            // exposes only the parameterless constructor.
            return LuaAPI.luaL_error(L, "invalid arguments to UIToggleLabelColor constructor!");
            
        }
        
		
		
		
		
		
		
		/// <summary>
		/// Getter protocol: slot 1 holds the instance, the field value is pushed, and returning 1
		/// tells Lua one result is on the stack. If slot 1 is not a UIToggleLabelColor, the cast
		/// throws and the catch turns it into a Lua error.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_m_SelectColor(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    UIToggleLabelColor gen_to_be_invoked = (UIToggleLabelColor)translator.FastGetCSObj(L, 1);
                // Colors go through the translator's dedicated UnityEngine.Color push path rather
                // than the generic object push.
                translator.PushUnityEngineColor(L, gen_to_be_invoked.m_SelectColor);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_m_UnselectColor(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    UIToggleLabelColor gen_to_be_invoked = (UIToggleLabelColor)translator.FastGetCSObj(L, 1);
                translator.PushUnityEngineColor(L, gen_to_be_invoked.m_UnselectColor);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_m_ApplyGradient(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    UIToggleLabelColor gen_to_be_invoked = (UIToggleLabelColor)translator.FastGetCSObj(L, 1);
                // Boolean fields map directly to Lua booleans with no translator involvement.
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.m_ApplyGradient);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_m_SelectGradientTop(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    UIToggleLabelColor gen_to_be_invoked = (UIToggleLabelColor)translator.FastGetCSObj(L, 1);
                // Reads the top gradient colour used for the selected state; it is returned
                // whether or not m_ApplyGradient is set, since the getter does not look at that
                // flag.
                translator.PushUnityEngineColor(L, gen_to_be_invoked.m_SelectGradientTop);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_m_SelectGradientBottom(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    UIToggleLabelColor gen_to_be_invoked = (UIToggleLabelColor)translator.FastGetCSObj(L, 1);
                translator.PushUnityEngineColor(L, gen_to_be_invoked.m_SelectGradientBottom);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_m_UnselectGradientTop(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    UIToggleLabelColor gen_to_be_invoked = (UIToggleLabelColor)translator.FastGetCSObj(L, 1);
                translator.PushUnityEngineColor(L, gen_to_be_invoked.m_UnselectGradientTop);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_m_UnselectGradientBottom(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    UIToggleLabelColor gen_to_be_invoked = (UIToggleLabelColor)translator.FastGetCSObj(L, 1);
                translator.PushUnityEngineColor(L, gen_to_be_invoked.m_UnselectGradientBottom);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_m_OverWriteEffectColor(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    UIToggleLabelColor gen_to_be_invoked = (UIToggleLabelColor)translator.FastGetCSObj(L, 1);
                // Returns the flag as a plain boolean; it does not tie this getter to the two
                // effect colour fields below.
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.m_OverWriteEffectColor);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_m_SelectEffectColor(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    UIToggleLabelColor gen_to_be_invoked = (UIToggleLabelColor)translator.FastGetCSObj(L, 1);
                // Same pattern as the other colour getters: one Color pushed, one result returned.
                translator.PushUnityEngineColor(L, gen_to_be_invoked.m_SelectEffectColor);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_m_UnselectEffectColor(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    UIToggleLabelColor gen_to_be_invoked = (UIToggleLabelColor)translator.FastGetCSObj(L, 1);
                translator.PushUnityEngineColor(L, gen_to_be_invoked.m_UnselectEffectColor);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        /// <summary>
        /// Setter protocol: slot 1 holds the instance, slot 2 the new value, and returning 0 means
        /// nothing is pushed back. The field is assigned only after conversion succeeds, so a
        /// failed conversion raises a Lua error and leaves the old value in place.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_m_SelectColor(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    UIToggleLabelColor gen_to_be_invoked = (UIToggleLabelColor)translator.FastGetCSObj(L, 1);
                // translator.Get converts the Lua value at slot 2 into a UnityEngine.Color, and
                // any exception it raises is caught below.
                UnityEngine.Color gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.m_SelectColor = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_m_UnselectColor(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    UIToggleLabelColor gen_to_be_invoked = (UIToggleLabelColor)translator.FastGetCSObj(L, 1);
                UnityEngine.Color gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.m_UnselectColor = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_m_ApplyGradient(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    UIToggleLabelColor gen_to_be_invoked = (UIToggleLabelColor)translator.FastGetCSObj(L, 1);
                // lua_toboolean follows Lua truthiness: nil and false become false, while every
                // other value, including 0 and an empty string, becomes true. For example,
                // obj.m_ApplyGradient = 0 stores true.
                gen_to_be_invoked.m_ApplyGradient = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_m_SelectGradientTop(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    UIToggleLabelColor gen_to_be_invoked = (UIToggleLabelColor)translator.FastGetCSObj(L, 1);
                UnityEngine.Color gen_value;translator.Get(L, 2, out gen_value);
				// Writes only the field; nothing else on the instance is updated by this wrapper
				// as a result.
				gen_to_be_invoked.m_SelectGradientTop = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_m_SelectGradientBottom(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    UIToggleLabelColor gen_to_be_invoked = (UIToggleLabelColor)translator.FastGetCSObj(L, 1);
                UnityEngine.Color gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.m_SelectGradientBottom = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_m_UnselectGradientTop(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    UIToggleLabelColor gen_to_be_invoked = (UIToggleLabelColor)translator.FastGetCSObj(L, 1);
                UnityEngine.Color gen_value;translator.Get(L, 2, out gen_value);
				// Same conversion path as the other colour setters: slot 2 is turned into a Color
				// before it is assigned.
				gen_to_be_invoked.m_UnselectGradientTop = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_m_UnselectGradientBottom(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    UIToggleLabelColor gen_to_be_invoked = (UIToggleLabelColor)translator.FastGetCSObj(L, 1);
                UnityEngine.Color gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.m_UnselectGradientBottom = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_m_OverWriteEffectColor(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    UIToggleLabelColor gen_to_be_invoked = (UIToggleLabelColor)translator.FastGetCSObj(L, 1);
                // Uses the same truthiness rule as m_ApplyGradient, so assigning nil from Lua
                // clears the flag to false.
                gen_to_be_invoked.m_OverWriteEffectColor = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_m_SelectEffectColor(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    UIToggleLabelColor gen_to_be_invoked = (UIToggleLabelColor)translator.FastGetCSObj(L, 1);
                UnityEngine.Color gen_value;translator.Get(L, 2, out gen_value);
				// Converts slot 2 into a Color and stores it; any failure during conversion or
				// assignment is turned into a Lua error.
				gen_to_be_invoked.m_SelectEffectColor = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_m_UnselectEffectColor(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    UIToggleLabelColor gen_to_be_invoked = (UIToggleLabelColor)translator.FastGetCSObj(L, 1);
                UnityEngine.Color gen_value;translator.Get(L, 2, out gen_value);
				// Last of the ten setters; each setter here has a matching getter registered in
				// __Register under the same field name.
				gen_to_be_invoked.m_UnselectEffectColor = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
