/*
 * Exposes DanceMovieSuffixWindow to Lua with no instance methods, getters or setters. Lua can only
 * create it and read UnderlyingSystemType from its class table.
 */
using System;
using XLua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class DanceMovieSuffixWindowWrap
    {
        public DanceMovieSuffixWindowWrap()
        {
        }
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The zero counts match the empty registration that follows, so no members are
            // registered on instances.
            Utils.BeginObjectRegister(typeof(DanceMovieSuffixWindow), L, translator, 0, 0, 0, 0, -1);

            Utils.EndObjectRegister(typeof(DanceMovieSuffixWindow), L, translator, null, null, null, null, null);

            // Declares the single class field registered next and makes __CreateInstance the
            // constructor.
            Utils.BeginClassRegister(typeof(DanceMovieSuffixWindow), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(DanceMovieSuffixWindow));


            Utils.EndClassRegister(typeof(DanceMovieSuffixWindow), L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Only the no-argument form is accepted; DanceMovieSuffixWindow(x) leaves two
                // values on the stack and is rejected below.
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    
                    DanceMovieSuffixWindow gen_ret = new DanceMovieSuffixWindow();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // An exception thrown by the constructor becomes a Lua error carrying its full
                // text.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to DanceMovieSuffixWindow constructor!");
            
        }
        
        
        
        
        
        
		
		
		
		
    }
}
