using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua.CSObjectWrap
{
    public class GuildContributionLogInfoWrap 
    {
        
        
        public GuildContributionLogInfoWrap()
		{
		}
		
		
        public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The method count of 1 matches the single SetData entry registered on the next line.
			Utils.BeginObjectRegister(typeof(GuildContributionLogInfo), L, translator, 0, 1, 0, 0, -1);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetData", _m_SetData);
			Utils.EndObjectRegister(typeof(GuildContributionLogInfo), L, translator, null, null, null, null, null);

			Utils.BeginClassRegister(typeof(GuildContributionLogInfo), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(GuildContributionLogInfo));
			
			
			Utils.EndClassRegister(typeof(GuildContributionLogInfo), L, translator);
        }
		
		
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
				// A call such as GuildContributionLogInfo(go) puts the class table at slot 1 and
				// go at slot 2, so the top is 2. Any other count, or a non-GameObject value at
				// slot 2, ends in the invalid-arguments error.
				if(LuaAPI.lua_gettop(L) == 2 && translator.Assignable<UnityEngine.GameObject>(L, 2))
				{
					UnityEngine.GameObject _gameObject = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
					
					GuildContributionLogInfo gen_ret = new GuildContributionLogInfo(_gameObject);
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			}
			catch(Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to GuildContributionLogInfo constructor!");
            
        }
        
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetData(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            GuildContributionLogInfo gen_to_be_invoked = (GuildContributionLogInfo)translator.FastGetCSObj(L, 1);
            
            
        
            try {
                
                {
                    // The value at slot 2 is converted to BELROREN.GuildContributeInfo before
                    // being passed on. The conversion and SetData share the try block, so a
                    // failure in either becomes a Lua error.
                    BELROREN.GuildContributeInfo _info = (BELROREN.GuildContributeInfo)translator.GetObject(L, 2, typeof(BELROREN.GuildContributeInfo));
                    
                    gen_to_be_invoked.SetData( _info );
                    
                    
                    
                    // SetData's result is not forwarded, and nothing is pushed, so Lua receives no
                    // results.
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
		
    }
}
