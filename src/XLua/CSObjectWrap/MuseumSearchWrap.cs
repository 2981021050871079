/*
 * Makes MuseumSearch constructible from Lua through xLua: __Register creates an object table with
 * no members and a class table holding only UnderlyingSystemType. __CreateInstance builds a new
 * instance and pushes it to Lua.
 */
namespace XLua.CSObjectWrap
{
    using System;
	using XLua.LuaDLL;
    using LuaAPI = XLua.LuaDLL.Lua;
    using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

    public class MuseumSearchWrap 
	{
		public MuseumSearchWrap() 
		{
		}
		
        public static void __Register(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(MuseumSearch), L, translator, 0, 0, 0, 0, -1);
			
			
			
			
			Utils.EndObjectRegister(typeof(MuseumSearch), L, translator, null, null, null, null, null);

		    Utils.BeginClassRegister(typeof(MuseumSearch), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(MuseumSearch));
			
			
			Utils.EndClassRegister(typeof(MuseumSearch), L, translator);
        }
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Exactly one stack value means the call carried no constructor arguments; any
                // other count falls through to the invalid-arguments error below.
                if(LuaAPI.lua_gettop(L) == 1 )
                {
                    MuseumSearch gen_ret = new MuseumSearch();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                // An exception thrown by the constructor reaches Lua as an error with the
                // exception text.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to MuseumSearch constructor!");
        }
        
		
		
		
		
		
		
    }
}
