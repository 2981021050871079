/*
 * Exposes RollBorad objects to Lua: __Register builds an instance table with four callable methods
 * and a class table whose constructor is __CreateInstance. Each method callback finds the
 * ObjectTranslator bound to the calling Lua state and takes the receiver from stack slot 1 and its
 * arguments from later slots. It then calls the C# member and returns how many values it pushed.
 * Exceptions thrown inside the try blocks become Lua errors carrying the exception text.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

using System;
using XLua;
using System.Collections.Generic;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class RollBoradWrap 
	{
        public RollBoradWrap()
		{
		}
		
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The 4 equals the number of RegisterFunc calls that follow. The other counts are zero
			// because no metamethods, getters or setters are registered.
			Utils.BeginObjectRegister(typeof(RollBorad), L, translator, 0, 4, 0, 0, -1);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Init", _m_Init);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Release", _m_Release);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetStrList", _m_SetStrList);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Update", _m_Update);
			
			
			Utils.EndObjectRegister(typeof(RollBorad), L, translator, null, null, 
			    null, null, null);

		    // The 1 equals the single class field registered below, UnderlyingSystemType, which
		    // hands Lua the wrapped System.Type.
		    Utils.BeginClassRegister(typeof(RollBorad), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(RollBorad));
			
			Utils.EndClassRegister(typeof(RollBorad), L, translator);
        }
		
		
        /// <summary>
        /// Marked as a native callback so the Lua runtime can call it through a function pointer,
        /// which ahead-of-time compiled Unity builds require.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
				// Only a stack of exactly one slot builds an object. Any argument passed to the
				// constructor from Lua falls through to the invalid-arguments error.
				if(LuaAPI.lua_gettop(L) == 1)
				{
					
					RollBorad gen_ret = new RollBorad();
					translator.Push(L, gen_ret);
					return 1;
				}
				
			} catch (Exception gen_e) {
				// An exception from the RollBorad constructor becomes a Lua error whose message
				// includes the full exception text.
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            
            return LuaAPI.luaL_error(L, "invalid arguments to RollBorad constructor!");
            
        }
		
		
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_Init(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The receiver is read before the try block, so only failures from argument conversion
            // onward are reported with the "c# exception:" prefix.
            RollBorad gen_to_be_invoked = (RollBorad)translator.FastGetCSObj(L, 1);
            try {
                
			    UnityEngine.GameObject gen_param_0 = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
			    // The translator converts the Lua value in slot 3 into a MethodCallback2 delegate.
			    // No argument count or type test runs before these conversions.
			    MethodCallback2 gen_param_1 = translator.GetDelegate<MethodCallback2>(L, 3);
                    gen_to_be_invoked.Init( gen_param_0, gen_param_1 );
                    
                return 0;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_Release(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RollBorad gen_to_be_invoked = (RollBorad)translator.FastGetCSObj(L, 1);
            try {
                
                    gen_to_be_invoked.Release(  );
                    
                return 0;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SetStrList(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RollBorad gen_to_be_invoked = (RollBorad)translator.FastGetCSObj(L, 1);
            
            int gen_param_count = LuaAPI.lua_gettop(L);
            
            try {
                
                // The overloads are told apart by count. obj:SetStrList(list, "a") gives a top of
                // 3 (receiver, list, string) and takes this branch, while obj:SetStrList(list)
                // gives 2 and takes the next one. Slot 3 may also be nil.
                if(gen_param_count == 3&& translator.Assignable<System.Collections.Generic.List<string>>(L, 2)&& (LuaAPI.lua_isnil(L, 3) || LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TSTRING))
                {
                    System.Collections.Generic.List<string> gen_param_0 = (System.Collections.Generic.List<string>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<string>));
                    string gen_param_1 = LuaAPI.lua_tostring(L, 3);
                    
                    gen_to_be_invoked.SetStrList( gen_param_0, gen_param_1 );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 2&& translator.Assignable<System.Collections.Generic.List<string>>(L, 2))
                {
                    System.Collections.Generic.List<string> gen_param_0 = (System.Collections.Generic.List<string>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<string>));
                    
                    gen_to_be_invoked.SetStrList( gen_param_0 );
                    
                    
                    
                    return 0;
                }
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when neither branch matches, for example four arguments or a number in slot
            // 3.
            return LuaAPI.luaL_error(L, "invalid arguments to RollBorad.SetStrList!");
        }
        
		
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_Update(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RollBorad gen_to_be_invoked = (RollBorad)translator.FastGetCSObj(L, 1);
            try {
                
			    // lua_tonumber yields a double, which is narrowed here to float. A value Lua
			    // cannot convert to a number gives 0 rather than an error.
			    float gen_param_0 = (float)LuaAPI.lua_tonumber(L, 2);
			    
			    bool gen_ret = gen_to_be_invoked.Update( gen_param_0 );
                LuaAPI.lua_pushboolean(L, gen_ret);
                    
                
                
                // One result: the boolean from Update pushed just above.
                return 1;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
		
		
		
    }
}
