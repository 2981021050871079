using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua.CSObjectWrap
{
    public class GuildBattleSongDetailWindowWrap 
    {
        
        
        public GuildBattleSongDetailWindowWrap()
		{
		}
		
		
        public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(GuildBattleSongDetailWindow), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(GuildBattleSongDetailWindow), L, translator, null, null, null, null, null);

			Utils.BeginClassRegister(typeof(GuildBattleSongDetailWindow), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(GuildBattleSongDetailWindow));
			
			
			// EndClassRegister closes the class table opened by BeginClassRegister above, and the
			// UnderlyingSystemType entry is added between the two calls.
			Utils.EndClassRegister(typeof(GuildBattleSongDetailWindow), L, translator);
        }
		
		
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
				if(LuaAPI.lua_gettop(L) == 1)
				{
					GuildBattleSongDetailWindow gen_ret = new GuildBattleSongDetailWindow();
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			}
			catch(Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            // Reached whenever the top is not one, for instance when Lua passes any argument to
            // the constructor.
            return LuaAPI.luaL_error(L, "invalid arguments to GuildBattleSongDetailWindow constructor!");
            
        }
        
    }
}
