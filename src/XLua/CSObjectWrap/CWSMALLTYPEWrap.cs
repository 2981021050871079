/*
 * Exposes the enum BELROREN.SMALLTYPE to Lua through xLua. __Register fills the class table with
 * every named member under its own name, plus the C# Type and a conversion function, __CastFrom.
 * Lua code calls __CastFrom with a number or a member-name string and gets back the matching enum
 * value, pushed through the state's ObjectTranslator. Neither method keeps the translator in a
 * field; each looks it up from the Lua state pointer on every call, so the class holds no state of
 * its own. The member list in __Register and the string chain in __CastFrom list the same 113
 * names in the same order, and the two must be edited together.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Static-only holder for the two registration entry points; it has no instance members and
    /// nothing in it is created per Lua state.
    /// </summary>
    public class CWSMALLTYPEWrap 	{
		/// <summary>
		/// Builds both the object-side metatable and the class-side table for SMALLTYPE on state L.
		/// The object side is opened and closed immediately, empty. All real content goes on the
		/// class side between BeginClassRegister and EndClassRegister. The order of these
		/// bracketing calls matters because each Begin call sets up stack slots that its End call
		/// consumes.
		/// </summary>
		public static void __Register(RealStatePtr L)
		{
		    // The translator is looked up from the pool by state pointer, so a second Lua state
		    // gets its own translator and registration does not leak across states.
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The four zeros are the metamethod, method, getter and setter counts for SMALLTYPE
			// instances. An enum value has none of these in this wrapper, so Lua can compare or
			// pass these values but not call members on them. The trailing -1 is passed as the
			// type id.
			Utils.BeginObjectRegister(typeof(BELROREN.SMALLTYPE), L, translator, 0, 0, 0, 0, -1);
			
			
			// The nulls mean no custom index or newindex handlers are installed for instances,
			// matching the empty counts given to BeginObjectRegister just above.
			Utils.EndObjectRegister(typeof(BELROREN.SMALLTYPE), L, translator, null, null,
			    null, null, null);

		    // 115 is the expected number of class-table entries. The 113 SMALLTYPE_* constants
		    // below, plus UnderlyingSystemType and __CastFrom, make 113 + 1 + 1 = 115. Adding or
		    // removing a registration should keep this count in step. The null creator means Lua
		    // code cannot construct a SMALLTYPE by calling the class table.
		    Utils.BeginClassRegister(typeof(BELROREN.SMALLTYPE), L, null, 115, 0, 0);
			// Each line stores one enum member in the class table at Utils.CLS_IDX, the slot
			// BeginClassRegister left on the stack, under a key equal to the C# member name. That
			// slot is only valid until EndClassRegister, so these calls must stay inside the
			// bracket. From Lua the value is read as a field of the class table.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_ONE", BELROREN.SMALLTYPE.SMALLTYPE_ONE);
			// The string key here and the string tested for the same member in __CastFrom are
			// separate literals. Renaming one without the other would make the field lookup and
			// __CastFrom disagree on the name.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_HAIR", BELROREN.SMALLTYPE.SMALLTYPE_HAIR);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_COAT", BELROREN.SMALLTYPE.SMALLTYPE_COAT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_PANT", BELROREN.SMALLTYPE.SMALLTYPE_PANT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_SHOES", BELROREN.SMALLTYPE.SMALLTYPE_SHOES);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_FACE", BELROREN.SMALLTYPE.SMALLTYPE_FACE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_HAND", BELROREN.SMALLTYPE.SMALLTYPE_HAND);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_WING", BELROREN.SMALLTYPE.SMALLTYPE_WING);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_PATE", BELROREN.SMALLTYPE.SMALLTYPE_PATE);
			// Names are used exactly as the enum spells them, with no case folding or prefix
			// stripping. Lua code must write the full SMALLTYPE_ prefix both for field access and
			// for __CastFrom strings.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_SHOUCHI", BELROREN.SMALLTYPE.SMALLTYPE_SHOUCHI);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_SHOULDER", BELROREN.SMALLTYPE.SMALLTYPE_SHOULDER);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_WAIST", BELROREN.SMALLTYPE.SMALLTYPE_WAIST);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_LEG", BELROREN.SMALLTYPE.SMALLTYPE_LEG);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_RING", BELROREN.SMALLTYPE.SMALLTYPE_RING);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_BADGE", BELROREN.SMALLTYPE.SMALLTYPE_BADGE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_GLASS", BELROREN.SMALLTYPE.SMALLTYPE_GLASS);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_BAOZUO", BELROREN.SMALLTYPE.SMALLTYPE_BAOZUO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_HENGFU", BELROREN.SMALLTYPE.SMALLTYPE_HENGFU);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_DALABA", BELROREN.SMALLTYPE.SMALLTYPE_DALABA);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_DIYONGQUAN", BELROREN.SMALLTYPE.SMALLTYPE_DIYONGQUAN);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_RENQI", BELROREN.SMALLTYPE.SMALLTYPE_RENQI);
			// SMALLTYPE_EXP and SMALLTYPE_DOUBLEEXP below are separate keys. Table keys match
			// whole strings, so one name being a substring of another causes no overlap.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_EXP", BELROREN.SMALLTYPE.SMALLTYPE_EXP);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_CLOSE", BELROREN.SMALLTYPE.SMALLTYPE_CLOSE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_DOUBLEGCASH", BELROREN.SMALLTYPE.SMALLTYPE_DOUBLEGCASH);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_DOUBLEEXP", BELROREN.SMALLTYPE.SMALLTYPE_DOUBLEEXP);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_DEFENCE", BELROREN.SMALLTYPE.SMALLTYPE_DEFENCE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_ADDBLOOD", BELROREN.SMALLTYPE.SMALLTYPE_ADDBLOOD);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_LARGERBAG", BELROREN.SMALLTYPE.SMALLTYPE_LARGERBAG);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_WEDDINGCARD", BELROREN.SMALLTYPE.SMALLTYPE_WEDDINGCARD);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_SEPRATECARD", BELROREN.SMALLTYPE.SMALLTYPE_SEPRATECARD);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_XIAOLABA", BELROREN.SMALLTYPE.SMALLTYPE_XIAOLABA);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_CHANGENICK", BELROREN.SMALLTYPE.SMALLTYPE_CHANGENICK);
			// The key is copied verbatim from the enum member name, spelling included, so Lua
			// scripts must use this exact string.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_CHANGE_FAMILYNANME", BELROREN.SMALLTYPE.SMALLTYPE_CHANGE_FAMILYNANME);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_FRAG", BELROREN.SMALLTYPE.SMALLTYPE_FRAG);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_JIAOHU", BELROREN.SMALLTYPE.SMALLTYPE_JIAOHU);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_SILIAO", BELROREN.SMALLTYPE.SMALLTYPE_SILIAO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_PETEVOL", BELROREN.SMALLTYPE.SMALLTYPE_PETEVOL);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_ACTIVITY", BELROREN.SMALLTYPE.SMALLTYPE_ACTIVITY);
			// SMALLTYPE_ROOMTYPE and SMALLTYPE_ROOMTYPE2 on the next line are independent entries.
			// If two enum members shared one underlying number, both names would still get their
			// own key here.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_ROOMTYPE", BELROREN.SMALLTYPE.SMALLTYPE_ROOMTYPE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_ROOMTYPE2", BELROREN.SMALLTYPE.SMALLTYPE_ROOMTYPE2);
			// As with every entry, the Lua key is the member name exactly as declared in C#.
			// Correcting the spelling in the enum would require changing this literal and the
			// matching __CastFrom literal together.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_CONTRIUBTE", BELROREN.SMALLTYPE.SMALLTYPE_CONTRIUBTE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_SKIN", BELROREN.SMALLTYPE.SMALLTYPE_SKIN);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_BABYFOOD", BELROREN.SMALLTYPE.SMALLTYPE_BABYFOOD);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_BABYTOY", BELROREN.SMALLTYPE.SMALLTYPE_BABYTOY);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_BABYTOY2", BELROREN.SMALLTYPE.SMALLTYPE_BABYTOY2);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_BABY_EVOL", BELROREN.SMALLTYPE.SMALLTYPE_BABY_EVOL);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_INTERFACE", BELROREN.SMALLTYPE.SMALLTYPE_INTERFACE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_CBOX", BELROREN.SMALLTYPE.SMALLTYPE_CBOX);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_PBOX", BELROREN.SMALLTYPE.SMALLTYPE_PBOX);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_PET", BELROREN.SMALLTYPE.SMALLTYPE_PET);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_HIDEPET", BELROREN.SMALLTYPE.SMALLTYPE_HIDEPET);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_HIDEZUO", BELROREN.SMALLTYPE.SMALLTYPE_HIDEZUO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_TLIWU", BELROREN.SMALLTYPE.SMALLTYPE_TLIWU);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_LIWU", BELROREN.SMALLTYPE.SMALLTYPE_LIWU);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_KSONGLIWU", BELROREN.SMALLTYPE.SMALLTYPE_KSONGLIWU);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_TTLIWU", BELROREN.SMALLTYPE.SMALLTYPE_TTLIWU);
			// SMALLTYPE_ALL is registered like any other member. Nothing in this wrapper treats it
			// as a combination of the others.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_ALL", BELROREN.SMALLTYPE.SMALLTYPE_ALL);
			// The SMALLTYPE_BABY_* entries form their own group of keys, separate from the
			// similarly named entries earlier (for example SMALLTYPE_FACE and
			// SMALLTYPE_BABY_FACE).
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_BABY_HEAD", BELROREN.SMALLTYPE.SMALLTYPE_BABY_HEAD);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_BABY_BODY", BELROREN.SMALLTYPE.SMALLTYPE_BABY_BODY);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_BABY_FACE", BELROREN.SMALLTYPE.SMALLTYPE_BABY_FACE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_BABY_WING", BELROREN.SMALLTYPE.SMALLTYPE_BABY_WING);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_BABY_PATE", BELROREN.SMALLTYPE.SMALLTYPE_BABY_PATE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_BABY_SHOUCHI", BELROREN.SMALLTYPE.SMALLTYPE_BABY_SHOUCHI);
			// SMALLTYPE_RESERVED1 through SMALLTYPE_RESERVED50 occupy the fifty lines from here
			// on. They are registered exactly like the named members, so Lua can already refer to
			// them by name.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_RESERVED1", BELROREN.SMALLTYPE.SMALLTYPE_RESERVED1);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_RESERVED2", BELROREN.SMALLTYPE.SMALLTYPE_RESERVED2);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_RESERVED3", BELROREN.SMALLTYPE.SMALLTYPE_RESERVED3);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_RESERVED4", BELROREN.SMALLTYPE.SMALLTYPE_RESERVED4);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_RESERVED5", BELROREN.SMALLTYPE.SMALLTYPE_RESERVED5);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_RESERVED6", BELROREN.SMALLTYPE.SMALLTYPE_RESERVED6);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_RESERVED7", BELROREN.SMALLTYPE.SMALLTYPE_RESERVED7);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_RESERVED8", BELROREN.SMALLTYPE.SMALLTYPE_RESERVED8);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_RESERVED9", BELROREN.SMALLTYPE.SMALLTYPE_RESERVED9);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_RESERVED10", BELROREN.SMALLTYPE.SMALLTYPE_RESERVED10);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_RESERVED11", BELROREN.SMALLTYPE.SMALLTYPE_RESERVED11);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_RESERVED12", BELROREN.SMALLTYPE.SMALLTYPE_RESERVED12);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_RESERVED13", BELROREN.SMALLTYPE.SMALLTYPE_RESERVED13);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_RESERVED14", BELROREN.SMALLTYPE.SMALLTYPE_RESERVED14);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_RESERVED15", BELROREN.SMALLTYPE.SMALLTYPE_RESERVED15);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_RESERVED16", BELROREN.SMALLTYPE.SMALLTYPE_RESERVED16);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_RESERVED17", BELROREN.SMALLTYPE.SMALLTYPE_RESERVED17);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_RESERVED18", BELROREN.SMALLTYPE.SMALLTYPE_RESERVED18);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_RESERVED19", BELROREN.SMALLTYPE.SMALLTYPE_RESERVED19);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_RESERVED20", BELROREN.SMALLTYPE.SMALLTYPE_RESERVED20);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_RESERVED21", BELROREN.SMALLTYPE.SMALLTYPE_RESERVED21);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_RESERVED22", BELROREN.SMALLTYPE.SMALLTYPE_RESERVED22);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_RESERVED23", BELROREN.SMALLTYPE.SMALLTYPE_RESERVED23);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_RESERVED24", BELROREN.SMALLTYPE.SMALLTYPE_RESERVED24);
			// Registration order has no effect on lookup; it only mirrors the enum's declaration
			// order so this list and the __CastFrom chain can be checked against each other line
			// by line.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_RESERVED25", BELROREN.SMALLTYPE.SMALLTYPE_RESERVED25);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_RESERVED26", BELROREN.SMALLTYPE.SMALLTYPE_RESERVED26);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_RESERVED27", BELROREN.SMALLTYPE.SMALLTYPE_RESERVED27);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_RESERVED28", BELROREN.SMALLTYPE.SMALLTYPE_RESERVED28);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_RESERVED29", BELROREN.SMALLTYPE.SMALLTYPE_RESERVED29);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_RESERVED30", BELROREN.SMALLTYPE.SMALLTYPE_RESERVED30);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_RESERVED31", BELROREN.SMALLTYPE.SMALLTYPE_RESERVED31);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_RESERVED32", BELROREN.SMALLTYPE.SMALLTYPE_RESERVED32);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_RESERVED33", BELROREN.SMALLTYPE.SMALLTYPE_RESERVED33);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_RESERVED34", BELROREN.SMALLTYPE.SMALLTYPE_RESERVED34);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_RESERVED35", BELROREN.SMALLTYPE.SMALLTYPE_RESERVED35);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_RESERVED36", BELROREN.SMALLTYPE.SMALLTYPE_RESERVED36);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_RESERVED37", BELROREN.SMALLTYPE.SMALLTYPE_RESERVED37);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_RESERVED38", BELROREN.SMALLTYPE.SMALLTYPE_RESERVED38);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_RESERVED39", BELROREN.SMALLTYPE.SMALLTYPE_RESERVED39);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_RESERVED40", BELROREN.SMALLTYPE.SMALLTYPE_RESERVED40);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_RESERVED41", BELROREN.SMALLTYPE.SMALLTYPE_RESERVED41);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_RESERVED42", BELROREN.SMALLTYPE.SMALLTYPE_RESERVED42);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_RESERVED43", BELROREN.SMALLTYPE.SMALLTYPE_RESERVED43);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_RESERVED44", BELROREN.SMALLTYPE.SMALLTYPE_RESERVED44);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_RESERVED45", BELROREN.SMALLTYPE.SMALLTYPE_RESERVED45);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_RESERVED46", BELROREN.SMALLTYPE.SMALLTYPE_RESERVED46);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_RESERVED47", BELROREN.SMALLTYPE.SMALLTYPE_RESERVED47);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_RESERVED48", BELROREN.SMALLTYPE.SMALLTYPE_RESERVED48);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_RESERVED49", BELROREN.SMALLTYPE.SMALLTYPE_RESERVED49);
			// Last enum member. Together with the entries above, this gives 113 constant
			// registrations, the figure folded into the 115 passed to BeginClassRegister.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_RESERVED50", BELROREN.SMALLTYPE.SMALLTYPE_RESERVED50);
            
			
			// Stores the System.Type of the enum under UnderlyingSystemType, so Lua code holding
			// the class table can reach the C# Type, for example to pass it to reflection-style
			// APIs.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(BELROREN.SMALLTYPE));
			
			
			// Exposes the conversion function as a class-table field, so Lua calls it as a
			// function of the SMALLTYPE class table with one argument.
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			// Closes the class-table bracket opened by BeginClassRegister. Any RegisterObject or
			// RegisterFunc call placed after this would no longer target the class table.
			Utils.EndClassRegister(typeof(BELROREN.SMALLTYPE), L, translator);
		}

		/// <summary>
		/// The attribute marks the method as callable back from native code under ahead-of-time
		/// compilation. The Lua runtime calls __CastFrom through a native function pointer, so the
		/// method must stay static and keep this signature.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
	    {
		    // Fetched per call rather than cached, so the right translator is used whichever Lua
		    // state invokes the function.
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Only stack slot 1, the first argument, is examined. Any further arguments are
            // ignored, and the result is decided solely by that argument's Lua type.
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            // A number is converted by a plain cast with no range check. Passing 3 yields
            // (SMALLTYPE)3: that is a named member if one has that value, otherwise an unnamed
            // enum value, which C# allows.
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The integer read from slot 1 is cast straight to the enum and pushed. This
                // branch never compares against the member list, so it stays correct even when
                // members are added, unlike the string branch below.
                translator.PushCWSMALLTYPE(L, (BELROREN.SMALLTYPE)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Strings are matched by exact comparison against each member name in turn, in the
                // same order as __Register. The first equal name wins. A miss on all 113 falls
                // through to the error branch, so the last name, SMALLTYPE_RESERVED50, costs 113
                // comparisons.
                if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_ONE"))
                {
                    // Each matched branch pushes exactly one value onto the Lua stack, which the
                    // final return 1 reports to Lua as the single result.
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_ONE);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_HAIR"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_HAIR);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_COAT"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_COAT);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_PANT"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_PANT);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_SHOES"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_SHOES);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_FACE"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_FACE);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_HAND"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_HAND);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_WING"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_WING);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_PATE"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_PATE);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_SHOUCHI"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_SHOUCHI);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_SHOULDER"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_SHOULDER);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_WAIST"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_WAIST);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_LEG"))
                {
                    // The comparison is on the whole string, not a prefix, so "SMALLTYPE_LEG"
                    // matches only this branch and never a longer name that starts the same way.
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_LEG);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_RING"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_RING);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_BADGE"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_BADGE);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_GLASS"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_GLASS);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_BAOZUO"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_BAOZUO);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_HENGFU"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_HENGFU);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_DALABA"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_DALABA);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_DIYONGQUAN"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_DIYONGQUAN);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_RENQI"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_RENQI);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_EXP"))
                {
                    // Because matching is exact, "SMALLTYPE_EXP" selects this branch while
                    // "SMALLTYPE_DOUBLEEXP" skips it and reaches its own branch further down.
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_EXP);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_CLOSE"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_CLOSE);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_DOUBLEGCASH"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_DOUBLEGCASH);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_DOUBLEEXP"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_DOUBLEEXP);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_DEFENCE"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_DEFENCE);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_ADDBLOOD"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_ADDBLOOD);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_LARGERBAG"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_LARGERBAG);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_WEDDINGCARD"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_WEDDINGCARD);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_SEPRATECARD"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_SEPRATECARD);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_XIAOLABA"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_XIAOLABA);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_CHANGENICK"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_CHANGENICK);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_CHANGE_FAMILYNANME"))
                {
                    // The literal tested here must match the key registered in __Register
                    // character for character. If either is edited alone, the field and the cast
                    // stop agreeing for this member.
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_CHANGE_FAMILYNANME);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_FRAG"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_FRAG);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_JIAOHU"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_JIAOHU);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_SILIAO"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_SILIAO);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_PETEVOL"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_PETEVOL);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_ACTIVITY"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_ACTIVITY);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_ROOMTYPE"))
                {
                    // Checked before SMALLTYPE_ROOMTYPE2. Exact comparison means
                    // "SMALLTYPE_ROOMTYPE2" fails this test and moves on to the next branch, so
                    // the order of these two does not matter.
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_ROOMTYPE);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_ROOMTYPE2"))
                {
                    // Reached only for the full string "SMALLTYPE_ROOMTYPE2". "SMALLTYPE_ROOMTYPE"
                    // was already taken by the branch above.
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_ROOMTYPE2);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_CONTRIUBTE"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_CONTRIUBTE);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_SKIN"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_SKIN);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_BABYFOOD"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_BABYFOOD);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_BABYTOY"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_BABYTOY);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_BABYTOY2"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_BABYTOY2);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_BABY_EVOL"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_BABY_EVOL);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_INTERFACE"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_INTERFACE);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_CBOX"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_CBOX);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_PBOX"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_PBOX);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_PET"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_PET);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_HIDEPET"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_HIDEPET);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_HIDEZUO"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_HIDEZUO);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_TLIWU"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_TLIWU);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_LIWU"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_LIWU);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_KSONGLIWU"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_KSONGLIWU);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_TTLIWU"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_TTLIWU);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_ALL"))
                {
                    // SMALLTYPE_ALL is converted like every other name: it yields that single enum
                    // member, and the value is not built from other members.
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_ALL);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_BABY_HEAD"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_BABY_HEAD);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_BABY_BODY"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_BABY_BODY);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_BABY_FACE"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_BABY_FACE);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_BABY_WING"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_BABY_WING);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_BABY_PATE"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_BABY_PATE);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_BABY_SHOUCHI"))
                {
                    // Last of the non-reserved names. Every later branch handles one of the fifty
                    // SMALLTYPE_RESERVED* strings.
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_BABY_SHOUCHI);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_RESERVED1"))
                {
                    // The reserved names are matched in numeric order, so "SMALLTYPE_RESERVED1" is
                    // found here after 63 failed comparisons, while "SMALLTYPE_RESERVED10" skips
                    // this branch and matches further down.
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_RESERVED1);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_RESERVED2"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_RESERVED2);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_RESERVED3"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_RESERVED3);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_RESERVED4"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_RESERVED4);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_RESERVED5"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_RESERVED5);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_RESERVED6"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_RESERVED6);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_RESERVED7"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_RESERVED7);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_RESERVED8"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_RESERVED8);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_RESERVED9"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_RESERVED9);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_RESERVED10"))
                {
                    // "SMALLTYPE_RESERVED10" lands here rather than in the RESERVED1 branch,
                    // because that branch compared the whole string and not just its first
                    // characters.
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_RESERVED10);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_RESERVED11"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_RESERVED11);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_RESERVED12"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_RESERVED12);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_RESERVED13"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_RESERVED13);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_RESERVED14"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_RESERVED14);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_RESERVED15"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_RESERVED15);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_RESERVED16"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_RESERVED16);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_RESERVED17"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_RESERVED17);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_RESERVED18"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_RESERVED18);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_RESERVED19"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_RESERVED19);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_RESERVED20"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_RESERVED20);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_RESERVED21"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_RESERVED21);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_RESERVED22"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_RESERVED22);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_RESERVED23"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_RESERVED23);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_RESERVED24"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_RESERVED24);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_RESERVED25"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_RESERVED25);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_RESERVED26"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_RESERVED26);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_RESERVED27"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_RESERVED27);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_RESERVED28"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_RESERVED28);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_RESERVED29"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_RESERVED29);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_RESERVED30"))
                {
                    // Adding a member to the enum means adding a branch to this chain as well;
                    // otherwise a string for the new name ends in the error branch, while a number
                    // for it still converts.
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_RESERVED30);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_RESERVED31"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_RESERVED31);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_RESERVED32"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_RESERVED32);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_RESERVED33"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_RESERVED33);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_RESERVED34"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_RESERVED34);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_RESERVED35"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_RESERVED35);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_RESERVED36"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_RESERVED36);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_RESERVED37"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_RESERVED37);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_RESERVED38"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_RESERVED38);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_RESERVED39"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_RESERVED39);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_RESERVED40"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_RESERVED40);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_RESERVED41"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_RESERVED41);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_RESERVED42"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_RESERVED42);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_RESERVED43"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_RESERVED43);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_RESERVED44"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_RESERVED44);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_RESERVED45"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_RESERVED45);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_RESERVED46"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_RESERVED46);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_RESERVED47"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_RESERVED47);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_RESERVED48"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_RESERVED48);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_RESERVED49"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_RESERVED49);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SMALLTYPE_RESERVED50"))
                {
                    // Final named branch. A string that got this far without matching any of the
                    // 113 names goes to the error below.
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_RESERVED50);
                }
                
                else
                {
                    // A string that names no member raises a Lua error through luaL_error. The
                    // return statement only satisfies the int signature, because raising the error
                    // leaves the function without a normal return. Matching is case-sensitive, so
                    // "smalltype_hair" also ends here.
                    return LuaAPI.luaL_error(L, "invalid string for CW.SMALLTYPE!");
                }
                
            }
            else
            {
                // Any argument that is neither a number nor a string (nil, table, boolean,
                // userdata and so on) raises a Lua error. The message has the LuaTypes name of the
                // argument appended.
                return LuaAPI.luaL_error(L, "invalid lua type for CW.SMALLTYPE! Expect number or string, got + " + lua_type);
            }
            
            // Reached only after one of the push branches, so exactly one value sits on the stack
            // for Lua to receive.
            return 1;
        }
	}
}
