using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua.CSObjectWrap
{
    public class GuildBattleRuleWindowWrap 
    {
        
        
        public GuildBattleRuleWindowWrap()
		{
		}
		
		
        public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(GuildBattleRuleWindow), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(GuildBattleRuleWindow), L, translator, null, null, null, null, null);

			// The class field count of one matches the single UnderlyingSystemType entry
			// registered next, and __CreateInstance becomes the function run when Lua calls the
			// class.
			Utils.BeginClassRegister(typeof(GuildBattleRuleWindow), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(GuildBattleRuleWindow));
			
			
			Utils.EndClassRegister(typeof(GuildBattleRuleWindow), L, translator);
        }
		
		
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
				if(LuaAPI.lua_gettop(L) == 1)
				{
					GuildBattleRuleWindow gen_ret = new GuildBattleRuleWindow();
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			}
			catch(Exception gen_e) {
				// An exception thrown by the constructor becomes a Lua error carrying the
				// exception text, so it surfaces in Lua rather than propagating out of the
				// callback.
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to GuildBattleRuleWindow constructor!");
            
        }
        
    }
}
