/*
 * Exposes two C# enums, GuideFinishType and BabyPart, to Lua through xLua. Each wrapper's
 * __Register looks up the translator bound to the Lua state and registers the enum with no
 * instance members. It then publishes every named value, the enum's Type and a __CastFrom function
 * as class-level entries. __CastFrom turns a Lua number or string into a boxed enum value and
 * pushes it back to Lua.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    using LuaAPI = XLua.LuaDLL.Lua;

    public class GuideFinishTypeWrap
    {
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Instances get no members of their own: all four counts are zero and every table
            // passed to EndObjectRegister is null.
            Utils.BeginObjectRegister(typeof(GuideFinishType), L, translator, 0, 0, 0, 0,-1);
            Utils.EndObjectRegister(typeof(GuideFinishType), L, translator, null, null,
                    null, null, null);
            // The 6 matches the class entries registered below: four enum values,
            // UnderlyingSystemType and __CastFrom.
            Utils.BeginClassRegister(typeof(GuideFinishType), L, null, 6, 0, 0);

            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GFT_None", GuideFinishType.GFT_None);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GFT_Active", GuideFinishType.GFT_Active);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GFT_Done", GuideFinishType.GFT_Done);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GFT_Num", GuideFinishType.GFT_Num);
			// This gives Lua scripts the enum's System.Type object alongside its values.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(GuideFinishType));
			
			// __CastFrom must be registered before EndClassRegister closes the class table.
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(GuideFinishType), L, translator);
        }

        /// <summary>
        /// Reads only stack slot 1 and pushes a single GuideFinishType, or raises a Lua error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type =LuaAPI.lua_type(L, 1);
			if(lua_type == LuaTypes.LUA_TNUMBER)
			{
				// The integer is cast without a range check, so 7 yields a GuideFinishType that
				// matches none of the four named values.
				translator.PushGuideFinishType(L, (GuideFinishType)LuaAPI.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
				// Names are matched exactly against each member name in turn, so "gft_none"
				// matches nothing.
				if(LuaAPI.xlua_is_eq_str(L, 1, "GFT_None")){
					translator.PushGuideFinishType(L, GuideFinishType.GFT_None);
				}
				
				else if(LuaAPI.xlua_is_eq_str(L, 1, "GFT_Active")){
					translator.PushGuideFinishType(L, GuideFinishType.GFT_Active);
				}
				
				else if(LuaAPI.xlua_is_eq_str(L, 1, "GFT_Done")){
					translator.PushGuideFinishType(L, GuideFinishType.GFT_Done);
				}
				
				else if(LuaAPI.xlua_is_eq_str(L, 1, "GFT_Num")){
					translator.PushGuideFinishType(L, GuideFinishType.GFT_Num);
				}
				
				else{
					// luaL_error raises a Lua error, so nothing is pushed for an unknown name.
					return LuaAPI.luaL_error(L, "invalid string for GuideFinishType!");
				}
			}
			else{
				// Types other than number and string, such as nil, a table or a boolean, are
				// rejected here.
				return LuaAPI.luaL_error(L, "invalid lua type for GuideFinishType! Expect number or string, got + " + lua_type);
			}

			// Tells Lua that one value, the pushed enum, is the result.
			return 1;
        }
        
        
    }
    
    
    public class BabyPartWrap
    {
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(BabyPart), L, translator, 0, 0, 0, 0,-1);
            Utils.EndObjectRegister(typeof(BabyPart), L, translator, null, null,
                    null, null, null);
            // The 8 matches the entries below: six values, UnderlyingSystemType and __CastFrom.
            Utils.BeginClassRegister(typeof(BabyPart), L, null, 8, 0, 0);

            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "All", BabyPart.All);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Hair", BabyPart.Hair);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Face", BabyPart.Face);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Body", BabyPart.Body);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Wing", BabyPart.Wing);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PartEnd", BabyPart.PartEnd);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(BabyPart));
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(BabyPart), L, translator);
        }

        /// <summary>
        /// Follows the same number-or-string rules as the GuideFinishType cast, but for BabyPart.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type =LuaAPI.lua_type(L, 1);
			if(lua_type == LuaTypes.LUA_TNUMBER)
			{
				// Any integer is accepted, including ones past PartEnd, because the cast does no
				// range check.
				translator.PushBabyPart(L, (BabyPart)LuaAPI.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
				if(LuaAPI.xlua_is_eq_str(L, 1, "All")){
					translator.PushBabyPart(L, BabyPart.All);
				}
				
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Hair")){
					translator.PushBabyPart(L, BabyPart.Hair);
				}
				
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Face")){
					translator.PushBabyPart(L, BabyPart.Face);
				}
				
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Body")){
					translator.PushBabyPart(L, BabyPart.Body);
				}
				
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Wing")){
					translator.PushBabyPart(L, BabyPart.Wing);
				}
				
				else if(LuaAPI.xlua_is_eq_str(L, 1, "PartEnd")){
					translator.PushBabyPart(L, BabyPart.PartEnd);
				}
				
				else{
					// A string that is not one of the six names raises an error instead of
					// returning a value.
					return LuaAPI.luaL_error(L, "invalid string for BabyPart!");
				}
			}
			else{
				return LuaAPI.luaL_error(L, "invalid lua type for BabyPart! Expect number or string, got + " + lua_type);
			}

			// Exactly one BabyPart is on the stack as the result.
			return 1;
        }
        
        
    }
    
    
    
}
