/*
 * Registers MusicBoxDragDrop with xLua with no instance members and only UnderlyingSystemType on
 * the class table. From Lua the type can be created and identified, but none of its members are
 * bound here.
 */
namespace XLua.CSObjectWrap
{
    using System;
	using XLua.LuaDLL;
    using LuaAPI = XLua.LuaDLL.Lua;
    using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

    public class MusicBoxDragDropWrap 
	{
		public MusicBoxDragDropWrap() 
		{
		}
		
        public static void __Register(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// All member counts are zero because nothing is registered between BeginObjectRegister
			// and EndObjectRegister.
			Utils.BeginObjectRegister(typeof(MusicBoxDragDrop), L, translator, 0, 0, 0, 0, -1);
			
			
			
			
			Utils.EndObjectRegister(typeof(MusicBoxDragDrop), L, translator, null, null, null, null, null);

		    Utils.BeginClassRegister(typeof(MusicBoxDragDrop), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(MusicBoxDragDrop));
			
			
			Utils.EndClassRegister(typeof(MusicBoxDragDrop), L, translator);
        }
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // One stack value means a bare constructor call; anything else reaches the
                // invalid-arguments error below.
                if(LuaAPI.lua_gettop(L) == 1 )
                {
                    MusicBoxDragDrop gen_ret = new MusicBoxDragDrop();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                // An exception from the constructor or the push is raised in Lua with the
                // exception text.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to MusicBoxDragDrop constructor!");
        }
        
		
		
		
		
		
		
    }
}
