/*
 * Makes LimitTimeBuyActivity usable from Lua via xLua. __Register installs three instance method
 * wrappers in the object metatable, and installs a constructor callback and UnderlyingSystemType
 * in the class table. Each callback resolves the ObjectTranslator for the Lua state, reads the
 * receiver at index 1 and its arguments above it, and invokes the C# member. Any C# exception is
 * turned into a Lua error whose message contains the exception text.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class LimitTimeBuyActivityWrap
    {
		public LimitTimeBuyActivityWrap()
		{
		}
		
		public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            // The method count of 3 matches the three RegisterFunc calls that follow. The zero
            // counts mean no metamethods, getters or setters.
            Utils.BeginObjectRegister(typeof(LimitTimeBuyActivity), L, translator, 0, 3, 0, 0, -1);
            
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UpdateUI", _m_UpdateUI);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetBuyCountById", _m_SetBuyCountById);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Dispose", _m_Dispose);
			
			
            Utils.EndObjectRegister(typeof(LimitTimeBuyActivity), L, translator, null, null, null, null, null);
            // One class field, UnderlyingSystemType, is registered next, and __CreateInstance
            // handles calls on the class table.
            Utils.BeginClassRegister(typeof(LimitTimeBuyActivity), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(LimitTimeBuyActivity));
			
			
            Utils.EndClassRegister(typeof(LimitTimeBuyActivity), L, translator);
        }
		
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			
			try {
				
					// A top of 5 means the class table plus a GameObject, a numeric id and two
					// lists. LimitTimeBuyActivity(go, 7, a, b) matches this test. Passing four
					// lists, as the server-buy constructor takes, gives a top of 7 and ends at the
					// invalid-arguments error.
					if(LuaAPI.lua_gettop(L) == 5 && translator.Assignable<UnityEngine.GameObject>(L, 2) && LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER && translator.Assignable<System.Collections.Generic.List<int>>(L, 4) && translator.Assignable<System.Collections.Generic.List<int>>(L, 5))
					{
						UnityEngine.GameObject _rootObj = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
						System.Int32 _Id = LuaAPI.xlua_tointeger(L, 3);
						System.Collections.Generic.List<int> _ParamList1 = (System.Collections.Generic.List<int>)translator.GetObject(L, 4, typeof(System.Collections.Generic.List<int>));
						// Slots 4 and 5 become ParamList1 and ParamList2 in stack order. Both have
						// the same type, so their Lua order alone decides which is which.
						System.Collections.Generic.List<int> _ParamList2 = (System.Collections.Generic.List<int>)translator.GetObject(L, 5, typeof(System.Collections.Generic.List<int>));
						
						var gen_ret = new LimitTimeBuyActivity(_rootObj, _Id, _ParamList1, _ParamList2);
						translator.Push(L, gen_ret);
                        
						return 1;
					}
					
				
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            
			return LuaAPI.luaL_error(L, "invalid arguments to LimitTimeBuyActivity constructor!");
            
        }
        
		
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_UpdateUI(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LimitTimeBuyActivity gen_to_be_invoked = (LimitTimeBuyActivity)translator.FastGetCSObj(L, 1);
            
            
            
            int gen_param_count = LuaAPI.lua_gettop(L);
            
            try {
                // Index 1 is the receiver, so a top of 2 with a boolean selects UpdateUI(bool),
                // and a top of 1 selects UpdateUI(). A top of 2 holding a number matches neither
                // branch and reaches the error at the end.
                if(gen_param_count == 2&& LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TBOOLEAN) 
                {
                    System.Boolean _type = LuaAPI.lua_toboolean(L, 2);
                    
                    gen_to_be_invoked.UpdateUI( _type );
                    
                    
                    
                    // Zero results are reported because UpdateUI pushes nothing back.
                    return 0;
                }
                if(gen_param_count == 1) 
                {
                    
                    gen_to_be_invoked.UpdateUI(  );
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to LimitTimeBuyActivity.UpdateUI!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetBuyCountById(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LimitTimeBuyActivity gen_to_be_invoked = (LimitTimeBuyActivity)translator.FastGetCSObj(L, 1);
            
            try {
            
                
                {
                    // No count or type check is made before this read. The value at index 2 goes
                    // straight through xlua_tointeger.
                    System.Int32 id = LuaAPI.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.SetBuyCountById( id );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Dispose(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LimitTimeBuyActivity gen_to_be_invoked = (LimitTimeBuyActivity)translator.FastGetCSObj(L, 1);
            
            try {
                
                {
                    // The stack size is never examined, so any arguments beyond the receiver have
                    // no effect.
                    gen_to_be_invoked.Dispose(  );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
		
		
		
		
		
    }
}
