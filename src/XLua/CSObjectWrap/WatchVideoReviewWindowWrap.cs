/*
 * Lets Lua hook and unhook an update callback on a WatchVideoReviewWindow. AttachUpdate and
 * DettachUpdate each take the window at index 1 and a Lua function at index 2. That function is
 * turned into a MethodCallback2 delegate so C# code can call back into Lua. Apart from
 * UnderlyingSystemType, the class table holds only the no-argument constructor.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class WatchVideoReviewWindowWrap
    {
		public WatchVideoReviewWindowWrap()
		{ }
		
		public static void __Register(System.IntPtr L)
		{
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The method count of 2 corresponds to the AttachUpdate and DettachUpdate
			// registrations; no fields or operators are exposed.
			Utils.BeginObjectRegister(typeof(WatchVideoReviewWindow), L, translator, 0, 2, 0, 0, -1);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "AttachUpdate", _m_AttachUpdate);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "DettachUpdate", _m_DettachUpdate);
			
			Utils.EndObjectRegister(typeof(WatchVideoReviewWindow), L, translator, null, null, null, null, null);

		    Utils.BeginClassRegister(typeof(WatchVideoReviewWindow), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(WatchVideoReviewWindow));
			
			
			
			Utils.EndClassRegister(typeof(WatchVideoReviewWindow), L, translator);
		}
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
			    if(LuaDLL.Lua.lua_gettop(L) == 1 )
			    {
			        WatchVideoReviewWindow __cl_gen_ret = new WatchVideoReviewWindow();
					translator.Push(L, __cl_gen_ret);
			        return 1;
			    }
			    
			} catch(System.Exception e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
			return LuaDLL.Lua.luaL_error(L, "invalid arguments to WatchVideoReviewWindow constructor!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_AttachUpdate(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            WatchVideoReviewWindow __cl_gen_to_be_invoked = (WatchVideoReviewWindow)translator.FastGetCSObj(L, 1);
            try {
                {
                    // GetDelegate builds a MethodCallback2 from the Lua value at index 2, so the
                    // Lua function must be callable with that delegate's shape.
                    MethodCallback2 _callback = translator.GetDelegate<MethodCallback2>(L, 2);
                    
                    __cl_gen_to_be_invoked.AttachUpdate( _callback );
                    
                    return 0;
                }
                
            } catch (System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_DettachUpdate(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            WatchVideoReviewWindow __cl_gen_to_be_invoked = (WatchVideoReviewWindow)translator.FastGetCSObj(L, 1);
            try {
                {
                    // The callback is obtained through the same GetDelegate conversion as in
                    // AttachUpdate, so both calls hand the window the same delegate type.
                    MethodCallback2 _callback = translator.GetDelegate<MethodCallback2>(L, 2);
                    
                    __cl_gen_to_be_invoked.DettachUpdate( _callback );
                    
                    return 0;
                }
                
            } catch (System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
    }
}
