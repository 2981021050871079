/*
 * Binds LimitServerBuyActivity to Lua scripts through xLua. __Register places four instance method
 * wrappers in the object metatable, and places a constructor callback plus UnderlyingSystemType in
 * the class table. Every method wrapper takes the receiver from stack index 1, converts the
 * remaining slots to C# values and calls the matching member. The constructor wrapper checks all
 * six of its arguments before reading any of them. Exceptions thrown by the C# side are caught and
 * raised again as Lua errors with the exception text.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class LimitServerBuyActivityWrap
    {
		public LimitServerBuyActivityWrap()
		{
		}
		
		public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            // The 4 must match the number of RegisterFunc calls that follow. No metamethods,
            // getters or setters are exposed for instances.
            Utils.BeginObjectRegister(typeof(LimitServerBuyActivity), L, translator, 0, 4, 0, 0, -1);
            
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UpdateUI", _m_UpdateUI);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetAllBuyCountById", _m_SetAllBuyCountById);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetLimitServerBuyCountById", _m_SetLimitServerBuyCountById);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Dispose", _m_Dispose);
			
			
            Utils.EndObjectRegister(typeof(LimitServerBuyActivity), L, translator, null, null, null, null, null);
            // The class table gets one field, UnderlyingSystemType, and __CreateInstance serves as
            // its call handler.
            Utils.BeginClassRegister(typeof(LimitServerBuyActivity), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(LimitServerBuyActivity));
			
			
            Utils.EndClassRegister(typeof(LimitServerBuyActivity), L, translator);
        }
		
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			
			try {
				
					// Exactly seven stack slots are required: the class table at 1, then a
					// GameObject, a numeric id and four List<int> values at 2 to 7. A Lua call
					// that passes only three lists has a top of 6. It fails the first test and
					// falls through to the invalid-arguments error.
					if(LuaAPI.lua_gettop(L) == 7 && translator.Assignable<UnityEngine.GameObject>(L, 2) && LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER && translator.Assignable<System.Collections.Generic.List<int>>(L, 4) && translator.Assignable<System.Collections.Generic.List<int>>(L, 5) && translator.Assignable<System.Collections.Generic.List<int>>(L, 6) && translator.Assignable<System.Collections.Generic.List<int>>(L, 7))
					{
						UnityEngine.GameObject _rootObj = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
						System.Int32 _Id = LuaAPI.xlua_tointeger(L, 3);
						// Slots 4 to 7 map to ParamList1 to ParamList4 in stack order. All four
						// share one type, so arguments swapped on the Lua side are passed swapped
						// to the constructor without any error.
						System.Collections.Generic.List<int> _ParamList1 = (System.Collections.Generic.List<int>)translator.GetObject(L, 4, typeof(System.Collections.Generic.List<int>));
						System.Collections.Generic.List<int> _ParamList2 = (System.Collections.Generic.List<int>)translator.GetObject(L, 5, typeof(System.Collections.Generic.List<int>));
						System.Collections.Generic.List<int> _ParamList3 = (System.Collections.Generic.List<int>)translator.GetObject(L, 6, typeof(System.Collections.Generic.List<int>));
						System.Collections.Generic.List<int> _ParamList4 = (System.Collections.Generic.List<int>)translator.GetObject(L, 7, typeof(System.Collections.Generic.List<int>));
						
						var gen_ret = new LimitServerBuyActivity(_rootObj, _Id, _ParamList1, _ParamList2, _ParamList3, _ParamList4);
						// The new object is pushed as the single result, matching the return of 1.
						translator.Push(L, gen_ret);
                        
						return 1;
					}
					
				
			} catch(System.Exception gen_e) {
				// The Lua caller sees "c# exception:" followed by the exception's string form.
				// Catching here keeps the exception from crossing the native boundary.
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            
			return LuaAPI.luaL_error(L, "invalid arguments to LimitServerBuyActivity constructor!");
            
        }
        
		
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_UpdateUI(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LimitServerBuyActivity gen_to_be_invoked = (LimitServerBuyActivity)translator.FastGetCSObj(L, 1);
            
            
            
            int gen_param_count = LuaAPI.lua_gettop(L);
            
            try {
                // A top of 2 with a boolean at index 2 selects the one-argument overload. A top of
                // 1 means only the receiver is present, which selects the parameterless one.
                // Anything else, such as obj:UpdateUI("x"), reaches the error at the end.
                if(gen_param_count == 2&& LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TBOOLEAN) 
                {
                    System.Boolean _type = LuaAPI.lua_toboolean(L, 2);
                    
                    gen_to_be_invoked.UpdateUI( _type );
                    
                    
                    
                    // UpdateUI returns nothing, so no values are pushed and zero results are
                    // reported.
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
            return LuaAPI.luaL_error(L, "invalid arguments to LimitServerBuyActivity.UpdateUI!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetAllBuyCountById(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LimitServerBuyActivity gen_to_be_invoked = (LimitServerBuyActivity)translator.FastGetCSObj(L, 1);
            
            try {
            
                
                {
                    // Unlike the constructor, this wrapper reads the id without any count or type
                    // check. Whatever Lua passed at index 2 goes through xlua_tointeger as is.
                    System.Int32 id = LuaAPI.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.SetAllBuyCountById( id );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetLimitServerBuyCountById(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LimitServerBuyActivity gen_to_be_invoked = (LimitServerBuyActivity)translator.FastGetCSObj(L, 1);
            
            try {
            
                
                {
                    // This makes the same unchecked read as SetAllBuyCountById. The two wrappers
                    // differ only in which member they call.
                    System.Int32 id = LuaAPI.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.SetLimitServerBuyCountById( id );
                    
                    
                    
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
            LimitServerBuyActivity gen_to_be_invoked = (LimitServerBuyActivity)translator.FastGetCSObj(L, 1);
            
            try {
                
                {
                    // Extra Lua arguments after the receiver are ignored, because the stack size
                    // is never checked.
                    gen_to_be_invoked.Dispose(  );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
		
		
		
		
		
    }
}
