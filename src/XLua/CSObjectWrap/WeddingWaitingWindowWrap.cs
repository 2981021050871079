/*
 * Binds WeddingWaitingWindow to Lua as a constructor plus five instance methods, with no fields or
 * properties exposed. __Register fills the method table and the class table for a Lua state. At
 * call time each callback finds the ObjectTranslator for that state, takes the window from stack
 * slot 1, converts any further argument or result between Lua and C# types and calls the matching
 * C# method. Any C# exception is raised in Lua as an error whose message starts with "c#
 * exception:" followed by the exception text.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    public class WeddingWaitingWindowWrap 
    {
		public WeddingWaitingWindowWrap()
		{
		}
		
		public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Five methods and no metamethods, getters or setters; the method count matches the
            // five RegisterFunc calls below.
            Utils.BeginObjectRegister(typeof(WeddingWaitingWindow), L, translator, 0, 5, 0, 0, -1);
			
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "UpdateUI", _m_UpdateUI);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "getPresentTargetSn", _m_getPresentTargetSn);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "getPresentTargetName", _m_getPresentTargetName);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "setPresentTargetSn", _m_setPresentTargetSn);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "setPresentTargetName", _m_setPresentTargetName);

			
			Utils.EndObjectRegister(typeof(WeddingWaitingWindow), L, translator, null, null,
			    null, null, null);
		    
			// Only UnderlyingSystemType goes into the class table, so the class field count is 1
			// and there are no static getters or setters.
			Utils.BeginClassRegister(typeof(WeddingWaitingWindow), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType",
			    typeof(WeddingWaitingWindow));
			
			
            Utils.EndClassRegister(typeof(WeddingWaitingWindow), L, translator);
        }

		/// <summary>
		/// Construction needs a call with just slot 1 on the stack; any argument changes the count
		/// and leads to the invalid-arguments error.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				if(LuaAPI.lua_gettop(L) == 1)
				{
				    var __cs_ret = new WeddingWaitingWindow();
					translator.Push(L, __cs_ret);
				    
					return 1;
				}
				
			}
			catch(System.Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			return LuaAPI.luaL_error(L, "invalid arguments to WeddingWaitingWindow constructor!");
        }
		
		
        
		/// <summary>
		/// UpdateUI takes no arguments and returns nothing, so the callback pushes nothing and
		/// reports 0 results.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_UpdateUI(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            WeddingWaitingWindow gen_to_be_invoked = (WeddingWaitingWindow)translator.FastGetCSObj(L, 1);
            
            try {
                
                {
                    
                    gen_to_be_invoked.UpdateUI(  );
					
                    
                    
                    return 0;
                }
                
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            
        }
        
		/// <summary>
		/// The int returned by getPresentTargetSn is pushed as a Lua integer, giving one result.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_getPresentTargetSn(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            WeddingWaitingWindow gen_to_be_invoked = (WeddingWaitingWindow)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                {
                    
                        int gen_ret = gen_to_be_invoked.getPresentTargetSn(  );
                        LuaAPI.xlua_pushinteger(L, gen_ret);
                    
					
                    
                    
                    return 1;
                }
                
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            
        }
        
		/// <summary>
		/// The returned string is pushed with lua_pushstring as the single result for Lua.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_getPresentTargetName(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            WeddingWaitingWindow gen_to_be_invoked = (WeddingWaitingWindow)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                {
                    
                        string gen_ret = gen_to_be_invoked.getPresentTargetName(  );
                        LuaAPI.lua_pushstring(L, gen_ret);
                    
					
                    
                    
                    return 1;
                }
                
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            
        }
        
		/// <summary>
		/// Slot 2 is converted with xlua_tointeger before the setter is called; the setter returns
		/// nothing, so 0 results.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_setPresentTargetSn(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            WeddingWaitingWindow gen_to_be_invoked = (WeddingWaitingWindow)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                {
                    int _iSn = LuaAPI.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.setPresentTargetSn( _iSn );
					
                    
                    
                    return 0;
                }
                
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            
        }
        
		/// <summary>
		/// Slot 2 is read as a C# string with lua_tostring and passed straight to
		/// setPresentTargetName; no result is pushed.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_setPresentTargetName(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            WeddingWaitingWindow gen_to_be_invoked = (WeddingWaitingWindow)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                {
                    string _sName = LuaAPI.lua_tostring(L, 2);
                    
                    gen_to_be_invoked.setPresentTargetName( _sName );
					
                    
                    
                    return 0;
                }
                
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            
        }
        
		
		
		
		
    }
}
