/*
 * Exposes the SaleStatus enum to Lua. __Register places five named members, UnderlyingSystemType
 * and __CastFrom on the class table. __CastFrom builds a SaleStatus from a Lua integer or a
 * member-name string and pushes it.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class SaleStatusWrap
    {
        public SaleStatusWrap()
        {
        }
        
        
        public static void __Register(System.IntPtr L)
        {
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // No instance members are registered, so this object registration stays empty.
            Utils.BeginObjectRegister(typeof(SaleStatus), L, translator, 0, 0, 0, 0, -1);

			Utils.EndObjectRegister(typeof(SaleStatus), L, translator, null, null, 
			    null, null, null);

            // 7 equals the five members plus UnderlyingSystemType and __CastFrom.
            Utils.BeginClassRegister(typeof(SaleStatus), L, null, 7, 0, 0);
            
            
            // The five members are registered under their own names, which are the same strings
            // __CastFrom accepts.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Common", SaleStatus.Common);
            
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "New", SaleStatus.New);
            
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Hot", SaleStatus.Hot);
            
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Effect", SaleStatus.Effect);
            
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NewUser", SaleStatus.NewUser);
			
			
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(SaleStatus));
            
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            
			Utils.EndClassRegister(typeof(SaleStatus), L, translator);
        }
		
		
        /// <summary>
        /// The attribute marks this method as callable from native Lua code in ahead-of-time
        /// builds.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
		static int __CastFrom(System.IntPtr L)
		{
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
		    if (lua_type == LuaTypes.LUA_TNUMBER)
		    {
		        // No range check is applied. For example, 9 becomes (SaleStatus)9 and is pushed as
		        // is.
		        translator.PushSaleStatus(L, (SaleStatus)LuaDLL.Lua.xlua_tointeger(L, 1));
		    }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Common"))
                {
                    translator.PushSaleStatus(L, SaleStatus.Common);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "New"))
                {
                    translator.PushSaleStatus(L, SaleStatus.New);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Hot"))
                {
                    translator.PushSaleStatus(L, SaleStatus.Hot);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Effect"))
                {
                    translator.PushSaleStatus(L, SaleStatus.Effect);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "NewUser"))
                {
                    translator.PushSaleStatus(L, SaleStatus.NewUser);
                }
                else
                {
                    // A string equal to none of the five names ends in a Lua error here.
                    return LuaDLL.Lua.luaL_error(L, "invalid string for SaleStatus!");
                }
            }
            else
            {
                // Any other Lua type is refused, and its LuaTypes value is added to the message.
                return LuaDLL.Lua.luaL_error(L, "invalid lua type for SaleStatus! Expect number or string, got + " + lua_type);
            }
			
            // One value, the SaleStatus, was pushed, so one result is returned.
            return 1;
		}		
		
		
		
	}
}
