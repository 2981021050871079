/*
 * Exposes GuildBattleRankWindow to Lua through xLua. __Register builds an instance metatable with
 * no members and a class table whose call creates an instance. __CreateInstance runs the
 * parameterless constructor and pushes the result back to Lua.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua.CSObjectWrap
{
    public class GuildBattleRankWindowWrap 
    {
        
        
        public GuildBattleRankWindowWrap()
		{
		}
		
		
        public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The zero counts reserve no metamethods, methods, getters or setters, so this wrapper
			// registers no instance members.
			Utils.BeginObjectRegister(typeof(GuildBattleRankWindow), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(GuildBattleRankWindow), L, translator, null, null, null, null, null);

			Utils.BeginClassRegister(typeof(GuildBattleRankWindow), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(GuildBattleRankWindow));
			
			
			Utils.EndClassRegister(typeof(GuildBattleRankWindow), L, translator);
        }
		
		
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
				// Slot 1 holds the class table being called, so a top of exactly one means Lua
				// passed no arguments.
				if(LuaAPI.lua_gettop(L) == 1)
				{
					GuildBattleRankWindow gen_ret = new GuildBattleRankWindow();
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			}
			catch(Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            // Any other argument count reaches this Lua error.
            return LuaAPI.luaL_error(L, "invalid arguments to GuildBattleRankWindow constructor!");
            
        }
        
    }
}
