/*
 * Exposes the GUIDE_INDEX enum to Lua. __Register creates a class table holding 26 named values,
 * which fall into Bubble, Classic, Vos and Taigu prefixes. The table also holds the enum's
 * System.Type and a __CastFrom converter, and instances get no members. __CastFrom turns a Lua
 * number or one of the 26 names into a GUIDE_INDEX pushed on the Lua stack, and raises a Lua error
 * for anything else. Both methods look up the ObjectTranslator for the Lua state they receive, so
 * __Register must run on that state before Lua scripts read the table or call __CastFrom.
 */
using XLua;
using System;

namespace XLua.CSObjectWrap
{
    public class GUIDE_INDEXWrap
	{
		public static void __Register(IntPtr L)
		{
			// The translator is found from the pool by the state pointer L rather than held in a
			// field, so this static method serves whichever state calls it.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// On the instance side there are zero metamethods, methods, getters and setters, and
			// LUA_NOREF stands in place of a type reference, so GUIDE_INDEX values carry no
			// members in Lua.
			Utils.BeginObjectRegister(typeof(GUIDE_INDEX), L, translator, 0, 0, 0, 0, (int)LuaIndexes.LUA_NOREF);
			Utils.EndObjectRegister(typeof(GUIDE_INDEX), L, translator, null, null, null, null, null);

            // 28 is the number of class-table entries registered below: 26 enum values,
            // UnderlyingSystemType and __CastFrom. Adding or removing a value changes this total.
            Utils.BeginClassRegister(typeof(GUIDE_INDEX), L, null, 28, 0, 0);
			// Each value is stored under its member name, so Lua reads it as
			// GUIDE_INDEX.Bubble_Guide_Start from the class table.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Bubble_Guide_Start", GUIDE_INDEX.Bubble_Guide_Start);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Bubble_Guide_Good_1", GUIDE_INDEX.Bubble_Guide_Good_1);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Bubble_Guide_Good_2", GUIDE_INDEX.Bubble_Guide_Good_2);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Bubble_Guide_Bad_1", GUIDE_INDEX.Bubble_Guide_Bad_1);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Bubble_Guide_Bad_2", GUIDE_INDEX.Bubble_Guide_Bad_2);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Bubble_Normal_Guide_1", GUIDE_INDEX.Bubble_Normal_Guide_1);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Bubble_Hold_Guide_1", GUIDE_INDEX.Bubble_Hold_Guide_1);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Bubble_Long_Guide_1", GUIDE_INDEX.Bubble_Long_Guide_1);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Bubble_Guide_Finish", GUIDE_INDEX.Bubble_Guide_Finish);
			// The Classic group begins here. Classic_Guide_single is spelled with a lowercase s,
			// and Lua code has to use that exact spelling as the key.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Classic_Guide_Start", GUIDE_INDEX.Classic_Guide_Start);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Classic_Guide_single", GUIDE_INDEX.Classic_Guide_single);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Classic_Guide_Beat", GUIDE_INDEX.Classic_Guide_Beat);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Classic_Guide_Fanjian", GUIDE_INDEX.Classic_Guide_Fanjian);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Classic_Guide_Multy", GUIDE_INDEX.Classic_Guide_Multy);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Classic_Guide_ShowTime", GUIDE_INDEX.Classic_Guide_ShowTime);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Classic_Guide_Finish", GUIDE_INDEX.Classic_Guide_Finish);
			// The Vos group has five entries (Start, Short, Move, Long, Finish), while the Taigu
			// group that follows swaps Move for Madly.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Vos_Guide_Start", GUIDE_INDEX.Vos_Guide_Start);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Vos_Guide_Short", GUIDE_INDEX.Vos_Guide_Short);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Vos_Guide_Move", GUIDE_INDEX.Vos_Guide_Move);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Vos_Guide_Long", GUIDE_INDEX.Vos_Guide_Long);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Vos_Guide_Finish", GUIDE_INDEX.Vos_Guide_Finish);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Taigu_Guide_Start", GUIDE_INDEX.Taigu_Guide_Start);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Taigu_Guide_Short", GUIDE_INDEX.Taigu_Guide_Short);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Taigu_Guide_Long", GUIDE_INDEX.Taigu_Guide_Long);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Taigu_Guide_Madly", GUIDE_INDEX.Taigu_Guide_Madly);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Taigu_Guide_Finish", GUIDE_INDEX.Taigu_Guide_Finish);
			// UnderlyingSystemType holds the System.Type object itself, which lets Lua code reach
			// the enum's type from the class table.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(GUIDE_INDEX));
			
			
			// __CastFrom is registered on the class table, so Lua calls it as
			// GUIDE_INDEX.__CastFrom(x).
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(GUIDE_INDEX), L, translator);
        }
		
		
        /// <summary>
        /// Lets native Lua code invoke this static method as a lua_CSFunction in ahead-of-time
        /// builds.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			
            // Only stack slot 1 is examined, and any extra arguments are ignored. A missing
            // argument has type none and falls through to the error branch.
            LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
			
