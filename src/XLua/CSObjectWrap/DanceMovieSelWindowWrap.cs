/*
 * Exposes DanceMovieSelWindow to Lua as a constructible type with no instance members. The class
 * table holds only the constructor and UnderlyingSystemType.
 */
using System;
using XLua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class DanceMovieSelWindowWrap
    {
        public DanceMovieSelWindowWrap()
        {
        }
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The zero counts match the empty registration that follows, so no members are
            // registered on instances.
            Utils.BeginObjectRegister(typeof(DanceMovieSelWindow), L, translator, 0, 0, 0, 0, -1);

            Utils.EndObjectRegister(typeof(DanceMovieSelWindow), L, translator, null, null, null, null, null);

            // Declares one class field and makes __CreateInstance the constructor Lua calls on the
            // class.
            Utils.BeginClassRegister(typeof(DanceMovieSelWindow), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(DanceMovieSelWindow));


            Utils.EndClassRegister(typeof(DanceMovieSelWindow), L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // A stack holding exactly one value means no constructor arguments. Any argument
                // raises the count and falls through to the invalid-arguments error.
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    
                    DanceMovieSelWindow gen_ret = new DanceMovieSelWindow();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // Turns an exception from the constructor into a Lua error.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to DanceMovieSelWindow constructor!");
            
        }
        
        
        
        
        
        
		
		
		
		
    }
}
