/*
 * Makes the CostType enum usable from Lua. __Register builds a class table holding Gold, Diamond,
 * the System.Type and __CastFrom. __CastFrom converts a Lua number, or the string "Gold" or
 * "Diamond", into a CostType and pushes it back.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class CostTypeWrap
    {
        public CostTypeWrap()
        {
        }
        
        
        public static void __Register(System.IntPtr L)
        {
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // No metamethods, methods, getters or setters are set up for CostType instances.
            Utils.BeginObjectRegister(typeof(CostType), L, translator, 0, 0, 0, 0, -1);

			Utils.EndObjectRegister(typeof(CostType), L, translator, null, null, 
			    null, null, null);

            // 4 counts the class-table entries below: Gold, Diamond, UnderlyingSystemType and
            // __CastFrom.
            Utils.BeginClassRegister(typeof(CostType), L, null, 4, 0, 0);
            
            
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Gold", CostType.Gold);
            
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Diamond", CostType.Diamond);
			
			
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(CostType));
            
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            
			Utils.EndClassRegister(typeof(CostType), L, translator);
        }
		
		
        /// <summary>
        /// The attribute lets native Lua call this static method in ahead-of-time builds such as
        /// IL2CPP.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
		static int __CastFrom(System.IntPtr L)
		{
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
		    if (lua_type == LuaTypes.LUA_TNUMBER)
		    {
		        // Any integer is accepted. For example, 1 pushes (CostType)1 whether or not a
		        // member has that value.
		        translator.PushCostType(L, (CostType)LuaDLL.Lua.xlua_tointeger(L, 1));
		    }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Gold"))
                {
                    translator.PushCostType(L, CostType.Gold);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Diamond"))
                {
                    translator.PushCostType(L, CostType.Diamond);
                }
                else
                {
                    return LuaDLL.Lua.luaL_error(L, "invalid string for CostType!");
                }
            }
            else
            {
                // Reached for nil, booleans, tables and any other argument that is neither a
                // number nor a string; luaL_error raises the error rather than returning.
                return LuaDLL.Lua.luaL_error(L, "invalid lua type for CostType! Expect number or string, got + " + lua_type);
            }
			
            return 1;
		}		
		
		
		
	}
}
