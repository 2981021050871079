/*
 * Binds UIScrollAdjust for Lua in the same shape as its auto-variant wrapper. __Register installs
 * a Repos method and accessors for springStrength, moveForward and moveBackward on instances, and
 * it installs a no-argument constructor on the class table. The callbacks find the translator for
 * the state, read self from stack slot 1 and convert values in or out. C# exceptions reach Lua as
 * errors carrying the exception text.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

using System;
using XLua;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class UIScrollAdjustWrap 
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // These sizes, 0 metamethods, 1 method, 3 getters and 3 setters, mirror the
            // RegisterFunc calls below and should change together with them.
            Utils.BeginObjectRegister(typeof(UIScrollAdjust), L, translator, 0, 1, 3, 3);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Repos", _m_Repos);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "springStrength", _g_get_springStrength);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "moveForward", _g_get_moveForward);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "moveBackward", _g_get_moveBackward);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "springStrength", _s_set_springStrength);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "moveForward", _s_set_moveForward);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "moveBackward", _s_set_moveBackward);
			
            Utils.EndObjectRegister(typeof(UIScrollAdjust), L, translator, null, null,
		        null, null, null);

		    // The class table gets __CreateInstance as its constructor and room for one class
		    // field, the UnderlyingSystemType entry, with no static accessors.
		    Utils.BeginClassRegister(typeof(UIScrollAdjust), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(UIScrollAdjust));
			
            Utils.EndClassRegister(typeof(UIScrollAdjust), L, translator);
        }

		/// <summary>
		/// Constructor callback. A call with no user arguments leaves exactly one stack value and
		/// builds a new UIScrollAdjust. Any other count, such as 3 for two arguments, falls through
		/// to the invalid-arguments error.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				if(LuaAPI.lua_gettop(L) == 1)
				{
					UIScrollAdjust gen_ret = new UIScrollAdjust();
					// The pushed instance is the one result reported by the return of 1.
					translator.Push(L, gen_ret);
                    
					return 1;
				}
			} 
			catch(Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to UIScrollAdjust constructor!");
            
        }
        
		/// <summary>
		/// Calls Repos on the object in slot 1 and returns zero results. A thrown exception is
		/// reported to Lua as an error.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_Repos(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            UIScrollAdjust gen_to_be_invoked = (UIScrollAdjust)translator.FastGetCSObj(L, 1);
            try {
            
            
                    gen_to_be_invoked.Repos(  );
                    
				return 0;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_springStrength(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UIScrollAdjust gen_to_be_invoked = (UIScrollAdjust)translator.FastGetCSObj(L, 1);
                // springStrength is a float, pushed to Lua as a number.
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.springStrength);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_moveForward(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UIScrollAdjust gen_to_be_invoked = (UIScrollAdjust)translator.FastGetCSObj(L, 1);
                // The UIButton field is pushed through the translator as an object; the
                // moveBackward getter works the same way.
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
                UIScrollAdjust gen_to_be_invoked = (UIScrollAdjust)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.moveBackward);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        /// <summary>
        /// lua_tonumber reads slot 2 as a double and the cast narrows it to float. For example, 2.5
        /// is stored exactly, while a value Lua cannot turn into a number gives 0.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_springStrength(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UIScrollAdjust gen_to_be_invoked = (UIScrollAdjust)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.springStrength = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_moveForward(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UIScrollAdjust gen_to_be_invoked = (UIScrollAdjust)translator.FastGetCSObj(L, 1);
                // The value in slot 2 is converted with GetObject for type UIButton and then cast
                // before it is stored.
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
                UIScrollAdjust gen_to_be_invoked = (UIScrollAdjust)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.moveBackward = (UIButton)translator.GetObject(L, 2, typeof(UIButton));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
    }
}
