/*
 * Makes NewPlayerSevenDaysRewardItem objects readable and constructible from Lua. __Register fills
 * the instance metatable with three read-only getters and the class table with a constructor and
 * an UnderlyingSystemType field. Each getter callback takes the C# object from Lua stack slot 1,
 * reads one property and pushes it as a Lua number. The constructor accepts exactly two numeric
 * arguments. Any C# exception in a callback is raised as a Lua error that carries the exception
 * text.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class NewPlayerSevenDaysRewardItemWrap
    {
		public NewPlayerSevenDaysRewardItemWrap()
		{
		}
	
        /// <summary>
        /// Registration is per Lua state: the translator found for L is the one that maps Lua
        /// values to C# objects for that state, and each callback below looks it up again the same
        /// way.
        /// </summary>
        public static void __Register(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The counts 0, 0, 3, 0 match what is registered before EndObjectRegister: no
			// metamethods, no methods, three getters and no setters; keep them in step when adding
			// members.
			Utils.BeginObjectRegister(typeof(NewPlayerSevenDaysRewardItem), L, translator, 0, 0, 3, 0, -1);
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "Id", _g_get_Id);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Type", _g_get_Type);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Num", _g_get_Num);
            
			Utils.EndObjectRegister(typeof(NewPlayerSevenDaysRewardItem), L, translator, null, null,
			    null, null, null);

		    // The class-side count of 1 covers the single UnderlyingSystemType field registered
		    // next, and __CreateInstance answers calls made on the class table.
		    Utils.BeginClassRegister(typeof(NewPlayerSevenDaysRewardItem), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(NewPlayerSevenDaysRewardItem));
			
			Utils.EndClassRegister(typeof(NewPlayerSevenDaysRewardItem), L, translator);
		}
		
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				
                // Slot 1 holds the class table itself, so calling the class with (5, 2) gives a
                // stack top of 3 with numbers at slots 2 and 3; any other count or a non-number
                // argument falls through to the "invalid arguments" error.
                if(LuaAPI.lua_gettop(L) == 3 && LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 2) && LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 3))
                {
                    // The id is read as UInt32 and num as int before both go to the two-argument
                    // constructor.
                    UInt32 _id = LuaAPI.xlua_touint(L, 2);
                    int _num = LuaAPI.xlua_tointeger(L, 3);
                    
                    NewPlayerSevenDaysRewardItem gen_ret = new NewPlayerSevenDaysRewardItem(_id, _num);
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to NewPlayerSevenDaysRewardItem constructor!");
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Id(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Slot 1 is the instance being indexed, and the later return of 1 tells Lua that
                // exactly one value was pushed.
                NewPlayerSevenDaysRewardItem gen_to_be_invoked = (NewPlayerSevenDaysRewardItem)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushuint(L, gen_to_be_invoked.Id);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Type(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                NewPlayerSevenDaysRewardItem gen_to_be_invoked = (NewPlayerSevenDaysRewardItem)translator.FastGetCSObj(L, 1);
                // Type is pushed with xlua_pushuint like Id, while Num goes through
                // xlua_pushinteger.
                LuaAPI.xlua_pushuint(L, gen_to_be_invoked.Type);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Num(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                NewPlayerSevenDaysRewardItem gen_to_be_invoked = (NewPlayerSevenDaysRewardItem)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.Num);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
    }
}
