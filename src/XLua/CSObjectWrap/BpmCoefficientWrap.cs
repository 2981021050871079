/*
 * Makes the BpmCoefficient enum usable from Lua. __Register builds an empty instance metatable,
 * then fills the class table with the three named values, the Type object and the __CastFrom
 * converter. Lua code calls __CastFrom to turn a number or a member name into a BpmCoefficient;
 * any other input raises a Lua error.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    using LuaAPI = XLua.LuaDLL.Lua;
    using RealStatePtr = System.IntPtr;

    public class BpmCoefficientWrap 
    {
        
        
        public BpmCoefficientWrap()
        {
        }
        
		
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Every count is zero and EndObjectRegister gets only nulls, so BpmCoefficient values
			// have no instance methods, getters or setters in Lua.
			Utils.BeginObjectRegister(typeof(BpmCoefficient), L, translator, 0, 0, 0, 0, -1);
			
			
			
			Utils.EndObjectRegister(typeof(BpmCoefficient), L, translator, null, null, 
			    null, null, null);

            // The field count 5 matches what is registered before EndClassRegister: Easy, Normal
            // and Hard, plus UnderlyingSystemType and __CastFrom.
            Utils.BeginClassRegister(typeof(BpmCoefficient), L, null, 5, 0, 0);
			
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Easy", BpmCoefficient.Easy);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Normal", BpmCoefficient.Normal);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Hard", BpmCoefficient.Hard);
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(BpmCoefficient));
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            
			Utils.EndClassRegister(typeof(BpmCoefficient), L, translator);
        }
		
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The integer is cast as is, because a C# enum cast does not check it against the
                // named members.
                translator.PushBpmCoefficient(L, (BpmCoefficient)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                if(LuaAPI.xlua_is_eq_str(L, 1, "Easy"))
                    translator.PushBpmCoefficient(L, BpmCoefficient.Easy);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Normal"))
                    translator.PushBpmCoefficient(L, BpmCoefficient.Normal);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Hard"))
                    translator.PushBpmCoefficient(L, BpmCoefficient.Hard);
                else
                    return LuaAPI.luaL_error(L, "invalid string for BpmCoefficient!");
            }
            else
                return LuaAPI.luaL_error(L, "invalid lua type for BpmCoefficient! Expect number or string, got + " + lua_type);
            
            // Tells Lua that exactly one result, the pushed enum value, sits on the stack.
            return 1;
        }
        
		
		
		
    }
}
