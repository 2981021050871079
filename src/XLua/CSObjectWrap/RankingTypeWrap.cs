/*
 * Registers the RankingType enum with Lua. __Register adds six named members, UnderlyingSystemType
 * and __CastFrom to the class table. __CastFrom accepts a Lua integer or a member name and pushes
 * the matching RankingType, raising a Lua error for anything else.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class RankingTypeWrap
    {
        public RankingTypeWrap()
        {
        }
        
        
        public static void __Register(System.IntPtr L)
        {
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The empty object registration means RankingType values expose no members of their
            // own in Lua.
            Utils.BeginObjectRegister(typeof(RankingType), L, translator, 0, 0, 0, 0, -1);

			Utils.EndObjectRegister(typeof(RankingType), L, translator, null, null, 
			    null, null, null);

            // 8 is the six members plus UnderlyingSystemType and __CastFrom.
            Utils.BeginClassRegister(typeof(RankingType), L, null, 8, 0, 0);
            
            
            // Riches through Dancing are added to the class table in the same order in which
            // __CastFrom tests their names.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Riches", RankingType.Riches);
            
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Family", RankingType.Family);
            
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Couple", RankingType.Couple);
            
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Popularity", RankingType.Popularity);
            
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Karaoke", RankingType.Karaoke);
            
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Dancing", RankingType.Dancing);
			
			
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(RankingType));
            
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            
			// This closes the class registration opened above; the CLS_IDX writes rely on the
			// table that BeginClassRegister left on the stack.
			Utils.EndClassRegister(typeof(RankingType), L, translator);
        }
		
		
        /// <summary>
        /// Marked as a native callback so that the Lua runtime can invoke it as a lua_CSFunction.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
		static int __CastFrom(System.IntPtr L)
		{
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
		    if (lua_type == LuaTypes.LUA_TNUMBER)
		    {
		        // The integer is cast without validation. For example, 2 pushes (RankingType)2
		        // even if no member holds 2.
		        translator.PushRankingType(L, (RankingType)LuaDLL.Lua.xlua_tointeger(L, 1));
		    }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Riches"))
                {
                    translator.PushRankingType(L, RankingType.Riches);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Family"))
                {
                    translator.PushRankingType(L, RankingType.Family);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Couple"))
                {
                    translator.PushRankingType(L, RankingType.Couple);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Popularity"))
                {
                    translator.PushRankingType(L, RankingType.Popularity);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Karaoke"))
                {
                    translator.PushRankingType(L, RankingType.Karaoke);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Dancing"))
                {
                    translator.PushRankingType(L, RankingType.Dancing);
                }
                else
                {
                    // A string naming none of the six members stops here with a Lua error.
                    return LuaDLL.Lua.luaL_error(L, "invalid string for RankingType!");
                }
            }
            else
            {
                // Booleans, tables, nil and other types fail here, and their LuaTypes value
                // appears in the message.
                return LuaDLL.Lua.luaL_error(L, "invalid lua type for RankingType! Expect number or string, got + " + lua_type);
            }
			
            return 1;
		}		
		
		
		
	}
}
