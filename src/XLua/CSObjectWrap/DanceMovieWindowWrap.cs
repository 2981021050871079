/*
 * Exposes DanceMovieWindow to Lua with one instance method, AutoHideCollider, plus a no-argument
 * constructor and UnderlyingSystemType on the class table. The method callback takes the object
 * from stack slot 1, calls the C# method, and turns any exception into a Lua error.
 */
using System;
using XLua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class DanceMovieWindowWrap
    {
        public DanceMovieWindowWrap()
        {
        }
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The counts are zero metamethods, one method and no getters or setters, which matches
            // the single RegisterFunc call below.
            Utils.BeginObjectRegister(typeof(DanceMovieWindow), L, translator, 0, 1, 0, 0, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "AutoHideCollider", _m_AutoHideCollider);

            Utils.EndObjectRegister(typeof(DanceMovieWindow), L, translator, null, null, null, null, null);

            Utils.BeginClassRegister(typeof(DanceMovieWindow), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(DanceMovieWindow));


            Utils.EndClassRegister(typeof(DanceMovieWindow), L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Exactly one value on the stack means no constructor arguments; anything more
                // reaches the invalid-arguments error.
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    
                    DanceMovieWindow gen_ret = new DanceMovieWindow();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to DanceMovieWindow constructor!");
            
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_AutoHideCollider(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The instance is read from slot 1 before the try. Lua normally fills it through the
            // colon syntax window:AutoHideCollider().
            DanceMovieWindow gen_to_be_invoked = (DanceMovieWindow)translator.FastGetCSObj(L, 1);
            
            try {
                
                // Takes no arguments and extra stack values are not checked; the callback returns
                // 0 because the method gives Lua no result.
                gen_to_be_invoked.AutoHideCollider(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                // Raises a Lua error containing the exception's type, message and stack trace.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
		
		
		
		
    }
}
