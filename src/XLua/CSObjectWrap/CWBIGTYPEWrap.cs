/*
 * Exposes the BELROREN.BIGTYPE enum to Lua scripts through xLua. __Register takes a Lua state,
 * finds the ObjectTranslator bound to it, and registers an object side with no members. It then
 * fills the class table with every named enum value, the enum's Type, and the __CastFrom function.
 * A script can get a BIGTYPE value either by reading a field such as BIGTYPE_ITEM or by calling
 * __CastFrom with a number or a member-name string. Both methods resolve the translator from the
 * same pool by the state pointer they receive.
 */
using XLua;
using RealStatePtr = System.IntPtr;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds only static members. __Register is the entry point that wires the enum into a Lua
    /// state, and __CastFrom is the single callable it registers for scripts.
    /// </summary>
    public class CWBIGTYPEWrap
    {
		/// <summary>
		/// Builds the Lua-side view of BIGTYPE in two phases: the object phase, then the class
		/// phase. Each Begin call is paired with its End call for the same type before the next
		/// phase starts. The translator found here is the one each RegisterObject call uses to
		/// convert enum values for this state.
		/// </summary>
		public static void __Register(RealStatePtr L)
		{
			// Looks up the translator tied to this particular Lua state, so values registered
			// below belong to that state's object mapping.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The four zero counts declare no instance methods, getters, setters or metamethods,
			// because an enum value exposes nothing callable from Lua.
			Utils.BeginObjectRegister(typeof(BELROREN.BIGTYPE), L, translator, 0, 0, 0, 0);
			// The nulls match the zero counts above: there are no instance callbacks and no
			// fallback index or newindex handlers to install.
			Utils.EndObjectRegister(typeof(BELROREN.BIGTYPE), L, translator, null, null,
			    null, null, null);

		    // No creator is passed, so the class table offers no constructor. The count 55 equals
		    // the entries added below: 53 enum names, UnderlyingSystemType, and __CastFrom.
		    Utils.BeginClassRegister(typeof(BELROREN.BIGTYPE), L, null, 55, 0, 0);
			
			// Stores each enum value in the class table under its member name, using CLS_IDX.
			// Reading BIGTYPE_ITEM in Lua yields the same value that __CastFrom("BIGTYPE_ITEM")
			// produces.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_AVATAR", BELROREN.BIGTYPE.BIGTYPE_AVATAR);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_ITEM", BELROREN.BIGTYPE.BIGTYPE_ITEM);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_BOX", BELROREN.BIGTYPE.BIGTYPE_BOX);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_PET", BELROREN.BIGTYPE.BIGTYPE_PET);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_LIWU", BELROREN.BIGTYPE.BIGTYPE_LIWU);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_ALL", BELROREN.BIGTYPE.BIGTYPE_ALL);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_MCASH", BELROREN.BIGTYPE.BIGTYPE_MCASH);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_GCASH", BELROREN.BIGTYPE.BIGTYPE_GCASH);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_EXP", BELROREN.BIGTYPE.BIGTYPE_EXP);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_POPULAR", BELROREN.BIGTYPE.BIGTYPE_POPULAR);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_AGAIN", BELROREN.BIGTYPE.BIGTYPE_AGAIN);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_REDHEART", BELROREN.BIGTYPE.BIGTYPE_REDHEART);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_FRAG", BELROREN.BIGTYPE.BIGTYPE_FRAG);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_QICHONG", BELROREN.BIGTYPE.BIGTYPE_QICHONG);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_CONTRIBUTE", BELROREN.BIGTYPE.BIGTYPE_CONTRIBUTE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_AVPET", BELROREN.BIGTYPE.BIGTYPE_AVPET);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_VIPEXP", BELROREN.BIGTYPE.BIGTYPE_VIPEXP);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_CONTRIBUTE_GUILD", BELROREN.BIGTYPE.BIGTYPE_CONTRIBUTE_GUILD);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_WCASH", BELROREN.BIGTYPE.BIGTYPE_WCASH);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_RANDOM", BELROREN.BIGTYPE.BIGTYPE_RANDOM);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_WAWA", BELROREN.BIGTYPE.BIGTYPE_WAWA);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_BABY", BELROREN.BIGTYPE.BIGTYPE_BABY);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_BABY_EVOL_ITEM", BELROREN.BIGTYPE.BIGTYPE_BABY_EVOL_ITEM);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_BABY_AVATAR", BELROREN.BIGTYPE.BIGTYPE_BABY_AVATAR);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_EFFECT", BELROREN.BIGTYPE.BIGTYPE_EFFECT);
			// The RESERVED1 to RESERVED26 members are registered exactly like the others, so
			// scripts can name them and __CastFrom accepts their strings.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_RESERVED1", BELROREN.BIGTYPE.BIGTYPE_RESERVED1);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_RESERVED2", BELROREN.BIGTYPE.BIGTYPE_RESERVED2);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_RESERVED3", BELROREN.BIGTYPE.BIGTYPE_RESERVED3);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_RESERVED4", BELROREN.BIGTYPE.BIGTYPE_RESERVED4);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_RESERVED5", BELROREN.BIGTYPE.BIGTYPE_RESERVED5);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_RESERVED6", BELROREN.BIGTYPE.BIGTYPE_RESERVED6);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_RESERVED7", BELROREN.BIGTYPE.BIGTYPE_RESERVED7);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_RESERVED8", BELROREN.BIGTYPE.BIGTYPE_RESERVED8);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_RESERVED9", BELROREN.BIGTYPE.BIGTYPE_RESERVED9);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_RESERVED10", BELROREN.BIGTYPE.BIGTYPE_RESERVED10);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_RESERVED11", BELROREN.BIGTYPE.BIGTYPE_RESERVED11);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_RESERVED12", BELROREN.BIGTYPE.BIGTYPE_RESERVED12);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_RESERVED13", BELROREN.BIGTYPE.BIGTYPE_RESERVED13);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_RESERVED14", BELROREN.BIGTYPE.BIGTYPE_RESERVED14);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_RESERVED15", BELROREN.BIGTYPE.BIGTYPE_RESERVED15);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_RESERVED16", BELROREN.BIGTYPE.BIGTYPE_RESERVED16);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_RESERVED17", BELROREN.BIGTYPE.BIGTYPE_RESERVED17);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_RESERVED18", BELROREN.BIGTYPE.BIGTYPE_RESERVED18);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_RESERVED19", BELROREN.BIGTYPE.BIGTYPE_RESERVED19);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_RESERVED20", BELROREN.BIGTYPE.BIGTYPE_RESERVED20);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_RESERVED21", BELROREN.BIGTYPE.BIGTYPE_RESERVED21);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_RESERVED22", BELROREN.BIGTYPE.BIGTYPE_RESERVED22);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_RESERVED23", BELROREN.BIGTYPE.BIGTYPE_RESERVED23);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_RESERVED24", BELROREN.BIGTYPE.BIGTYPE_RESERVED24);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_RESERVED25", BELROREN.BIGTYPE.BIGTYPE_RESERVED25);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_RESERVED26", BELROREN.BIGTYPE.BIGTYPE_RESERVED26);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_BABYEXP", BELROREN.BIGTYPE.BIGTYPE_BABYEXP);
			// BIGTYPE_DEFAULT is the last named value. Its string is likewise the last one tested
			// in __CastFrom's chain.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_DEFAULT", BELROREN.BIGTYPE.BIGTYPE_DEFAULT);
			
			
			// Puts the System.Type of BIGTYPE in the class table, so Lua code can reach the
			// underlying C# type from the enum's table.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(BELROREN.BIGTYPE));
			// Registers the conversion entry point as a plain function field named __CastFrom,
			// callable from Lua with one argument.
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			
			// Closes the class phase opened by BeginClassRegister for the same type and state.
			Utils.EndClassRegister(typeof(BELROREN.BIGTYPE), L, translator);
		}
		
		
		/// <summary>
		/// Marks the static method as a native callback of the lua_CSFunction shape, so it can be
		/// invoked from native Lua code on ahead-of-time compiled platforms.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
		{
			// Resolves the translator again from the state pointer, since a native callback
			// receives only the Lua state and no other context.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Index 1 is the first argument the Lua caller passed. Only its type decides which
			// branch runs.
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			// A number is taken as the enum's integer value. A string is taken as a member name.
			// Any other type raises an error.
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				// Reads the argument as an integer and casts it. A C# enum cast accepts any
				// integer, so a number that matches no named member still yields a BIGTYPE value
				// rather than an error.
				translator.PushCWBIGTYPE(L, (BELROREN.BIGTYPE)LuaAPI.xlua_tointeger(L, 1));
			}
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
				// Compares the string argument with each member name in turn and pushes the value
				// of the first name that is equal. Each name appears once in the chain, so a
				// string selects at most one member.
				if (LuaAPI.xlua_is_eq_str(L, 1, "BIGTYPE_AVATAR"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_AVATAR);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BIGTYPE_ITEM"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_ITEM);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BIGTYPE_BOX"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_BOX);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BIGTYPE_PET"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_PET);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BIGTYPE_LIWU"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_LIWU);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BIGTYPE_ALL"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_ALL);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BIGTYPE_MCASH"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_MCASH);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BIGTYPE_GCASH"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_GCASH);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BIGTYPE_EXP"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_EXP);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BIGTYPE_POPULAR"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_POPULAR);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BIGTYPE_AGAIN"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_AGAIN);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BIGTYPE_REDHEART"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_REDHEART);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BIGTYPE_FRAG"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_FRAG);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BIGTYPE_QICHONG"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_QICHONG);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BIGTYPE_CONTRIBUTE"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_CONTRIBUTE);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BIGTYPE_AVPET"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_AVPET);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BIGTYPE_VIPEXP"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_VIPEXP);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BIGTYPE_CONTRIBUTE_GUILD"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_CONTRIBUTE_GUILD);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BIGTYPE_WCASH"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_WCASH);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BIGTYPE_RANDOM"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_RANDOM);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BIGTYPE_WAWA"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_WAWA);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BIGTYPE_BABY"))
				{
					// Both BIGTYPE_BABY and the longer BIGTYPE_BABY_EVOL_ITEM and
					// BIGTYPE_BABY_AVATAR are tested as separate names, so each string maps to its
					// own member.
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_BABY);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BIGTYPE_BABY_EVOL_ITEM"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_BABY_EVOL_ITEM);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BIGTYPE_BABY_AVATAR"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_BABY_AVATAR);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BIGTYPE_EFFECT"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_EFFECT);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BIGTYPE_RESERVED1"))
				{
					// The reserved names are tested in numeric order, from RESERVED1 through
					// RESERVED26, matching their registration order above.
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_RESERVED1);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BIGTYPE_RESERVED2"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_RESERVED2);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BIGTYPE_RESERVED3"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_RESERVED3);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BIGTYPE_RESERVED4"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_RESERVED4);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BIGTYPE_RESERVED5"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_RESERVED5);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BIGTYPE_RESERVED6"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_RESERVED6);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BIGTYPE_RESERVED7"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_RESERVED7);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BIGTYPE_RESERVED8"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_RESERVED8);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BIGTYPE_RESERVED9"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_RESERVED9);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BIGTYPE_RESERVED10"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_RESERVED10);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BIGTYPE_RESERVED11"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_RESERVED11);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BIGTYPE_RESERVED12"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_RESERVED12);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BIGTYPE_RESERVED13"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_RESERVED13);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BIGTYPE_RESERVED14"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_RESERVED14);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BIGTYPE_RESERVED15"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_RESERVED15);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BIGTYPE_RESERVED16"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_RESERVED16);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BIGTYPE_RESERVED17"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_RESERVED17);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BIGTYPE_RESERVED18"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_RESERVED18);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BIGTYPE_RESERVED19"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_RESERVED19);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BIGTYPE_RESERVED20"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_RESERVED20);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BIGTYPE_RESERVED21"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_RESERVED21);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BIGTYPE_RESERVED22"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_RESERVED22);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BIGTYPE_RESERVED23"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_RESERVED23);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BIGTYPE_RESERVED24"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_RESERVED24);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BIGTYPE_RESERVED25"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_RESERVED25);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BIGTYPE_RESERVED26"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_RESERVED26);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BIGTYPE_BABYEXP"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_BABYEXP);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BIGTYPE_DEFAULT"))
				{
					// Every branch in this chain pushes exactly one value and then falls through
					// to the shared return below.
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_DEFAULT);
				}
				else
				{
                    // Reached by a string that names no member, such as "BIGTYPE_NONE". The value
                    // luaL_error returns becomes this function's result instead of the count
                    // below.
                    return LuaAPI.luaL_error(L, "invalid string for CW.BIGTYPE!");
				}
			}
            else
            {
                // Reached for nil, boolean, table or any other non-number, non-string argument.
                // The message includes the LuaTypes value that was received.
                return LuaAPI.luaL_error(L, "invalid lua type for CW.BIGTYPE! Expect number or string, got + " + lua_type);
            }

            // Following the Lua C-function convention, the return value is the number of results
            // left on the stack: here, the one BIGTYPE value pushed by the branch that matched.
            return 1;
		}
    }
}
