/*
 * Exposes WorkLead.Step to Lua. __Register gives it a class table with Enter_Room, Enter_World,
 * Enter_NormalWaitRoom, Enter_EmptyScene, the System.Type and __CastFrom, and no instance members.
 * __CastFrom maps a Lua number or one of the four names to a WorkLead.Step on the stack, and
 * raises a Lua error otherwise. Each method finds the ObjectTranslator for the Lua state it is
 * passed.
 */
using XLua;
using System;

namespace XLua.CSObjectWrap
{
    public class WorkLeadStepWrap
	{
		public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(WorkLead.Step), L, translator, 0, 0, 0, 0, (int)LuaIndexes.LUA_NOREF);
			Utils.EndObjectRegister(typeof(WorkLead.Step), L, translator, null, null, null, null, null);

            // Six entries follow: four values, UnderlyingSystemType and __CastFrom.
            Utils.BeginClassRegister(typeof(WorkLead.Step), L, null, 6, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Enter_Room", WorkLead.Step.Enter_Room);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Enter_World", WorkLead.Step.Enter_World);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Enter_NormalWaitRoom", WorkLead.Step.Enter_NormalWaitRoom);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Enter_EmptyScene", WorkLead.Step.Enter_EmptyScene);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(WorkLead.Step));
			
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(WorkLead.Step), L, translator);
        }
		
		
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			
            LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
			
            if (lua_type == LuaTypes.LUA_TNUMBER)
			{
                // No range check is made, so a number such as 10 gives a WorkLead.Step holding 10
                // even though only four names are registered.
                translator.PushWorkLeadStep(L, (WorkLead.Step)LuaDLL.Lua.xlua_tointeger(L, 1));
			}
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Matching runs from top to bottom, so "Enter_EmptyScene" is reached only after
                // three failed comparisons.
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Enter_Room"))
                {
                    translator.PushWorkLeadStep(L, WorkLead.Step.Enter_Room);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Enter_World"))
                {
                    translator.PushWorkLeadStep(L, WorkLead.Step.Enter_World);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Enter_NormalWaitRoom"))
                {
                    translator.PushWorkLeadStep(L, WorkLead.Step.Enter_NormalWaitRoom);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Enter_EmptyScene"))
                {
                    translator.PushWorkLeadStep(L, WorkLead.Step.Enter_EmptyScene);
                }
                else
                {
                    return LuaDLL.Lua.luaL_error(L, "invalid string for WorkLead.Step!");
                }
            }
			else
            {
				// An argument that is neither a number nor a string, including a missing one,
				// raises a Lua error naming the received type.
				return LuaDLL.Lua.luaL_error(L, "invalid lua type for WorkLead.Step! Expect number or string, got + " + lua_type);
            }

			return 1;
        }
		
	}
}
