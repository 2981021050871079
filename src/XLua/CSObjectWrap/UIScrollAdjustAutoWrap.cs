/*
 * Exposes UIScrollAdjustAuto to Lua through xLua. __Register builds the instance tables, holding
 * one method plus getters and setters for three fields, and then the class table with its
 * constructor; every other static method here is a Lua C callback bound by it. Each instance
 * callback looks up the ObjectTranslator for the Lua state, takes the target object from stack
 * slot 1 and converts values between Lua and C#. Any C# exception raised inside a callback is
 * turned into a Lua error carrying the exception text.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

using System;
using XLua;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class UIScrollAdjustAutoWrap 
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The trailing counts size the instance tables: 0 metamethods, 1 method, 3 getters and
            // 3 setters, matching the registrations that follow, so keep them in step when members
            // are added or removed.
            Utils.BeginObjectRegister(typeof(UIScrollAdjustAuto), L, translator, 0, 1, 3, 3);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Repos", _m_Repos);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "springStrength", _g_get_springStrength);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "moveForward", _g_get_moveForward);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "moveBackward", _g_get_moveBackward);
			// Each setter uses the same name as its getter, so both reading and assigning the
			// field from Lua go through these callbacks.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "springStrength", _s_set_springStrength);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "moveForward", _s_set_moveForward);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "moveBackward", _s_set_moveBackward);
			
            Utils.EndObjectRegister(typeof(UIScrollAdjustAuto), L, translator, null, null,
		        null, null, null);

		    // Class-level registration: __CreateInstance serves as the constructor, and the counts
		    // allow one class field (UnderlyingSystemType, registered next) and no static getters
		    // or setters.
		    Utils.BeginClassRegister(typeof(UIScrollAdjustAuto), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(UIScrollAdjustAuto));
			
            Utils.EndClassRegister(typeof(UIScrollAdjustAuto), L, translator);
        }

		/// <summary>
		/// Constructor callback. The only accepted call has no user arguments and leaves one value
		/// on the stack. For example, a call with one argument leaves two values, skips the branch
		/// and ends in the invalid-arguments error.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				if(LuaAPI.lua_gettop(L) == 1)
				{
					UIScrollAdjustAuto gen_ret = new UIScrollAdjustAuto();
					// The new instance is the single value left for Lua, hence the return of 1.
					translator.Push(L, gen_ret);
                    
					return 1;
				}
			} 
			catch(Exception gen_e) {
				// luaL_error raises a Lua error; returning its result only satisfies the
				// callback's int signature.
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to UIScrollAdjustAuto constructor!");
            
        }
        
		/// <summary>
		/// Runs Repos on the instance in slot 1, the self of a colon call, and hands no values back
		/// to Lua.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_Repos(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            UIScrollAdjustAuto gen_to_be_invoked = (UIScrollAdjustAuto)translator.FastGetCSObj(L, 1);
            try {
            
            
                    gen_to_be_invoked.Repos(  );
                    
				return 0;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// The float springStrength is widened and pushed as a Lua number, giving one return value.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_springStrength(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UIScrollAdjustAuto gen_to_be_invoked = (UIScrollAdjustAuto)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.springStrength);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// The UIButton reference goes through translator.Push as an object value, not as a number.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_moveForward(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UIScrollAdjustAuto gen_to_be_invoked = (UIScrollAdjustAuto)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.moveForward);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_moveBackward(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UIScrollAdjustAuto gen_to_be_invoked = (UIScrollAdjustAuto)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.moveBackward);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        /// <summary>
        /// Slot 1 holds the instance and slot 2 the assigned value. lua_tonumber yields a double
        /// that is narrowed to float, so assigning 0.1 stores the nearest float, and a value Lua
        /// cannot convert to a number becomes 0.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_springStrength(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UIScrollAdjustAuto gen_to_be_invoked = (UIScrollAdjustAuto)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.springStrength = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Slot 2 is fetched as a UIButton. Setters return 0 because they leave nothing for Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_moveForward(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UIScrollAdjustAuto gen_to_be_invoked = (UIScrollAdjustAuto)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.moveForward = (UIButton)translator.GetObject(L, 2, typeof(UIButton));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_moveBackward(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UIScrollAdjustAuto gen_to_be_invoked = (UIScrollAdjustAuto)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.moveBackward = (UIButton)translator.GetObject(L, 2, typeof(UIButton));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
    }
}
