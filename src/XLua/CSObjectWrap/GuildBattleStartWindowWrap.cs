using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua.CSObjectWrap
{
    public class GuildBattleStartWindowWrap 
    {
        
        
        public GuildBattleStartWindowWrap()
		{
		}
		
		
        public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// No metamethods, methods, getters or setters are reserved, and EndObjectRegister
			// receives null for every optional callback.
			Utils.BeginObjectRegister(typeof(GuildBattleStartWindow), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(GuildBattleStartWindow), L, translator, null, null, null, null, null);

			Utils.BeginClassRegister(typeof(GuildBattleStartWindow), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(GuildBattleStartWindow));
			
			
			Utils.EndClassRegister(typeof(GuildBattleStartWindow), L, translator);
        }
		
		
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
				// Only the no-argument form is accepted, since the called class table alone
				// occupies slot 1.
				if(LuaAPI.lua_gettop(L) == 1)
				{
					GuildBattleStartWindow gen_ret = new GuildBattleStartWindow();
					translator.Push(L, gen_ret);
                    
					// The return of 1 reports one pushed value, the new window, to Lua.
					return 1;
				}
				
			}
			catch(Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to GuildBattleStartWindow constructor!");
            
        }
        
    }
}
