using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua.CSObjectWrap
{
    public class GuildBattleSofaWindowWrap 
    {
        
        
        public GuildBattleSofaWindowWrap()
		{
		}
		
		
        public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The method count of 1 matches the single ChangeShowGuild entry registered next.
			Utils.BeginObjectRegister(typeof(GuildBattleSofaWindow), L, translator, 0, 1, 0, 0, -1);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ChangeShowGuild", _m_ChangeShowGuild);
			Utils.EndObjectRegister(typeof(GuildBattleSofaWindow), L, translator, null, null, null, null, null);

			Utils.BeginClassRegister(typeof(GuildBattleSofaWindow), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(GuildBattleSofaWindow));
			
			
			Utils.EndClassRegister(typeof(GuildBattleSofaWindow), L, translator);
        }
		
		
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
				// With the class table at slot 1, a top of one means Lua called the class with no
				// arguments; any other count ends in the error below.
				if(LuaAPI.lua_gettop(L) == 1)
				{
					GuildBattleSofaWindow gen_ret = new GuildBattleSofaWindow();
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			}
			catch(Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to GuildBattleSofaWindow constructor!");
            
        }
        
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_ChangeShowGuild(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            GuildBattleSofaWindow gen_to_be_invoked = (GuildBattleSofaWindow)translator.FastGetCSObj(L, 1);
            
            
        
            try {
                
                {
                    // Arguments follow the instance in slot 1, so window:ChangeShowGuild(2, "A",
                    // 15) gives _pos 2 from slot 2, _guildName "A" from slot 3 and _guildIconId 15
                    // from slot 4. Nothing here checks how many arguments were passed.
                    int _pos = LuaAPI.xlua_tointeger(L, 2);
                    string _guildName = LuaAPI.lua_tostring(L, 3);
                    int _guildIconId = LuaAPI.xlua_tointeger(L, 4);
                    
                    gen_to_be_invoked.ChangeShowGuild( _pos, _guildName, _guildIconId );
                    
                    
                    
                    // Nothing is pushed, so Lua receives no results.
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
		
    }
}
