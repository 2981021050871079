/*
 * Makes NormalPayLevel objects constructible from Lua and gives Lua read access to three of their
 * properties. __Register installs the three getters on the instance side, and a no-argument
 * constructor and UnderlyingSystemType on the class side. Each getter reads the instance at Lua
 * stack slot 1 and pushes one unsigned integer. C# exceptions are raised as Lua errors.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class NormalPayLevelWrap
    {
		public NormalPayLevelWrap()
		{
		}
	
        public static void __Register(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The counts 0, 0, 3, 0 mean no metamethods, no methods, three getters and no setters,
			// matching the three RegisterFunc calls that follow.
			Utils.BeginObjectRegister(typeof(NormalPayLevel), L, translator, 0, 0, 3, 0, -1);
			
			// All three properties go out through xlua_pushuint, so Lua receives them as unsigned
			// integer values, and none can be assigned from Lua because no setter is registered.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "Rmb", _g_get_Rmb);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "DiamondsNum", _g_get_DiamondsNum);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Id", _g_get_Id);
            
			Utils.EndObjectRegister(typeof(NormalPayLevel), L, translator, null, null,
			    null, null, null);

		    Utils.BeginClassRegister(typeof(NormalPayLevel), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(NormalPayLevel));
			
			Utils.EndClassRegister(typeof(NormalPayLevel), L, translator);
		}
		
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				
                // Only the class table is on the stack when the class is called with no arguments;
                // any argument leads to the "invalid arguments" error below.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    
                    NormalPayLevel gen_ret = new NormalPayLevel();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to NormalPayLevel constructor!");
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Rmb(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // The instance comes from slot 1, which is the table or object being indexed when
                // Lua reads level.Rmb.
                NormalPayLevel gen_to_be_invoked = (NormalPayLevel)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushuint(L, gen_to_be_invoked.Rmb);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_DiamondsNum(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                NormalPayLevel gen_to_be_invoked = (NormalPayLevel)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushuint(L, gen_to_be_invoked.DiamondsNum);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Id(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                NormalPayLevel gen_to_be_invoked = (NormalPayLevel)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushuint(L, gen_to_be_invoked.Id);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
    }
}
