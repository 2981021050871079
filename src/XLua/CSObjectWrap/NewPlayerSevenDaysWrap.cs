/*
 * Exposes NewPlayerSevenDays to Lua as an object with three methods, six readable properties and
 * one writable property. __Register puts these callbacks into the instance tables and adds a
 * no-argument constructor and UnderlyingSystemType to the class table. Each callback takes the C#
 * instance from Lua stack slot 1. It either calls a method or reads or writes one property, and
 * then returns how many values it left on the stack. Exceptions from the C# side are turned into
 * Lua errors with the exception text.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class NewPlayerSevenDaysWrap
    {
		public NewPlayerSevenDaysWrap()
		{
		}
	
        public static void __Register(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The counts 0, 3, 6, 1 match the registrations below: no metamethods, three methods,
			// six getters and one setter; they must change together with the RegisterFunc calls.
			Utils.BeginObjectRegister(typeof(NewPlayerSevenDays), L, translator, 0, 3, 6, 1, -1);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CheckCanGetReward", _m_CheckCanGetReward);
            // Lua names are the C# names exactly as written, so the method HasGotRewad and the
            // property HasGotReward are two separate entries that scripts reach by those
            // spellings.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "HasGotRewad", _m_HasGotRewad);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Update", _m_Update);
            
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "Time", _g_get_Time);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Day", _g_get_Day);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "HasGotReward", _g_get_HasGotReward);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "NewPlayer7DaysRewardLst", _g_get_NewPlayer7DaysRewardLst);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CanGet", _g_get_CanGet);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsOverTime", _g_get_IsOverTime);
            
			// Only HasGotReward gets a setter, so it is the only one of the six properties that
			// can be assigned through this wrapper.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "HasGotReward", _s_set_HasGotReward);
            
			Utils.EndObjectRegister(typeof(NewPlayerSevenDays), L, translator, null, null,
			    null, null, null);

		    Utils.BeginClassRegister(typeof(NewPlayerSevenDays), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(NewPlayerSevenDays));
			
			Utils.EndClassRegister(typeof(NewPlayerSevenDays), L, translator);
		}
		
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				
                // A top of 1 means the class table is the only value on the stack, so this
                // constructor takes no arguments; passing any argument gives the "invalid
                // arguments" error.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    
                    NewPlayerSevenDays gen_ret = new NewPlayerSevenDays();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to NewPlayerSevenDays constructor!");
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_CheckCanGetReward(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Method wrappers expect the instance at slot 1, which is what Lua's colon call
            // obj:CheckCanGetReward() supplies.
            NewPlayerSevenDays gen_to_be_invoked = (NewPlayerSevenDays)translator.FastGetCSObj(L, 1);
            try {
                
                gen_to_be_invoked.CheckCanGetReward(  );
                
                // CheckCanGetReward returns nothing, so 0 values are handed back to Lua.
                return 0;
            } catch (Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_HasGotRewad(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            NewPlayerSevenDays gen_to_be_invoked = (NewPlayerSevenDays)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    // The day is the first argument after self: obj:HasGotRewad(3) puts 3 at slot
                    // 2.
                    int _day = LuaAPI.xlua_tointeger(L, 2);
                    
                        bool gen_ret = gen_to_be_invoked.HasGotRewad( _day );
                        // The boolean result is the single value returned, hence the return of 1.
                        LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    return 1;
                }
                
            } catch (Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Update(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            NewPlayerSevenDays gen_to_be_invoked = (NewPlayerSevenDays)translator.FastGetCSObj(L, 1);
            try {
                
                gen_to_be_invoked.Update(  );
                
                return 0;
            } catch (Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Time(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                NewPlayerSevenDays gen_to_be_invoked = (NewPlayerSevenDays)translator.FastGetCSObj(L, 1);
                // Time is pushed as a Lua string, unlike the numeric and boolean getters.
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.Time);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Day(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                NewPlayerSevenDays gen_to_be_invoked = (NewPlayerSevenDays)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.Day);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_HasGotReward(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                NewPlayerSevenDays gen_to_be_invoked = (NewPlayerSevenDays)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.HasGotReward);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_NewPlayer7DaysRewardLst(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                NewPlayerSevenDays gen_to_be_invoked = (NewPlayerSevenDays)translator.FastGetCSObj(L, 1);
                // The reward list goes through the translator's general Push rather than a
                // primitive push, because it is a C# object and not a number, string or boolean.
                translator.Push(L, gen_to_be_invoked.NewPlayer7DaysRewardLst);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_CanGet(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                NewPlayerSevenDays gen_to_be_invoked = (NewPlayerSevenDays)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.CanGet);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_IsOverTime(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                NewPlayerSevenDays gen_to_be_invoked = (NewPlayerSevenDays)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsOverTime);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_HasGotReward(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                NewPlayerSevenDays gen_to_be_invoked = (NewPlayerSevenDays)translator.FastGetCSObj(L, 1);
                // lua_toboolean follows Lua truthiness: only nil and false give false, so
                // obj.HasGotReward = 0 stores true.
                gen_to_be_invoked.HasGotReward = LuaAPI.lua_toboolean(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // An assignment produces no Lua values, so the setter returns 0.
            return 0;
        }
    }
}
