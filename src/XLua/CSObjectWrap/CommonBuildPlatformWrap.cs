/*
 * Exposes the Common.BuildPlatform enum to Lua. __Register fills a class table with the three
 * named values, the enum's System.Type and a __CastFrom converter, and gives instances no members
 * of their own. __CastFrom runs the other way: it turns a Lua number or member name into an enum
 * value pushed on the Lua stack. Both methods fetch the ObjectTranslator bound to the Lua state
 * they receive, so __Register has to run on that state before Lua code can use the class table.
 */
using XLua;
using System;

namespace XLua.CSObjectWrap
{
    public class CommonBuildPlatformWrap
	{
		public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The zero counts and null arguments here register no metamethods, methods, getters or
			// setters for instances, so a BuildPlatform value in Lua exposes no members.
			Utils.BeginObjectRegister(typeof(Common.BuildPlatform), L, translator, 0, 0, 0, 0, (int)LuaIndexes.LUA_NOREF);
			Utils.EndObjectRegister(typeof(Common.BuildPlatform), L, translator, null, null, null, null, null);

            // The count of 5 matches the class-table entries registered below: three values,
            // UnderlyingSystemType and __CastFrom.
            Utils.BeginClassRegister(typeof(Common.BuildPlatform), L, null, 5, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BP_ANDROID", Common.BuildPlatform.BP_ANDROID);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BP_IOS", Common.BuildPlatform.BP_IOS);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BP_WINDOWS", Common.BuildPlatform.BP_WINDOWS);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(Common.BuildPlatform));
			
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(Common.BuildPlatform), L, translator);
        }
		
		
        /// <summary>
        /// Lets native Lua call this static method as a lua_CSFunction when the build is compiled
        /// ahead of time.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			
            LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
			
            if (lua_type == LuaTypes.LUA_TNUMBER)
			{
                translator.PushCommonBuildPlatform(L, (Common.BuildPlatform)LuaDLL.Lua.xlua_tointeger(L, 1));
			}
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "BP_ANDROID"))
                {
                    translator.PushCommonBuildPlatform(L, Common.BuildPlatform.BP_ANDROID);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "BP_IOS"))
                {
                    translator.PushCommonBuildPlatform(L, Common.BuildPlatform.BP_IOS);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "BP_WINDOWS"))
                {
                    translator.PushCommonBuildPlatform(L, Common.BuildPlatform.BP_WINDOWS);
                }
                else
                {
                    return LuaDLL.Lua.luaL_error(L, "invalid string for Common.BuildPlatform!");
                }
            }
			else
            {
				return LuaDLL.Lua.luaL_error(L, "invalid lua type for Common.BuildPlatform! Expect number or string, got + " + lua_type);
            }

			return 1;
        }
		
	}
}
