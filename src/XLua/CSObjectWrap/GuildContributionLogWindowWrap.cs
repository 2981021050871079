using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua.CSObjectWrap
{
    public class GuildContributionLogWindowWrap 
    {
        
        
        public GuildContributionLogWindowWrap()
		{
		}
		
		
        public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(GuildContributionLogWindow), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(GuildContributionLogWindow), L, translator, null, null, null, null, null);

			Utils.BeginClassRegister(typeof(GuildContributionLogWindow), L, __CreateInstance, 1, 0, 0);
            // UnderlyingSystemType stores the C# Type object in the class table, which accounts
            // for the class field count of 1 above.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(GuildContributionLogWindow));
			
			
			Utils.EndClassRegister(typeof(GuildContributionLogWindow), L, translator);
        }
		
		
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
				// A top of exactly one is the bare call, with only the class table on the stack.
				// Any argument pushes the top past one and leads to the invalid-arguments error.
				if(LuaAPI.lua_gettop(L) == 1)
				{
					GuildContributionLogWindow gen_ret = new GuildContributionLogWindow();
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			}
			catch(Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to GuildContributionLogWindow constructor!");
            
        }
        
    }
}
