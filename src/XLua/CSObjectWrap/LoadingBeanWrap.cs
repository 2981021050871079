/*
 * Exposes LoadingBean to Lua via xLua with a no-argument constructor and one instance method
 * wrapper. __Register stores that wrapper in the object metatable, and stores the constructor
 * callback and UnderlyingSystemType in the class table. Both callbacks find the ObjectTranslator
 * for the Lua state and turn C# exceptions into Lua errors carrying the exception text.
 */
using System;
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class LoadingBeanWrap
    {
		public LoadingBeanWrap()
		{
		}
		
		public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            // The single method count corresponds to the one RegisterFunc call for ChangeState.
            Utils.BeginObjectRegister(typeof(LoadingBean), L, translator, 0, 1, 0, 0, -1);
            
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ChangeState", _m_ChangeState);
			
			
            Utils.EndObjectRegister(typeof(LoadingBean), L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(typeof(LoadingBean), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(LoadingBean));
			
			
            Utils.EndClassRegister(typeof(LoadingBean), L, translator);
        }
		
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			
			try {
				
					// Only the class table may be on the stack, so LoadingBean() succeeds and
					// LoadingBean(1) fails.
					if(LuaAPI.lua_gettop(L) == 1)
					{
						
						var gen_ret = new LoadingBean();
						translator.Push(L, gen_ret);
                        
						return 1;
					}
					
				
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            
			return LuaAPI.luaL_error(L, "invalid arguments to LoadingBean constructor!");
            
        }
        
		
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_ChangeState(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The receiver is taken from index 1 without checking how many arguments were passed.
            LoadingBean gen_to_be_invoked = (LoadingBean)translator.FastGetCSObj(L, 1);
            
            try {
                
                {
                    // No type check is made, so Lua truthiness decides the value: nil and false
                    // give false, and every other value, including 0, gives true. For example,
                    // bean:ChangeState(0) passes true.
                    System.Boolean b = LuaAPI.lua_toboolean(L, 2);
                    
                    gen_to_be_invoked.ChangeState( b );
                    
                    
                    
                    // ChangeState pushes nothing, so no results are reported back to Lua.
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
		
		
		
		
		
    }
}
