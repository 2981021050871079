/*
 * Binds MuseumWindow for Lua under xLua: __Register puts ten instance methods on the object table
 * and only UnderlyingSystemType on the class table, and __CreateInstance allows a construction
 * with no arguments. Seven click handlers and UpdateCell share one calling shape: slot 1 is the
 * window, slot 2 an ElementMuseumBase and slot 3 an integer page id, and each returns no values to
 * Lua. AttachUpdate and DettachUpdate instead take a Lua function in slot 2, which the translator
 * turns into a MethodCallback2 delegate. Every callback converts a C# exception into a Lua error
 * carrying the exception text.
 */
namespace XLua.CSObjectWrap
{
    using System;
	using XLua.LuaDLL;
    using LuaAPI = XLua.LuaDLL.Lua;
    using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

    public class MuseumWindowWrap 
	{
		public MuseumWindowWrap() 
		{
		}
		
        public static void __Register(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The counts give ten methods and no metamethods, getters or setters, matching the
			// RegisterFunc calls that follow, so adding or removing a binding means updating them.
			Utils.BeginObjectRegister(typeof(MuseumWindow), L, translator, 0, 10, 0, 0, -1);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnBgClick", _m_OnBgClick);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnPlayClick", _m_OnPlayClick);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnPauseClick", _m_OnPauseClick);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnCloseClick", _m_OnCloseClick);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnUpClick", _m_OnUpClick);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnDownClick", _m_OnDownClick);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnShareClick", _m_OnShareClick);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UpdateCell", _m_UpdateCell);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "AttachUpdate", _m_AttachUpdate);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "DettachUpdate", _m_DettachUpdate);
			
			
			
			Utils.EndObjectRegister(typeof(MuseumWindow), L, translator, null, null, null, null, null);

		    // One class field, UnderlyingSystemType, and no static getters or setters are
		    // registered on the class side.
		    Utils.BeginClassRegister(typeof(MuseumWindow), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(MuseumWindow));
			
			
			Utils.EndClassRegister(typeof(MuseumWindow), L, translator);
        }
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Only a call with a single stack value, meaning no extra arguments, constructs a
                // window; passing arguments leads to the invalid-arguments error.
                if(LuaAPI.lua_gettop(L) == 1 )
                {
                    MuseumWindow gen_ret = new MuseumWindow();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to MuseumWindow constructor!");
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_OnBgClick(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Slot 1 is the window receiving the call; it is read before the try, so a failure
            // here escapes the c# exception wrapping.
            MuseumWindow gen_to_be_invoked = (MuseumWindow)translator.FastGetCSObj(L, 1);
            try 
			{
                    // GetObject converts slot 2 and the cast enforces ElementMuseumBase; the
                    // element and page id then go straight to the window's handler.
                    ElementMuseumBase _el = (ElementMuseumBase)translator.GetObject(L, 2, typeof(ElementMuseumBase));
                    // xlua_tointeger yields 0 when slot 3 is missing or not a number, so a
                    // forgotten page id reaches the handler as page 0.
                    int _pageId = LuaAPI.xlua_tointeger(L, 3);
                    
                    gen_to_be_invoked.OnBgClick( _el, _pageId );
                    
                    
                    // Returning zero tells Lua that the handler produced no results.
                    return 0;
            } 
			catch(System.Exception gen_e) 
			{
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_OnPlayClick(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            MuseumWindow gen_to_be_invoked = (MuseumWindow)translator.FastGetCSObj(L, 1);
            try 
			{
                    // Same argument layout as OnBgClick, with the element in slot 2 and the page
                    // id in slot 3, forwarded unchanged to OnPlayClick.
                    ElementMuseumBase _el = (ElementMuseumBase)translator.GetObject(L, 2, typeof(ElementMuseumBase));
                    int _pageId = LuaAPI.xlua_tointeger(L, 3);
                    
                    gen_to_be_invoked.OnPlayClick( _el, _pageId );
                    
                    
                    return 0;
            } 
			catch(System.Exception gen_e) 
			{
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_OnPauseClick(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            MuseumWindow gen_to_be_invoked = (MuseumWindow)translator.FastGetCSObj(L, 1);
            try 
			{
                    // Pause uses the identical element and page id pair, so Lua must pass both
                    // even if one is unused by the handler.
                    ElementMuseumBase _el = (ElementMuseumBase)translator.GetObject(L, 2, typeof(ElementMuseumBase));
                    int _pageId = LuaAPI.xlua_tointeger(L, 3);
                    
                    gen_to_be_invoked.OnPauseClick( _el, _pageId );
                    
                    
                    return 0;
            } 
			catch(System.Exception gen_e) 
			{
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_OnCloseClick(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            MuseumWindow gen_to_be_invoked = (MuseumWindow)translator.FastGetCSObj(L, 1);
            try 
			{
                    // Close also reads the element from slot 2 and the page id from slot 3 before
                    // forwarding them.
                    ElementMuseumBase _el = (ElementMuseumBase)translator.GetObject(L, 2, typeof(ElementMuseumBase));
                    int _pageId = LuaAPI.xlua_tointeger(L, 3);
                    
                    gen_to_be_invoked.OnCloseClick( _el, _pageId );
                    
                    
                    return 0;
            } 
			catch(System.Exception gen_e) 
			{
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_OnUpClick(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            MuseumWindow gen_to_be_invoked = (MuseumWindow)translator.FastGetCSObj(L, 1);
            try 
			{
                    // The up handler takes the same two arguments; a missing element arrives as
                    // whatever GetObject returns for an absent slot.
                    ElementMuseumBase _el = (ElementMuseumBase)translator.GetObject(L, 2, typeof(ElementMuseumBase));
                    int _pageId = LuaAPI.xlua_tointeger(L, 3);
                    
                    gen_to_be_invoked.OnUpClick( _el, _pageId );
                    
                    
                    return 0;
            } 
			catch(System.Exception gen_e) 
			{
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_OnDownClick(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            MuseumWindow gen_to_be_invoked = (MuseumWindow)translator.FastGetCSObj(L, 1);
            try 
			{
                    // The down handler mirrors OnUpClick, reading element and page id from slots 2
                    // and 3.
                    ElementMuseumBase _el = (ElementMuseumBase)translator.GetObject(L, 2, typeof(ElementMuseumBase));
                    int _pageId = LuaAPI.xlua_tointeger(L, 3);
                    
                    gen_to_be_invoked.OnDownClick( _el, _pageId );
                    
                    
                    return 0;
            } 
			catch(System.Exception gen_e) 
			{
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_OnShareClick(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            MuseumWindow gen_to_be_invoked = (MuseumWindow)translator.FastGetCSObj(L, 1);
            try 
			{
                    // Share follows the same layout, element in slot 2 and page id in slot 3, with
                    // no value returned to Lua.
                    ElementMuseumBase _el = (ElementMuseumBase)translator.GetObject(L, 2, typeof(ElementMuseumBase));
                    int _pageId = LuaAPI.xlua_tointeger(L, 3);
                    
                    gen_to_be_invoked.OnShareClick( _el, _pageId );
                    
                    
                    return 0;
            } 
			catch(System.Exception gen_e) 
			{
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_UpdateCell(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            MuseumWindow gen_to_be_invoked = (MuseumWindow)translator.FastGetCSObj(L, 1);
            try 
			{
                    // UpdateCell uses the same layout, with slot 2 naming the cell to refresh and
                    // slot 3 its page id.
                    ElementMuseumBase _cell = (ElementMuseumBase)translator.GetObject(L, 2, typeof(ElementMuseumBase));
                    int _pageId = LuaAPI.xlua_tointeger(L, 3);
                    
                    gen_to_be_invoked.UpdateCell( _cell, _pageId );
                    
                    
                    return 0;
            } 
			catch(System.Exception gen_e) 
			{
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_AttachUpdate(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            MuseumWindow gen_to_be_invoked = (MuseumWindow)translator.FastGetCSObj(L, 1);
            try {
                    // GetDelegate wraps the Lua function in slot 2 as a MethodCallback2, so
                    // MuseumWindow can call back into Lua later.
                    MethodCallback2 _callBack = translator.GetDelegate<MethodCallback2>(L, 2);
                    
                    gen_to_be_invoked.AttachUpdate( _callBack );
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                // Any exception from the delegate conversion or from AttachUpdate is reported to
                // Lua as an error.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_DettachUpdate(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            MuseumWindow gen_to_be_invoked = (MuseumWindow)translator.FastGetCSObj(L, 1);
            try {
                    // The slot-2 function is converted the same way as in AttachUpdate and passed
                    // to DettachUpdate as received.
                    MethodCallback2 _callBack = translator.GetDelegate<MethodCallback2>(L, 2);
                    
                    gen_to_be_invoked.DettachUpdate( _callBack );
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
		
		
		
    }
}
