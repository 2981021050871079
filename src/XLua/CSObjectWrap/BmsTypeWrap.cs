/*
 * Exposes the BmsType enum to Lua. __Register fills a class table with three named values, the
 * System.Type and a __CastFrom function. __CastFrom turns a Lua number, or one of the three names
 * as a string, into a BmsType pushed back to Lua.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class BmsTypeWrap
    {
        public BmsTypeWrap()
        {
        }
        
        
        public static void __Register(System.IntPtr L)
        {
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The zero counts register no instance members for BmsType, and EndObjectRegister
            // closes that empty set with null callbacks.
            Utils.BeginObjectRegister(typeof(BmsType), L, translator, 0, 0, 0, 0, -1);

			Utils.EndObjectRegister(typeof(BmsType), L, translator, null, null, 
			    null, null, null);

            // 5 equals the class-table entries added below: three values, UnderlyingSystemType and
            // __CastFrom.
            Utils.BeginClassRegister(typeof(BmsType), L, null, 5, 0, 0);
            
            
            // RegisterObject writes into the class table at Utils.CLS_IDX, so these calls must
            // stay between BeginClassRegister and EndClassRegister.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Special", BmsType.Special);
            
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Short", BmsType.Short);
            
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Long", BmsType.Long);
			
			
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(BmsType));
            
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            
			Utils.EndClassRegister(typeof(BmsType), L, translator);
        }
		
		
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
		static int __CastFrom(System.IntPtr L)
		{
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
		    if (lua_type == LuaTypes.LUA_TNUMBER)
		    {
		        // A number is cast straight to the enum with no range check, so 7 becomes
		        // (BmsType)7 even if no member has that value.
		        translator.PushBmsType(L, (BmsType)LuaDLL.Lua.xlua_tointeger(L, 1));
		    }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Special"))
                {
                    translator.PushBmsType(L, BmsType.Special);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Short"))
                {
                    translator.PushBmsType(L, BmsType.Short);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Long"))
                {
                    translator.PushBmsType(L, BmsType.Long);
                }
                else
                {
                    // An unmatched name such as "Medium" ends here; luaL_error raises a Lua error
                    // and does not return normally.
                    return LuaDLL.Lua.luaL_error(L, "invalid string for BmsType!");
                }
            }
            else
            {
                return LuaDLL.Lua.luaL_error(L, "invalid lua type for BmsType! Expect number or string, got + " + lua_type);
            }
			
            // One result, the pushed enum value, is reported to Lua.
            return 1;
		}		
		
		
		
	}
}
