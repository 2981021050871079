/*
 * Exposes MuseumManager to Lua through xLua: __Register builds the per-object table (three methods
 * and the MyVideosCount getter) and the class table (UnderlyingSystemType and the static Instance
 * getter). Each callback looks up the ObjectTranslator for the calling Lua state and reads its
 * arguments from fixed stack slots, with slot 1 as the target instance. It then calls the C#
 * member and returns the number of values it pushed back. A C# exception becomes a Lua error
 * carrying the exception text, so Lua code sees a failure instead of a silent nil.
 */
namespace XLua.CSObjectWrap
{
    using System;
	using XLua.LuaDLL;
    using LuaAPI = XLua.LuaDLL.Lua;
    using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
    using System.Collections.Generic;

    public class MuseumManagerWrap 
	{
		public MuseumManagerWrap() 
		{
		}
		
        public static void __Register(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The numeric arguments count the entries registered before EndObjectRegister (no
			// metamethods, three methods, one getter, no setters), so they have to change together
			// with the RegisterFunc calls below.
			Utils.BeginObjectRegister(typeof(MuseumManager), L, translator, 0, 3, 1, 0, -1);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CheckUploadedFiles", _m_CheckUploadedFiles);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UpdateData", _m_UpdateData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetData", _m_GetData);
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "MyVideosCount", _g_get_MyVideosCount);
			
			
			Utils.EndObjectRegister(typeof(MuseumManager), L, translator, null, null, null, null, null);

		    // Class-side counts are one class field (UnderlyingSystemType) and one static getter
		    // (Instance), and __CreateInstance is installed as the constructor, which for this
		    // type only raises an error.
		    Utils.BeginClassRegister(typeof(MuseumManager), L, __CreateInstance, 1, 1, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(MuseumManager));
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Instance", _g_get_Instance);
            
			
			Utils.EndClassRegister(typeof(MuseumManager), L, translator);
        }
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(IntPtr L)
        {
			
            // Lua can never build a MuseumManager, so scripts reach the existing object through
            // the static Instance getter instead.
            return LuaAPI.luaL_error(L, "MuseumManager does not have a constructor!");
        }
		
		
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_CheckUploadedFiles(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Slot 1 holds the object the method was called on with colon syntax; this read sits
            // outside the try, so a failure here is not wrapped with the c# exception prefix.
            MuseumManager gen_to_be_invoked = (MuseumManager)translator.FastGetCSObj(L, 1);
            try 
			{
                    // The translator converts slot 2 to an integer sequence, which is handed to
                    // CheckUploadedFiles unchanged; zero is returned because the method gives Lua
                    // nothing back.
                    IEnumerable<int> _uploadedIds = (IEnumerable<int>)translator.GetObject(L, 2, typeof(IEnumerable<int>));
                    
                    gen_to_be_invoked.CheckUploadedFiles( _uploadedIds );
                    
                    
                    return 0;
            } 
			catch(System.Exception gen_e) 
			{
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_UpdateData(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            MuseumManager gen_to_be_invoked = (MuseumManager)translator.FastGetCSObj(L, 1);
            try 
			{
                    // lua_toboolean treats nil and false as false and every other value as true,
                    // so leaving out the argument means false.
                    bool _refreshAll = LuaAPI.lua_toboolean(L, 2);
                    int _pageId = LuaAPI.xlua_tointeger(L, 3);
                    // Slot 4 is filled through the translator's typed Get into an out variable,
                    // unlike the GetObject-and-cast used for reference arguments elsewhere.
                    MuseumItemData _data;translator.Get(L, 4, out _data);
                    
                    gen_to_be_invoked.UpdateData( _refreshAll, _pageId, _data );
                    
                    
                    return 0;
            } 
			catch(System.Exception gen_e) 
			{
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetData(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            MuseumManager gen_to_be_invoked = (MuseumManager)translator.FastGetCSObj(L, 1);
            try 
			{
                    // The video id comes from slot 2 as a string; a value that is neither string
                    // nor number arrives as null.
                    string _vid = LuaAPI.lua_tostring(L, 2);
                    
                        MuseumItemData gen_ret = gen_to_be_invoked.GetData( _vid );
                        translator.Push(L, gen_ret);
                    
                    
                    // One result is reported to Lua: the MuseumItemData pushed just above.
                    return 1;
            } 
			catch(System.Exception gen_e) 
			{
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_Instance(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                    translator.Push(L, MuseumManager.Instance);
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_MyVideosCount(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                MuseumManager gen_to_be_invoked = (MuseumManager)translator.FastGetCSObj(L, 1);
                // Slot 1 is the instance the property is read from, and the count is pushed as a
                // Lua integer.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.MyVideosCount);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		
		
		
		
		
    }
}
