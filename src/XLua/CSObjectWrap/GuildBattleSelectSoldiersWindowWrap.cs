using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua.CSObjectWrap
{
    public class GuildBattleSelectSoldiersWindowWrap 
    {
        
        
        public GuildBattleSelectSoldiersWindowWrap()
		{
		}
		
		
        public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(GuildBattleSelectSoldiersWindow), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(GuildBattleSelectSoldiersWindow), L, translator, null, null, null, null, null);

			Utils.BeginClassRegister(typeof(GuildBattleSelectSoldiersWindow), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(GuildBattleSelectSoldiersWindow));
			
			
			Utils.EndClassRegister(typeof(GuildBattleSelectSoldiersWindow), L, translator);
        }
		
		
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
				// Calling GuildBattleSelectSoldiersWindow() from Lua leaves only the class table
				// at slot 1 and passes this check. Calling GuildBattleSelectSoldiersWindow(5)
				// makes the top 2 and falls through to the error below.
				if(LuaAPI.lua_gettop(L) == 1)
				{
					GuildBattleSelectSoldiersWindow gen_ret = new GuildBattleSelectSoldiersWindow();
					// Push hands the new object to Lua, and the return of 1 tells Lua one result
					// is waiting.
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			}
			catch(Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to GuildBattleSelectSoldiersWindow constructor!");
            
        }
        
    }
}
