/*
 * Exposes the QuestRewardType enum to Lua via xLua. __Register creates an instance metatable with
 * no members, then a class table holding the six reward values, the Type object and the __CastFrom
 * converter. __CastFrom takes its first Lua argument and pushes a QuestRewardType when it is a
 * number or an exact member name. Other strings and other Lua types raise a Lua error.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    using LuaAPI = XLua.LuaDLL.Lua;
    using RealStatePtr = System.IntPtr;

    public class QuestRewardTypeWrap 
    {
        
        
        public QuestRewardTypeWrap()
        {
        }
        
		
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Because all counts are zero and EndObjectRegister receives nulls, QuestRewardType
			// values carry no instance methods or properties in Lua.
			Utils.BeginObjectRegister(typeof(QuestRewardType), L, translator, 0, 0, 0, 0, -1);
			
			
			
			Utils.EndObjectRegister(typeof(QuestRewardType), L, translator, null, null, 
			    null, null, null);

            // 8 is the six members GOLD, GERM, EXP, ITEM, STRENGTH and CLOTHES, plus
            // UnderlyingSystemType and __CastFrom.
            Utils.BeginClassRegister(typeof(QuestRewardType), L, null, 8, 0, 0);
			
            // Each member is stored in the class table under its C# name, so Lua reads it as
            // QuestRewardType.GOLD and so on.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GOLD", QuestRewardType.GOLD);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GERM", QuestRewardType.GERM);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EXP", QuestRewardType.EXP);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ITEM", QuestRewardType.ITEM);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "STRENGTH", QuestRewardType.STRENGTH);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CLOTHES", QuestRewardType.CLOTHES);
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(QuestRewardType));
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            
			Utils.EndClassRegister(typeof(QuestRewardType), L, translator);
        }
		
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // No range check is made; a C# enum cast accepts any integer, whether or not it
                // names one of the six members.
                translator.PushQuestRewardType(L, (QuestRewardType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Each name is tested in order and the first equal one is pushed; "GERM" is
                // matched exactly as spelled here.
                if(LuaAPI.xlua_is_eq_str(L, 1, "GOLD"))
                    translator.PushQuestRewardType(L, QuestRewardType.GOLD);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GERM"))
                    translator.PushQuestRewardType(L, QuestRewardType.GERM);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "EXP"))
                    translator.PushQuestRewardType(L, QuestRewardType.EXP);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ITEM"))
                    translator.PushQuestRewardType(L, QuestRewardType.ITEM);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "STRENGTH"))
                    translator.PushQuestRewardType(L, QuestRewardType.STRENGTH);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "CLOTHES"))
                    translator.PushQuestRewardType(L, QuestRewardType.CLOTHES);
                else
                    return LuaAPI.luaL_error(L, "invalid string for QuestRewardType!");
            }
            else
                return LuaAPI.luaL_error(L, "invalid lua type for QuestRewardType! Expect number or string, got + " + lua_type);
            
            // One result, the pushed QuestRewardType, is handed back to Lua.
            return 1;
        }
        
		
		
		
    }
}
