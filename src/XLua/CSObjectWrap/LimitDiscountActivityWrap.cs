/*
 * Exposes LimitDiscountActivity to Lua through xLua. __Register fills the instance metatable with
 * two method wrappers, and fills the class table with a constructor callback and
 * UnderlyingSystemType. Each callback looks up the ObjectTranslator for the calling Lua state,
 * reads its arguments from the Lua stack and calls the C# member. It then returns how many values
 * it pushed back. C# exceptions become Lua errors that carry the exception text, so they do not
 * unwind through the native call.
 */
using System;
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class LimitDiscountActivityWrap
    {
		public LimitDiscountActivityWrap()
		{
		}
		
		public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            // The counts 0, 2, 0, 0 are the metamethods, methods, getters and setters registered
            // before EndObjectRegister. Adding or removing a RegisterFunc call below means
            // changing the 2.
            Utils.BeginObjectRegister(typeof(LimitDiscountActivity), L, translator, 0, 2, 0, 0, -1);
            
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UpdateUI", _m_UpdateUI);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Dispose", _m_Dispose);
			
			
            Utils.EndObjectRegister(typeof(LimitDiscountActivity), L, translator, null, null, null, null, null);
            // The 1 is the single class field, UnderlyingSystemType, set on the next line.
            // __CreateInstance is the function Lua runs when the class table itself is called.
            Utils.BeginClassRegister(typeof(LimitDiscountActivity), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(LimitDiscountActivity));
			
			
            Utils.EndClassRegister(typeof(LimitDiscountActivity), L, translator);
        }
		
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			
			try {
				
					// The wrapper is reached by calling the class table, so index 1 holds that
					// table and the real arguments start at 2. For example,
					// LimitDiscountActivity(go, 5) gives a top of 3, with a GameObject at 2 and a
					// number at 3. Any other shape skips this block and reaches the
					// invalid-arguments error.
					if(LuaAPI.lua_gettop(L) == 3 && translator.Assignable<UnityEngine.GameObject>(L, 2) && LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER)
					{
						UnityEngine.GameObject _rootObj = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
						System.Int32 _Id = LuaAPI.xlua_tointeger(L, 3);
						
						var gen_ret = new LimitDiscountActivity(_rootObj, _Id);
						// Exactly one value, the new object, is pushed, which is why the wrapper
						// returns 1.
						translator.Push(L, gen_ret);
                        
						return 1;
					}
					
				
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            
			return LuaAPI.luaL_error(L, "invalid arguments to LimitDiscountActivity constructor!");
            
        }
        
		
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_UpdateUI(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LimitDiscountActivity gen_to_be_invoked = (LimitDiscountActivity)translator.FastGetCSObj(L, 1);
            
            
            
            int gen_param_count = LuaAPI.lua_gettop(L);
            
            try {
                // Index 1 is the receiver, so a top of 2 means one argument. obj:UpdateUI(true)
                // takes this branch and obj:UpdateUI() takes the next one. obj:UpdateUI(1) has a
                // top of 2 but fails the boolean check, so it ends at the error below.
                if(gen_param_count == 2&& LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TBOOLEAN) 
                {
                    System.Boolean _state = LuaAPI.lua_toboolean(L, 2);
                    
                    gen_to_be_invoked.UpdateUI( _state );
                    
                    
                    
                    // UpdateUI pushes nothing back to Lua, so zero results are reported.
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
            return LuaAPI.luaL_error(L, "invalid arguments to LimitDiscountActivity.UpdateUI!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Dispose(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LimitDiscountActivity gen_to_be_invoked = (LimitDiscountActivity)translator.FastGetCSObj(L, 1);
            
            try {
                
                {
                    // No argument count or type is checked here, so any extra Lua arguments after
                    // the receiver are ignored.
                    gen_to_be_invoked.Dispose(  );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
		
		
		
		
		
    }
}
