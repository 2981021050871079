using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua.CSObjectWrap
{
    public class GuildBattleSingleScoreWrap 
    {
        
        
        public GuildBattleSingleScoreWrap()
		{
		}
		
		
        public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// All four member counts are zero, matching the absence of any RegisterFunc call
			// before EndObjectRegister.
			Utils.BeginObjectRegister(typeof(GuildBattleSingleScore), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(GuildBattleSingleScore), L, translator, null, null, null, null, null);

			Utils.BeginClassRegister(typeof(GuildBattleSingleScore), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(GuildBattleSingleScore));
			
			
			Utils.EndClassRegister(typeof(GuildBattleSingleScore), L, translator);
        }
		
		
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
				// Lua calls the class table with itself at slot 1, so a top of one is the
				// no-argument case.
				if(LuaAPI.lua_gettop(L) == 1)
				{
					GuildBattleSingleScore gen_ret = new GuildBattleSingleScore();
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			}
			catch(Exception gen_e) {
				// Constructor exceptions are reported to Lua as errors carrying the exception
				// text.
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to GuildBattleSingleScore constructor!");
            
        }
        
    }
}
