/*
 * Exposes DanceMoviePrefixWindow to Lua with no instance methods, getters or setters. Lua can only
 * construct it and read UnderlyingSystemType from its class table.
 */
using System;
using XLua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class DanceMoviePrefixWindowWrap
    {
        public DanceMoviePrefixWindowWrap()
        {
        }
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The zero counts match the empty registration that follows, so this Begin/End pair
            // registers no members.
            Utils.BeginObjectRegister(typeof(DanceMoviePrefixWindow), L, translator, 0, 0, 0, 0, -1);

            Utils.EndObjectRegister(typeof(DanceMoviePrefixWindow), L, translator, null, null, null, null, null);

            // Declares one class field, the UnderlyingSystemType entry, and makes __CreateInstance
            // the callable constructor.
            Utils.BeginClassRegister(typeof(DanceMoviePrefixWindow), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(DanceMoviePrefixWindow));


            Utils.EndClassRegister(typeof(DanceMoviePrefixWindow), L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Only a call with no constructor arguments succeeds. DanceMoviePrefixWindow(1)
                // leaves two values on the stack and reaches the error below.
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    
                    DanceMoviePrefixWindow gen_ret = new DanceMoviePrefixWindow();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // Raises a Lua error that includes the full exception text.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to DanceMoviePrefixWindow constructor!");
            
        }
        
        
        
        
        
        
		
		
		
		
    }
}
