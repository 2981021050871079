/*
 * Exposes the RankingManager singleton to Lua through xLua. __Register builds two tables: the
 * instance method table holds GetRankList and GetRankRewardId, and the class table holds
 * UnderlyingSystemType and a static Instance getter. Lua code can only get an object through
 * RankingManager.Instance, because __CreateInstance always raises an error. Each callback reads
 * its arguments from the Lua stack, calls the C# member, pushes any result and returns how many
 * values it pushed.
 */
using System;
using XLua;
using RealStatePtr = System.IntPtr;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua.CSObjectWrap
{
    using LuaDLL = XLua.LuaDLL.Lua;
    public class RankingManagerWrap
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(RankingManager);
			// The counts 0, 2, 0, 0 are metamethods, methods, getters and setters, and they match
			// the two RegisterFunc calls below; adding a member means updating them.
			Utils.BeginObjectRegister(type, L, translator, 0, 2, 0, 0);
			
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetRankList", _m_GetRankList);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetRankRewardId", _m_GetRankRewardId);
			
			
			Utils.EndObjectRegister(type, L, translator, null, null, 
			    null, null, null);

		    // Class counts 1, 1, 0: one class field (UnderlyingSystemType), one static getter
		    // (Instance) and no static setters.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 1, 0);
			
			
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(RankingManager));
			
			Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Instance", _g_get_Instance);
            
			
			Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
			
			// Calling the class table from Lua always fails here, so instances come only from the
			// Instance getter.
			return LuaDLL.luaL_error(L, "RankingManager does not have a constructor!");
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetRankList(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			RankingManager gen_to_be_invoked = (RankingManager)translator.FastGetCSObj(L, 1);
			
			
			
			try {
	            gen_to_be_invoked.GetRankList(  );
	            
	            
	            
	            return 0;
			} catch(System.Exception gen_e) {
				// luaL_error raises a Lua error that carries the exception text, so a C# failure
				// shows up in the calling Lua script.
				return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetRankRewardId(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			RankingManager gen_to_be_invoked = (RankingManager)translator.FastGetCSObj(L, 1);
            
			try {
				
				
                {
                    // Index 1 holds the RankingManager self, so the rank id is the first Lua
                    // argument, and GetRankRewardId's int comes back as one Lua integer.
                    int _rankId = LuaAPI.xlua_tointeger(L, 2);
                    
					int gen_ret = gen_to_be_invoked.GetRankRewardId( _rankId );
                    LuaAPI.xlua_pushinteger(L, gen_ret);
					
					
					
					return 1;
                }
            } catch(System.Exception gen_e) {
				return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        
        
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Instance(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                translator.Push(L, RankingManager.Instance);
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
		
		
    }
}
