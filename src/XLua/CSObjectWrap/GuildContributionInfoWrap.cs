using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua.CSObjectWrap
{
    public class GuildContributionInfoWrap 
    {
        
        
        public GuildContributionInfoWrap()
		{
		}
		
		
        public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The counts 0, 3, 5 and 5 line up with the zero metamethods, three methods, five
			// getters and five setters registered before EndObjectRegister.
			Utils.BeginObjectRegister(typeof(GuildContributionInfo), L, translator, 0, 3, 5, 5, -1);
			
			// Method entries go into the METHOD_IDX table, so Lua reaches them with colon syntax
			// on an instance, as in info:setup(...), which places the instance at slot 1.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "setup", _m_setup);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "getPlayerValue", _m_getPlayerValue);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "getGuildValue", _m_getGuildValue);
			
			// The getter and setter tables use the same five names, so each member is both
			// readable and writable from Lua. For example, info.goldSpr reads through
			// _g_get_goldSpr and info.goldSpr = s writes through _s_set_goldSpr.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "playerValueLab", _g_get_playerValueLab);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "guildValueLab", _g_get_guildValueLab);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "goldSpr", _g_get_goldSpr);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "diamondSpr", _g_get_diamondSpr);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "tokenValueLab", _g_get_tokenValueLab);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "playerValueLab", _s_set_playerValueLab);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "guildValueLab", _s_set_guildValueLab);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "goldSpr", _s_set_goldSpr);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "diamondSpr", _s_set_diamondSpr);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "tokenValueLab", _s_set_tokenValueLab);
            
			Utils.EndObjectRegister(typeof(GuildContributionInfo), L, translator, null, null, null, null, null);

			// The single class field is UnderlyingSystemType, registered next, and
			// __CreateInstance becomes the constructor for calls on the class table.
			Utils.BeginClassRegister(typeof(GuildContributionInfo), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(GuildContributionInfo));
			
			
			Utils.EndClassRegister(typeof(GuildContributionInfo), L, translator);
        }
		
		
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
				// Slot 1 is the class table, so the guard accepts exactly one argument, at slot 2,
				// that the translator reports as assignable to GameObject. A call with no
				// argument, with two arguments or with a value of another type falls through to
				// the error at the end.
				if(LuaAPI.lua_gettop(L) == 2 && translator.Assignable<UnityEngine.GameObject>(L, 2))
				{
					// GetObject converts slot 2 to GameObject, which the guard above has already
					// checked.
					UnityEngine.GameObject _gameObject = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
					
					GuildContributionInfo gen_ret = new GuildContributionInfo(_gameObject);
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			}
			catch(Exception gen_e) {
				// Exceptions from the conversion or from the constructor come back to Lua as an
				// error with the exception text.
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to GuildContributionInfo constructor!");
            
        }
        
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_setup(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // FastGetCSObj reads the C# object behind the value in slot 1, which colon syntax
            // fills with the instance.
            GuildContributionInfo gen_to_be_invoked = (GuildContributionInfo)translator.FastGetCSObj(L, 1);
            
            
        
            try {
                
                {
                    // The four integers are read from slots 2 to 5 in parameter order, with no
                    // count or type check here. A Lua call info:setup(3, 120, 4500, 10) yields id
                    // 3, player value 120, guild value 4500 and token value 10.
                    int _id = LuaAPI.xlua_tointeger(L, 2);
                    int _playerValue = LuaAPI.xlua_tointeger(L, 3);
                    int _guildValue = LuaAPI.xlua_tointeger(L, 4);
                    int _tokenValue = LuaAPI.xlua_tointeger(L, 5);
                    
                    gen_to_be_invoked.setup( _id, _playerValue, _guildValue, _tokenValue );
                    
                    
                    
                    // Returning 0 tells Lua that setup produces no results.
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
        
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_getPlayerValue(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            GuildContributionInfo gen_to_be_invoked = (GuildContributionInfo)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                    // Takes no arguments beyond the instance in slot 1 and forwards the C# int
                    // return value.
                    int gen_ret = gen_to_be_invoked.getPlayerValue(  );
                    // xlua_pushinteger places the int on the stack as a Lua integer, and the
                    // return of 1 reports that single result. getGuildValue below follows the same
                    // path.
                    LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    return 1;
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_getGuildValue(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            GuildContributionInfo gen_to_be_invoked = (GuildContributionInfo)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                    int gen_ret = gen_to_be_invoked.getGuildValue(  );
                    LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    return 1;
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
		
		
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_playerValueLab(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                GuildContributionInfo gen_to_be_invoked = (GuildContributionInfo)translator.FastGetCSObj(L, 1);
                // translator.Push wraps the UILabel held in playerValueLab for Lua, and the 1
                // returned after the try block counts that pushed value. The other four getters
                // follow this shape with their own member.
                translator.Push(L, gen_to_be_invoked.playerValueLab);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_guildValueLab(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                GuildContributionInfo gen_to_be_invoked = (GuildContributionInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.guildValueLab);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_goldSpr(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                GuildContributionInfo gen_to_be_invoked = (GuildContributionInfo)translator.FastGetCSObj(L, 1);
                // goldSpr and diamondSpr hold UISprite values, matching the type their setters
                // below convert into.
                translator.Push(L, gen_to_be_invoked.goldSpr);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_diamondSpr(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                GuildContributionInfo gen_to_be_invoked = (GuildContributionInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.diamondSpr);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_tokenValueLab(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                GuildContributionInfo gen_to_be_invoked = (GuildContributionInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.tokenValueLab);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		
		
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_playerValueLab(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                GuildContributionInfo gen_to_be_invoked = (GuildContributionInfo)translator.FastGetCSObj(L, 1);
                // The new value comes from slot 2: in info.playerValueLab = label, Lua passes the
                // instance at slot 1 and the assigned value at slot 2. GetObject converts it to
                // UILabel before the cast.
                gen_to_be_invoked.playerValueLab = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Setters leave nothing on the stack, so they report zero results.
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_guildValueLab(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                GuildContributionInfo gen_to_be_invoked = (GuildContributionInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.guildValueLab = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_goldSpr(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                GuildContributionInfo gen_to_be_invoked = (GuildContributionInfo)translator.FastGetCSObj(L, 1);
                // The two sprite setters convert slot 2 to UISprite, while the three label setters
                // use UILabel.
                gen_to_be_invoked.goldSpr = (UISprite)translator.GetObject(L, 2, typeof(UISprite));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_diamondSpr(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                GuildContributionInfo gen_to_be_invoked = (GuildContributionInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.diamondSpr = (UISprite)translator.GetObject(L, 2, typeof(UISprite));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_tokenValueLab(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                GuildContributionInfo gen_to_be_invoked = (GuildContributionInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.tokenValueLab = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
    }
}
