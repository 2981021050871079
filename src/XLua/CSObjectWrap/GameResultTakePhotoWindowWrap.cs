/*
 * Registers GameResultTakePhotoWindow with Lua with no instance members, only its class table, the
 * UnderlyingSystemType field and a constructor. Calling the class table with no arguments builds a
 * new instance and pushes it back, while any other call raises a Lua error.
 */
using System;
namespace XLua.CSObjectWrap
{
    using UnityEngine;
    using XLua;
    public class GameResultTakePhotoWindowWrap
    {
        public GameResultTakePhotoWindowWrap()
        {
        }
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Every count is zero because no methods, getters or setters are registered between
            // these two calls.
            Utils.BeginObjectRegister(typeof(GameResultTakePhotoWindow), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(GameResultTakePhotoWindow), L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(typeof(GameResultTakePhotoWindow), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(GameResultTakePhotoWindow));
            Utils.EndClassRegister(typeof(GameResultTakePhotoWindow), L, translator);
        }

        [XLua.LuaDLL.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                // The class table fills slot 1 on a call, so one slot means no arguments were
                // passed; anything else falls through to the invalid-arguments error.
                if(XLua.LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    GameResultTakePhotoWindow __cl_gen_ret = new GameResultTakePhotoWindow();
                    translator.Push(L, __cl_gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to GameResultTakePhotoWindow constructor!");
            
        }
        
		
		
		
		
    }
}