            if (lua_type == LuaTypes.LUA_TNUMBER)
			{
                // A number is cast straight to GUIDE_INDEX with no range check, so
                // GUIDE_INDEX.__CastFrom(999) yields a GUIDE_INDEX holding 999 whether or not a
                // member has that value.
                translator.PushGUIDE_INDEX(L, (GUIDE_INDEX)LuaDLL.Lua.xlua_tointeger(L, 1));
			}
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Names are tested one by one down this chain. The last name,
                // "Taigu_Guide_Finish", takes 26 comparisons before it matches, and an unknown
                // name goes through all 26 before reaching the error.
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Bubble_Guide_Start"))
                {
                    translator.PushGUIDE_INDEX(L, GUIDE_INDEX.Bubble_Guide_Start);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Bubble_Guide_Good_1"))
                {
                    translator.PushGUIDE_INDEX(L, GUIDE_INDEX.Bubble_Guide_Good_1);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Bubble_Guide_Good_2"))
                {
                    translator.PushGUIDE_INDEX(L, GUIDE_INDEX.Bubble_Guide_Good_2);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Bubble_Guide_Bad_1"))
                {
                    translator.PushGUIDE_INDEX(L, GUIDE_INDEX.Bubble_Guide_Bad_1);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Bubble_Guide_Bad_2"))
                {
                    translator.PushGUIDE_INDEX(L, GUIDE_INDEX.Bubble_Guide_Bad_2);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Bubble_Normal_Guide_1"))
                {
                    translator.PushGUIDE_INDEX(L, GUIDE_INDEX.Bubble_Normal_Guide_1);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Bubble_Hold_Guide_1"))
                {
                    translator.PushGUIDE_INDEX(L, GUIDE_INDEX.Bubble_Hold_Guide_1);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Bubble_Long_Guide_1"))
                {
                    translator.PushGUIDE_INDEX(L, GUIDE_INDEX.Bubble_Long_Guide_1);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Bubble_Guide_Finish"))
                {
                    translator.PushGUIDE_INDEX(L, GUIDE_INDEX.Bubble_Guide_Finish);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Classic_Guide_Start"))
                {
                    translator.PushGUIDE_INDEX(L, GUIDE_INDEX.Classic_Guide_Start);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Classic_Guide_single"))
                {
                    translator.PushGUIDE_INDEX(L, GUIDE_INDEX.Classic_Guide_single);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Classic_Guide_Beat"))
                {
                    translator.PushGUIDE_INDEX(L, GUIDE_INDEX.Classic_Guide_Beat);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Classic_Guide_Fanjian"))
                {
                    translator.PushGUIDE_INDEX(L, GUIDE_INDEX.Classic_Guide_Fanjian);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Classic_Guide_Multy"))
                {
                    translator.PushGUIDE_INDEX(L, GUIDE_INDEX.Classic_Guide_Multy);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Classic_Guide_ShowTime"))
                {
                    translator.PushGUIDE_INDEX(L, GUIDE_INDEX.Classic_Guide_ShowTime);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Classic_Guide_Finish"))
                {
                    translator.PushGUIDE_INDEX(L, GUIDE_INDEX.Classic_Guide_Finish);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Vos_Guide_Start"))
                {
                    translator.PushGUIDE_INDEX(L, GUIDE_INDEX.Vos_Guide_Start);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Vos_Guide_Short"))
                {
                    translator.PushGUIDE_INDEX(L, GUIDE_INDEX.Vos_Guide_Short);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Vos_Guide_Move"))
                {
                    translator.PushGUIDE_INDEX(L, GUIDE_INDEX.Vos_Guide_Move);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Vos_Guide_Long"))
                {
                    translator.PushGUIDE_INDEX(L, GUIDE_INDEX.Vos_Guide_Long);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Vos_Guide_Finish"))
                {
                    translator.PushGUIDE_INDEX(L, GUIDE_INDEX.Vos_Guide_Finish);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Taigu_Guide_Start"))
                {
                    translator.PushGUIDE_INDEX(L, GUIDE_INDEX.Taigu_Guide_Start);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Taigu_Guide_Short"))
                {
                    translator.PushGUIDE_INDEX(L, GUIDE_INDEX.Taigu_Guide_Short);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Taigu_Guide_Long"))
                {
                    translator.PushGUIDE_INDEX(L, GUIDE_INDEX.Taigu_Guide_Long);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Taigu_Guide_Madly"))
                {
                    translator.PushGUIDE_INDEX(L, GUIDE_INDEX.Taigu_Guide_Madly);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Taigu_Guide_Finish"))
                {
                    translator.PushGUIDE_INDEX(L, GUIDE_INDEX.Taigu_Guide_Finish);
                }
                else
                {
                    // A string that matches none of the 26 names raises a Lua error. luaL_error
                    // does not return normally, and its int result only satisfies the return
                    // statement.
                    return LuaDLL.Lua.luaL_error(L, "invalid string for GUIDE_INDEX!");
                }
            }
			else
            {
				// Booleans, tables, nil and every other type that is neither a number nor a string
				// end here with a Lua error that includes the received type.
				return LuaDLL.Lua.luaL_error(L, "invalid lua type for GUIDE_INDEX! Expect number or string, got + " + lua_type);
            }

			// One result is reported: the GUIDE_INDEX that the chosen branch handed to
			// PushGUIDE_INDEX.
			return 1;
        }
		
	}
}
