/*
 * Lets Lua create RankingWindow objects and call their SendUserInfoReq and SendCoupleInfoReq
 * methods, each of which takes an integer rank id. __Register fills the instance table with the
 * two methods and the class table with UnderlyingSystemType; __CreateInstance accepts only the
 * no-argument form. Both method callbacks take the same path: fetch self from stack index 1, read
 * the id from index 2, call the method and push nothing.
 */
using System;
using XLua;
using RealStatePtr = System.IntPtr;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua.CSObjectWrap
{
    using LuaDLL = XLua.LuaDLL.Lua;
    public class RankingWindowWrap
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(RankingWindow);
			// Counts 0, 2, 0, 0 are metamethods, methods, getters and setters, and they match the
			// two RegisterFunc lines that follow.
			Utils.BeginObjectRegister(type, L, translator, 0, 2, 0, 0);
			
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SendUserInfoReq", _m_SendUserInfoReq);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SendCoupleInfoReq", _m_SendCoupleInfoReq);
			
			
			Utils.EndObjectRegister(type, L, translator, null, null, 
			    null, null, null);

		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(RankingWindow));
			
			
			Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				// When Lua calls the class table, the table itself sits at index 1, so a top of 1
				// means RankingWindow() was called with no arguments.
				if(LuaAPI.lua_gettop(L) == 1)
				{
					RankingWindow gen_ret = new RankingWindow();
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
			}
            // Any other argument count falls through to this error; for example, RankingWindow(5)
            // gives a top of 2.
            return LuaDLL.luaL_error(L, "invalid arguments to RankingWindow constructor!");
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SendUserInfoReq(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			RankingWindow gen_to_be_invoked = (RankingWindow)translator.FastGetCSObj(L, 1);
            
			try {
				
				
                {
                    // The id is not range-checked here; whatever xlua_tointeger yields is passed
                    // straight to SendUserInfoReq.
                    int _rankid = LuaAPI.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.SendUserInfoReq( _rankid );
                    
                    
                    
                    // No values are returned to Lua, so a call such as win:SendUserInfoReq(3)
                    // evaluates to nothing.
                    return 0;
                }
            } catch(System.Exception gen_e) {
				return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SendCoupleInfoReq(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			RankingWindow gen_to_be_invoked = (RankingWindow)translator.FastGetCSObj(L, 1);
            
			try {
				
				
                {
                    int _rankid = LuaAPI.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.SendCoupleInfoReq( _rankid );
                    
                    
                    
                    return 0;
                }
            } catch(System.Exception gen_e) {
				return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        
        
        
        
        
        
		
		
    }
}
