/*
 * Registers GameStart with Lua with no instance members, only its class table, the
 * UnderlyingSystemType field and a constructor. Calling the class table without arguments creates
 * and returns a new instance, and C# exceptions come back as Lua errors.
 */
using System;
namespace XLua.CSObjectWrap
{
    using UnityEngine;
    using XLua;
    public class GameStartWrap
    {
        public GameStartWrap()
        {
        }
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // All counts are zero since no instance members are registered for GameStart.
            Utils.BeginObjectRegister(typeof(GameStart), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(GameStart), L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(typeof(GameStart), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(GameStart));
            Utils.EndClassRegister(typeof(GameStart), L, translator);
        }

        [XLua.LuaDLL.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                // A count of one is the class table alone, so only GameStart() with no arguments
                // creates an instance.
                if(XLua.LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    GameStart __cl_gen_ret = new GameStart();
                    translator.Push(L, __cl_gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to GameStart constructor!");
            
        }
        
		
		
		
		
    }
}
