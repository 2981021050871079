/*
 * Exposes the BagClassification enum to Lua through xLua. __Register gives enum instances no
 * members of their own. It then fills the class table with each named value, the Type object under
 * UnderlyingSystemType and the __CastFrom converter, and closes the table. __CastFrom turns a
 * number or a name string from Lua into a BagClassification and leaves exactly one value on the
 * stack, or it raises a Lua error. The class keeps no state: both methods look up the
 * ObjectTranslator bound to the Lua state they are given.
 */
using System;
using UnityEngine;
using XLua;
using Object = UnityEngine.Object;
using RealStatePtr = System.IntPtr;
using LuaAPI = XLua.LuaDLL.Lua;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class BagClassificationWrap
    {
        public static void __Register(RealStatePtr L)
        {
            // The translator is found from the state pointer on each call, because the class has
            // no fields to hold it.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Zero counts and null callbacks in this Begin/End pair register no instance members
            // for BagClassification values.
            Utils.BeginObjectRegister(typeof(BagClassification), L, translator, 0, 0, 0, 0);
            Utils.EndObjectRegister(typeof(BagClassification), L, translator, null, null,
                null, null, null);


            // 23 is the number of class-table entries added before EndClassRegister: 21 enum
            // values plus UnderlyingSystemType and __CastFrom. Adding or removing a value changes
            // the count.
            Utils.BeginClassRegister(typeof(BagClassification), L, null, 23, 0, 0);
            // Each value is stored on the class table under its name, so Lua can read
            // BagClassification.BC_All. The same name string must appear in the __CastFrom chain
            // for the value to be castable by name.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BC_All", BagClassification.BC_All);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BC_Dress_All", BagClassification.BC_Dress_All);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BC_Hair", BagClassification.BC_Hair);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BC_Coat", BagClassification.BC_Coat);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BC_Pant", BagClassification.BC_Pant);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BC_Suit", BagClassification.BC_Suit);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BC_Shoes", BagClassification.BC_Shoes);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BC_Decoration_All", BagClassification.BC_Decoration_All);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BC_Wing", BagClassification.BC_Wing);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BC_Mount", BagClassification.BC_Mount);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BC_Baozuo", BagClassification.BC_Baozuo);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BC_Body", BagClassification.BC_Body);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BC_Face", BagClassification.BC_Face);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BC_Ring", BagClassification.BC_Ring);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BC_Item_All", BagClassification.BC_Item_All);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BC_Package", BagClassification.BC_Package);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BC_Function", BagClassification.BC_Function);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BC_Gift", BagClassification.BC_Gift);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BC_SKINCOLOR", BagClassification.BC_SKINCOLOR);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BC_Wawa", BagClassification.BC_Wawa);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BC_Num", BagClassification.BC_Num);


			// Lets Lua code get the System.Type of the enum from the class table.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(BagClassification));

            // Installs the converter Lua uses to build a BagClassification from a number or a
            // name.
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
		    // Closes the class table, so every RegisterObject and RegisterFunc above must come
		    // before this call.
		    Utils.EndClassRegister(typeof(BagClassification), L, translator);
        }

        
        /// <summary>
        /// The attribute lets native Lua code call back into this static method in AOT builds.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Only argument 1 is examined, and any further arguments are ignored.
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // Numbers are cast with no range check, so 999 still becomes a BagClassification
                // holding 999 even though no member has that name.
                translator.PushBagClassification(L, (BagClassification)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Each branch compares the string against one exact name until a match is found.
                // The names are distinct, so the order only affects how many comparisons run.
                if (LuaAPI.xlua_is_eq_str(L, 1, "BC_All"))
                {
                    translator.PushBagClassification(L, BagClassification.BC_All);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BC_Dress_All"))
				{
					translator.PushBagClassification(L, BagClassification.BC_Dress_All);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BC_Hair"))
				{
					translator.PushBagClassification(L, BagClassification.BC_Hair);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BC_Coat"))
				{
					translator.PushBagClassification(L, BagClassification.BC_Coat);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BC_Pant"))
				{
					translator.PushBagClassification(L, BagClassification.BC_Pant);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BC_Suit"))
				{
					translator.PushBagClassification(L, BagClassification.BC_Suit);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BC_Shoes"))
				{
					translator.PushBagClassification(L, BagClassification.BC_Shoes);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BC_Decoration_All"))
				{
					translator.PushBagClassification(L, BagClassification.BC_Decoration_All);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BC_Wing"))
				{
					translator.PushBagClassification(L, BagClassification.BC_Wing);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BC_Mount"))
				{
					translator.PushBagClassification(L, BagClassification.BC_Mount);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BC_Baozuo"))
				{
					translator.PushBagClassification(L, BagClassification.BC_Baozuo);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BC_Body"))
				{
					translator.PushBagClassification(L, BagClassification.BC_Body);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BC_Face"))
				{
					translator.PushBagClassification(L, BagClassification.BC_Face);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BC_Ring"))
				{
					translator.PushBagClassification(L, BagClassification.BC_Ring);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BC_Item_All"))
				{
					translator.PushBagClassification(L, BagClassification.BC_Item_All);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BC_Package"))
				{
					translator.PushBagClassification(L, BagClassification.BC_Package);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BC_Function"))
				{
					translator.PushBagClassification(L, BagClassification.BC_Function);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BC_Gift"))
				{
					translator.PushBagClassification(L, BagClassification.BC_Gift);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BC_SKINCOLOR"))
				{
					translator.PushBagClassification(L, BagClassification.BC_SKINCOLOR);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BC_Wawa"))
				{
					translator.PushBagClassification(L, BagClassification.BC_Wawa);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BC_Num"))
				{
					translator.PushBagClassification(L, BagClassification.BC_Num);
				}
				else
                {
                    // A string that matches none of the 21 names raises a Lua error with this
                    // message instead of pushing a value.
                    return LuaAPI.luaL_error(L, "invalid string for BagClassification!");
                }
            }
            else
            {
                // Nil, booleans, tables and any other non-number, non-string input end here, and
                // the message appends the Lua type actually seen.
                return LuaAPI.luaL_error(L, "invalid lua type for BagClassification! Expect number or string, got + " + lua_type);
            }

            // One result: the enum value pushed in whichever branch matched.
            return 1;
        }
    }
}
