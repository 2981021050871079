/*
 * Exposes four C# types (Delegates, DirContainer, DirectorySizeMgr and DoubleTwelveActivity) to
 * Lua through xLua. Each wrapper's __Register fills the instance side first (methods and getters
 * reached through an object), then the class side (static functions, the constructor and
 * UnderlyingSystemType). Each Begin call is closed by its matching End call before the next pair
 * starts. Every callback finds the ObjectTranslator bound to the Lua state, reads its arguments by
 * stack position, calls the C# member and pushes any result. It returns how many values it left
 * for Lua, and it turns a thrown C# exception into a Lua error whose message carries the exception
 * text.
 */
using System;
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Binds only static members of Delegates, because Lua can never construct one.
    /// </summary>
    public class DelegatesWrap 
    {
		/// <summary>
		/// The wrapper is used through its static __Register, so an instance has nothing to set up.
		/// </summary>
		public DelegatesWrap()
		{
		}
		
		/// <summary>
		/// Registers Delegates on the Lua state L and must run before Lua code touches the type.
		/// </summary>
		public static void __Register(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// All counts are zero because Delegates has no instance methods, getters or setters.
			Utils.BeginObjectRegister(typeof(Delegates), L, translator, 0, 0, 0, 0);
			
			Utils.EndObjectRegister(typeof(Delegates), L, translator, null, null,
			    null, null, null);

		    // The 5 matches the entries added below: four static functions plus
		    // UnderlyingSystemType.
		    Utils.BeginClassRegister(typeof(Delegates), L, __CreateInstance, 5, 0, 0);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "CreateDelegate", _m_CreateDelegate_xlua_st_);
            
			Utils.RegisterFunc(L, Utils.CLS_IDX, "CreateLoadCallback1", _m_CreateLoadCallback1_xlua_st_);
            
			Utils.RegisterFunc(L, Utils.CLS_IDX, "CreateLoadCallback2", _m_CreateLoadCallback2_xlua_st_);
            
			Utils.RegisterFunc(L, Utils.CLS_IDX, "CreateAudioClipLoadCallback", _m_CreateAudioClipLoadCallback_xlua_st_);
            
			
			// Lets Lua code get the System.Type behind the class table, for example to pass to
			// CreateDelegate.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(Delegates));
			
            Utils.EndClassRegister(typeof(Delegates), L, translator);
		}
		
		/// <summary>
		/// Runs when Lua calls the class as a function, and always raises an error, so only the
		/// static functions are usable.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            return LuaAPI.luaL_error(L, "Delegates does not have a constructor!");
        }
        
		
        
		/// <summary>
		/// Static call, so arguments start at stack slot 1 with no self object before them.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_CreateDelegate_xlua_st_(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                {
                    // Slot 1 is converted by the translator to a System.Type, slot 2 to any
                    // object, and slot 3 is read as a string.
                    System.Type _type = (System.Type)translator.GetObject(L, 1, typeof(System.Type));
                    object _obj = translator.GetObject(L, 2, typeof(object));
                    string _func = LuaAPI.lua_tostring(L, 3);
                    
                    
                    System.Delegate __gen_ret = Delegates.CreateDelegate( _type, _obj, _func );
                    // The delegate is pushed back through the translator so Lua holds it as a C#
                    // object.
                    translator.Push(L, __gen_ret);
                    
                    
                    
                    // One result is left on the stack: the delegate.
                    return 1;
                }
                
                
            } catch(System.Exception __gen_e) {
                // luaL_error raises a Lua error and does not come back normally, so the return
                // only satisfies the C# signature.
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
            
        }
        
        /// <summary>
        /// Same pattern as CreateDelegate, minus the Type argument: slot 1 is the object and slot 2
        /// the string.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_CreateLoadCallback1_xlua_st_(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                {
                    object _obj = translator.GetObject(L, 1, typeof(object));
                    string _func = LuaAPI.lua_tostring(L, 2);
                    
                    
                    System.Delegate __gen_ret = Delegates.CreateLoadCallback1( _obj, _func );
                    translator.Push(L, __gen_ret);
                    
                    
                    
                    return 1;
                }
                
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
            
        }
        
        /// <summary>
        /// Identical in shape to CreateLoadCallback1 and differs only in the Delegates method it
        /// calls.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_CreateLoadCallback2_xlua_st_(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                {
                    object _obj = translator.GetObject(L, 1, typeof(object));
                    string _func = LuaAPI.lua_tostring(L, 2);
                    
                    
                    System.Delegate __gen_ret = Delegates.CreateLoadCallback2( _obj, _func );
                    translator.Push(L, __gen_ret);
                    
                    
                    
                    return 1;
                }
                
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
            
        }
        
        /// <summary>
        /// Identical in shape to CreateLoadCallback1 and calls CreateAudioClipLoadCallback.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_CreateAudioClipLoadCallback_xlua_st_(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                {
                    object _obj = translator.GetObject(L, 1, typeof(object));
                    string _func = LuaAPI.lua_tostring(L, 2);
                    
                    
                    System.Delegate __gen_ret = Delegates.CreateAudioClipLoadCallback( _obj, _func );
                    translator.Push(L, __gen_ret);
                    
                    
                    
                    return 1;
                }
                
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
            
        }
        
		
		
		
		
    }
}

namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    /// <summary>
    /// Exposes DirContainer to Lua with a no-argument constructor, one method and five read-only
    /// string values.
    /// </summary>
    public class DirContainerWrap 
    {
		public DirContainerWrap()
		{
		}
		
		public static void __Register(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The counts 1 and 5 match the one method and five getters registered next; no setters
			// are registered, so Lua cannot assign these values.
			Utils.BeginObjectRegister(typeof(DirContainer), L, translator, 0, 1, 5, 0);
			
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "clear", _m_clear);
            
            // Each getter reads a string member of the object in slot 1 and pushes it as a Lua
            // string.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "cache", _g_get_cache);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "photo", _g_get_photo);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "museum", _g_get_museum);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "chat", _g_get_chat);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "cfg", _g_get_cfg);
            
			
			
			Utils.EndObjectRegister(typeof(DirContainer), L, translator, null, null,
			    null, null, null);

		    // The single class field is UnderlyingSystemType; there are no static functions.
		    Utils.BeginClassRegister(typeof(DirContainer), L, __CreateInstance, 1, 0, 0);
			
			
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(DirContainer));
			
            Utils.EndClassRegister(typeof(DirContainer), L, translator);
		}
		
		/// <summary>
		/// When called from Lua as DirContainer(), slot 1 holds the class table itself, so a stack
		/// size of 1 means no user arguments.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                // Any extra argument makes the check fail and ends in the invalid-arguments error
                // below.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    DirContainer __cl_gen_ret = new DirContainer();
                    translator.Push(L, __cl_gen_ret);
                    
                    return 1;
                }
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to DirContainer constructor!");
            
        }
        
		
        
		/// <summary>
		/// Instance call made as obj:clear(), so slot 1 is the DirContainer and nothing else is
		/// read.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_clear(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DirContainer gen_to_be_invoked = (DirContainer)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                
                    gen_to_be_invoked.clear(  );
                    
                    
                    
                    // Returns 0 because clear yields no value to Lua.
                    return 0;
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
		
        
		
        
        /// <summary>
        /// The success path leaves the try and returns 1 for the single pushed string.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_cache(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                DirContainer gen_to_be_invoked = (DirContainer)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.cache);
        } catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        return 1;
        }
        
        /// <summary>
        /// Same as the cache getter, for photo.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_photo(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                DirContainer gen_to_be_invoked = (DirContainer)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.photo);
        } catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        return 1;
        }
        
        /// <summary>
        /// Same as the cache getter, for museum.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_museum(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                DirContainer gen_to_be_invoked = (DirContainer)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.museum);
        } catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        return 1;
        }
        
        /// <summary>
        /// Same as the cache getter, for chat.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_chat(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                DirContainer gen_to_be_invoked = (DirContainer)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.chat);
        } catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        return 1;
        }
        
        /// <summary>
        /// Same as the cache getter, for cfg.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_cfg(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                DirContainer gen_to_be_invoked = (DirContainer)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.cfg);
        } catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        return 1;
        }
        
        
		
		
    }
}

namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    /// <summary>
    /// Exposes DirectorySizeMgr to Lua: a two-argument constructor, the instance method SaveAFile
    /// and the static LimitPhotosDir.
    /// </summary>
    public class DirectorySizeMgrWrap 
    {
		public DirectorySizeMgrWrap()
		{
		}
		
		public static void __Register(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The count 1 matches the single instance method SaveAFile.
			Utils.BeginObjectRegister(typeof(DirectorySizeMgr), L, translator, 0, 1, 0, 0);
			
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SaveAFile", _m_SaveAFile);
            
			
			
			Utils.EndObjectRegister(typeof(DirectorySizeMgr), L, translator, null, null,
			    null, null, null);

		    // The 2 covers LimitPhotosDir plus UnderlyingSystemType.
		    Utils.BeginClassRegister(typeof(DirectorySizeMgr), L, __CreateInstance, 2, 0, 0);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "LimitPhotosDir", _m_LimitPhotosDir_xlua_st_);
            
			
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(DirectorySizeMgr));
			
            Utils.EndClassRegister(typeof(DirectorySizeMgr), L, translator);
		}
		
		/// <summary>
		/// Slot 1 is the class table, so the user's arguments are slots 2 and 3, which gives a
		/// stack size of 3.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                // Slot 2 may be nil or a string, and slot 3 a plain number or an xLua int64. For
                // example, DirectorySizeMgr("dir", 1048576) matches, while a string size fails and
                // falls to the error below.
                if(LuaAPI.lua_gettop(L) == 3 && (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING) && (LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 3) || LuaAPI.lua_isint64(L, 3)))
                {
                    string _InDirectoryPath = LuaAPI.lua_tostring(L, 2);
                    // Reading as int64 keeps byte sizes above the 32-bit range.
                    long _InMaxByteSize = LuaAPI.lua_toint64(L, 3);
                    
                    DirectorySizeMgr __cl_gen_ret = new DirectorySizeMgr(_InDirectoryPath, _InMaxByteSize);
                    translator.Push(L, __cl_gen_ret);
                    
                    return 1;
                }
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to DirectorySizeMgr constructor!");
            
        }
        
		
        
		
        
		
        
        
		
		
		/// <summary>
		/// Static function, so its path argument is at slot 1; the translator is not needed because
		/// only a string is read.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_LimitPhotosDir_xlua_st_(RealStatePtr L)
        {
			
            
            try {
                
                {
                    // No type check is made here, so whatever lua_tostring returns for slot 1 is
                    // passed on as the path.
                    string _InDirectoryPath = LuaAPI.lua_tostring(L, 1);
                    
					DirectorySizeMgr.LimitPhotosDir( _InDirectoryPath );
                    
                    
                    
                    // Returns 0 because LimitPhotosDir yields no value.
                    return 0;
                }
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
        }
        
		/// <summary>
		/// Instance call obj:SaveAFile(path): slot 1 is the DirectorySizeMgr and slot 2 the file
		/// path.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SaveAFile(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The object is fetched before the try, so only failures inside SaveAFile are turned
            // into the c# exception error.
            DirectorySizeMgr gen_to_be_invoked = (DirectorySizeMgr)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                {
                    string _InFilePath = LuaAPI.lua_tostring(L, 2);
                    
                    gen_to_be_invoked.SaveAFile( _InFilePath );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
        }
        
		
		
    }
}

namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    /// <summary>
    /// Exposes DoubleTwelveActivity to Lua with a constructor taking a GameObject and an integer,
    /// plus two instance methods.
    /// </summary>
    public class DoubleTwelveActivityWrap 
    {
		public DoubleTwelveActivityWrap()
		{
		}
		
		public static void __Register(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The count 2 matches the methods UpdateUI and SetFinishCountByGetid; there are no
			// getters or setters.
			Utils.BeginObjectRegister(typeof(DoubleTwelveActivity), L, translator, 0, 2, 0, 0);
			
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "UpdateUI", _m_UpdateUI);
            
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetFinishCountByGetid", _m_SetFinishCountByGetid);
            
			
			
			Utils.EndObjectRegister(typeof(DoubleTwelveActivity), L, translator, null, null,
			    null, null, null);

		    // The class side holds only UnderlyingSystemType.
		    Utils.BeginClassRegister(typeof(DoubleTwelveActivity), L, __CreateInstance, 1, 0, 0);
			
			
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(DoubleTwelveActivity));
			
            Utils.EndClassRegister(typeof(DoubleTwelveActivity), L, translator);
		}
		
		/// <summary>
		/// Needs exactly two user arguments after the class table in slot 1.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                // Slot 2 must be assignable to GameObject and slot 3 must be a Lua number. For
                // example, DoubleTwelveActivity(go, 3) passes, while a missing id gives a stack
                // size of 2 and fails.
                if(LuaAPI.lua_gettop(L) == 3 && translator.Assignable<UnityEngine.GameObject>(L, 2) && LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER)
                {
                    UnityEngine.GameObject _itemGo = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
                    // xlua_tointeger converts the number to an int for the id parameter.
                    int _serverId = LuaAPI.xlua_tointeger(L, 3);
                    
                    DoubleTwelveActivity __cl_gen_ret = new DoubleTwelveActivity(_itemGo, _serverId);
                    translator.Push(L, __cl_gen_ret);
                    
                    return 1;
                }
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to DoubleTwelveActivity constructor!");
            
        }
        
		
        
		
        
		
        
        
		
		
		
		
		/// <summary>
		/// Picks an overload by argument count, since UpdateUI can be called with or without the
		/// show flag.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_UpdateUI(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DoubleTwelveActivity gen_to_be_invoked = (DoubleTwelveActivity)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                // The count includes self in slot 1, so obj:UpdateUI(false) gives 2 and
                // obj:UpdateUI() gives 1.
                int __gen_param_count = LuaAPI.lua_gettop(L);
            
                // The second slot must be a real boolean; a number or string there matches neither
                // branch and ends in the error below.
                if(__gen_param_count == 2&& LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TBOOLEAN) 
                {
                    bool _show = LuaAPI.lua_toboolean(L, 2);
                    
                    gen_to_be_invoked.UpdateUI( _show );
                    
                    
                    
                    return 0;
                }
                // With no flag, UpdateUI is called with true, so obj:UpdateUI() behaves like
                // obj:UpdateUI(true).
                if(__gen_param_count == 1) 
                {
                    
                    gen_to_be_invoked.UpdateUI( true );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
            // Reached only when neither argument pattern matched.
            return LuaAPI.luaL_error(L, "invalid arguments to DoubleTwelveActivity.UpdateUI!");
        }
        
        /// <summary>
        /// Instance call obj:SetFinishCountByGetid(id), with the id in slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetFinishCountByGetid(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DoubleTwelveActivity gen_to_be_invoked = (DoubleTwelveActivity)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                {
                    // The argument is not type-checked; whatever xlua_tointeger yields for slot 2
                    // is passed on.
                    int _getid = LuaAPI.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.SetFinishCountByGetid( _getid );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
        }
        
		
		
    }
}
