/*
 * Binds the ItemID enum into Lua. __Register publishes fifteen named members, plus
 * UnderlyingSystemType and a __CastFrom function, on the class table. __CastFrom maps a Lua
 * number, or a string equal to one of the fifteen names, to an ItemID pushed onto the Lua stack.
 * Registration follows a fixed order: translator lookup, an empty object registration, then class
 * registration bracketed by its Begin and End calls. A member added to the enum is reachable by
 * name from Lua only once it gets its own RegisterObject line, a string branch and a larger field
 * count.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class ItemIDWrap
    {
        public ItemIDWrap()
        {
        }
        
        
        public static void __Register(System.IntPtr L)
        {
            
            // The translator is the one bound to this Lua state L, and every RegisterObject call
            // below uses it.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The four zero counts register no instance members for ItemID, and EndObjectRegister
            // closes that empty set with null callbacks.
            Utils.BeginObjectRegister(typeof(ItemID), L, translator, 0, 0, 0, 0, -1);

			Utils.EndObjectRegister(typeof(ItemID), L, translator, null, null, 
			    null, null, null);

            // 17 equals the entries added to the class table below: fifteen members,
            // UnderlyingSystemType and __CastFrom.
            Utils.BeginClassRegister(typeof(ItemID), L, null, 17, 0, 0);
            
            
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ExpressingLoveCard", ItemID.ExpressingLoveCard);
            
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "WeddingCard", ItemID.WeddingCard);
            
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CoupleDivorceCard", ItemID.CoupleDivorceCard);
            
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BagExpansionCard", ItemID.BagExpansionCard);
            
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ChangeNameCard", ItemID.ChangeNameCard);
            
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GuildNameCard", ItemID.GuildNameCard);
            
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NormalBanner", ItemID.NormalBanner);
            
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SuperBanner", ItemID.SuperBanner);
            
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ConfessionBanner", ItemID.ConfessionBanner);
            
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BirthBanner", ItemID.BirthBanner);
            
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HolidayBanner", ItemID.HolidayBanner);
            
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ChristmasBanner", ItemID.ChristmasBanner);
            
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LoverBanner", ItemID.LoverBanner);
            
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LargeHorn", ItemID.LargeHorn);
            
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SmallHorn", ItemID.SmallHorn);
			
			
            // UnderlyingSystemType hands Lua the System.Type object for ItemID itself.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(ItemID));
            
            // Lua calls __CastFrom through the class table to turn a raw number or a name into an
            // ItemID.
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            
			Utils.EndClassRegister(typeof(ItemID), L, translator);
        }
		
		
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
		static int __CastFrom(System.IntPtr L)
		{
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    // Argument 1 is the value to convert, and its Lua type selects the branch.
		    LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
		    if (lua_type == LuaTypes.LUA_TNUMBER)
		    {
		        // Integers are cast without checking that a member exists, so any number Lua
		        // passes becomes an ItemID.
		        translator.PushItemID(L, (ItemID)LuaDLL.Lua.xlua_tointeger(L, 1));
		    }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Names are tested one after another. The first equal string decides the pushed
                // value, and a string such as "Card" matches none of them.
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ExpressingLoveCard"))
                {
                    translator.PushItemID(L, ItemID.ExpressingLoveCard);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "WeddingCard"))
                {
                    translator.PushItemID(L, ItemID.WeddingCard);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "CoupleDivorceCard"))
                {
                    translator.PushItemID(L, ItemID.CoupleDivorceCard);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "BagExpansionCard"))
                {
                    translator.PushItemID(L, ItemID.BagExpansionCard);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ChangeNameCard"))
                {
                    translator.PushItemID(L, ItemID.ChangeNameCard);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "GuildNameCard"))
                {
                    translator.PushItemID(L, ItemID.GuildNameCard);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "NormalBanner"))
                {
                    translator.PushItemID(L, ItemID.NormalBanner);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "SuperBanner"))
                {
                    translator.PushItemID(L, ItemID.SuperBanner);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ConfessionBanner"))
                {
                    translator.PushItemID(L, ItemID.ConfessionBanner);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "BirthBanner"))
                {
                    translator.PushItemID(L, ItemID.BirthBanner);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "HolidayBanner"))
                {
                    translator.PushItemID(L, ItemID.HolidayBanner);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ChristmasBanner"))
                {
                    translator.PushItemID(L, ItemID.ChristmasBanner);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "LoverBanner"))
                {
                    translator.PushItemID(L, ItemID.LoverBanner);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "LargeHorn"))
                {
                    translator.PushItemID(L, ItemID.LargeHorn);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "SmallHorn"))
                {
                    translator.PushItemID(L, ItemID.SmallHorn);
                }
                else
                {
                    // No branch matched, so the string is rejected; luaL_error raises the Lua
                    // error, and the return exists only to satisfy the compiler.
                    return LuaDLL.Lua.luaL_error(L, "invalid string for ItemID!");
                }
            }
            else
            {
                // Any Lua type other than number or string, nil included, is rejected, with its
                // LuaTypes value placed in the message.
                return LuaDLL.Lua.luaL_error(L, "invalid lua type for ItemID! Expect number or string, got + " + lua_type);
            }
			
            // Exactly one value, the ItemID, was pushed, so one result is reported.
            return 1;
		}		
		
		
		
	}
}
