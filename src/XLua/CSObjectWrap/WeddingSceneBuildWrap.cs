/*
 * Lets Lua read and replace three fields of a WeddingSceneBuild object and read its static Ins
 * property. __Register installs one getter and one setter per field in the instance tables and a
 * class getter for Ins. Each callback looks up the ObjectTranslator for the calling state, takes
 * the target object from stack slot 1 where it needs one, and either pushes one value or assigns
 * the value found at slot 2. C# exceptions are turned into Lua errors carrying the exception text.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    public class WeddingSceneBuildWrap 
    {
		public WeddingSceneBuildWrap()
		{
		}
		
		public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // No metamethods or methods, three getters and three setters, matching the six
            // RegisterFunc calls that follow.
            Utils.BeginObjectRegister(typeof(WeddingSceneBuild), L, translator, 0, 0, 3, 3, -1);
			
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "taizi", _g_get_taizi);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "pangguancam", _g_get_pangguancam);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ef", _g_get_ef);
            
			// Setters are registered under the same names as the getters, so in Lua each name both
			// reads and assigns its field.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "taizi", _s_set_taizi);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "pangguancam", _s_set_pangguancam);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ef", _s_set_ef);
            
			Utils.EndObjectRegister(typeof(WeddingSceneBuild), L, translator, null, null,
			    null, null, null);
		    
			// The class table gets one field and one static getter, Ins, and no static setter is
			// registered for Ins.
			Utils.BeginClassRegister(typeof(WeddingSceneBuild), L, __CreateInstance, 1, 1, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType",
			    typeof(WeddingSceneBuild));
			
			Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Ins", _g_get_Ins);
            
			
            Utils.EndClassRegister(typeof(WeddingSceneBuild), L, translator);
        }

		/// <summary>
		/// Only a call with nothing beyond slot 1 builds an object; any extra argument falls
		/// through to the invalid-arguments error.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				if(LuaAPI.lua_gettop(L) == 1)
				{
				    var __cs_ret = new WeddingSceneBuild();
					translator.Push(L, __cs_ret);
				    
					return 1;
				}
				
			}
			catch(System.Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			return LuaAPI.luaL_error(L, "invalid arguments to WeddingSceneBuild constructor!");
        }
		
		
        
		/// <summary>
		/// Static, so it reads no receiver from the stack; it pushes whatever WeddingSceneBuild.Ins
		/// currently holds as the single result.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Ins(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				translator.Push(L, WeddingSceneBuild.Ins);
			} catch(System.Exception e) {
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
            return 1;
        }
        
        
        /// <summary>
        /// Returns 1 because exactly one value, this field of the object at slot 1, is pushed.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_taizi(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				WeddingSceneBuild gen_to_be_invoked = (WeddingSceneBuild)translator.FastGetCSObj(L, 1);
				translator.Push(L, gen_to_be_invoked.taizi);
			} catch(System.Exception e) {
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
            return 1;
        }
        
        /// <summary>
        /// Same pattern as the taizi getter, but pushes the Camera field.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_pangguancam(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				WeddingSceneBuild gen_to_be_invoked = (WeddingSceneBuild)translator.FastGetCSObj(L, 1);
				translator.Push(L, gen_to_be_invoked.pangguancam);
			} catch(System.Exception e) {
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ef(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				WeddingSceneBuild gen_to_be_invoked = (WeddingSceneBuild)translator.FastGetCSObj(L, 1);
				translator.Push(L, gen_to_be_invoked.ef);
			} catch(System.Exception e) {
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
            return 1;
        }
        
        /// <summary>
        /// Casts the value at slot 2 to GameObject and stores it on the object at slot 1; nothing
        /// is pushed, so 0 results.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_taizi(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                WeddingSceneBuild gen_to_be_invoked = (WeddingSceneBuild)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.taizi = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
			} catch(System.Exception e) {
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_pangguancam(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                WeddingSceneBuild gen_to_be_invoked = (WeddingSceneBuild)translator.FastGetCSObj(L, 1);
                // The value is fetched as UnityEngine.Camera, the only setter here that expects a
                // Camera instead of a GameObject.
                gen_to_be_invoked.pangguancam = (UnityEngine.Camera)translator.GetObject(L, 2, typeof(UnityEngine.Camera));
			} catch(System.Exception e) {
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ef(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                WeddingSceneBuild gen_to_be_invoked = (WeddingSceneBuild)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ef = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
			} catch(System.Exception e) {
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
            return 0;
        }
        
		
		
		
		
    }
}
