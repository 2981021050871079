/*
 * Exposes AssetZip to Lua with a parameterless constructor and five instance methods: Release,
 * Init, FindFileStream, EachAllFile and ExistsFile. Init is the only overloaded method, and its
 * callback chooses an overload from the stack size and argument types. The other methods read
 * fixed argument positions without checking them. FindFileStream and ExistsFile each push one
 * result, and the rest push none. Each callback takes its receiver from index 1 and reports C#
 * exceptions as Lua errors.
 */
using System;
using UnityEngine;
using XLua;
namespace XLua.CSObjectWrap
{
    using LuaDLL = XLua.LuaDLL.Lua;
    public class AssetZipWrap 	
	{
		public AssetZipWrap() {}
		public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Counts: no metamethods, five methods, no getters and no setters, matching the five
			// RegisterFunc calls below.
			Utils.BeginObjectRegister(typeof(AssetZip), L, translator, 0, 5, 0, 0);
			
			
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Release", _m_Release);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Init", _m_Init);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "FindFileStream", _m_FindFileStream);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "EachAllFile", _m_EachAllFile);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ExistsFile", _m_ExistsFile);
			
			Utils.EndObjectRegister(typeof(AssetZip), L, translator, null, null, 
			    null, null, null);

            Utils.BeginClassRegister(typeof(AssetZip), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(AssetZip));
			
            
			Utils.EndClassRegister(typeof(AssetZip), L, translator);
		}
		
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				// A call with no arguments leaves only the class table on the stack.
				if(LuaDLL.lua_gettop(L) == 1)
				{
					AssetZip gen_ret = new AssetZip();
					translator.Push(L, gen_ret);
					return 1;
				}
			}
			catch(Exception gen_e) {
				return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
			}
            
            return LuaDLL.luaL_error(L, "invalid arguments to AssetZip constructor!");
        }
		
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Release(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            AssetZip gen_to_be_invoked = (AssetZip)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    // Release takes no arguments and returns nothing, so 0 results are reported.
                    gen_to_be_invoked.Release(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Init(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            AssetZip gen_to_be_invoked = (AssetZip)translator.FastGetCSObj(L, 1);
            try {
            
			    // Index 1 is the receiver, so the count includes it: Init("a.zip", "ab") gives 3.
			    int gen_param_count = LuaDLL.lua_gettop(L);
            
                // The two-argument overload is tested first. For Init("a.zip", "ab") the top is 3
                // and both strings are passed. Either argument may be nil, since nil passes the
                // type check.
                if(gen_param_count == 3&& (LuaDLL.lua_isnil(L, 2) || LuaDLL.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& (LuaDLL.lua_isnil(L, 3) || LuaDLL.lua_type(L, 3) == LuaTypes.LUA_TSTRING))
                {
                    string _zip_path = LuaDLL.lua_tostring(L, 2);
                    string _ab_prefix = LuaDLL.lua_tostring(L, 3);
                    
                    gen_to_be_invoked.Init( _zip_path, _ab_prefix );
                    
                    
                    
                    return 0;
                }
                // Init("a.zip") gives a top of 2 and reaches this single-argument overload.
                if(gen_param_count == 2&& (LuaDLL.lua_isnil(L, 2) || LuaDLL.lua_type(L, 2) == LuaTypes.LUA_TSTRING))
                {
                    string _zip_path = LuaDLL.lua_tostring(L, 2);
                    
                    gen_to_be_invoked.Init( _zip_path );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // Reached when neither overload matches, such as Init with no path or with a number as
            // the path.
            return LuaDLL.luaL_error(L, "invalid arguments to AssetZip.Init!");
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_FindFileStream(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            AssetZip gen_to_be_invoked = (AssetZip)translator.FastGetCSObj(L, 1);
            try {
                
                    string _pathName = LuaDLL.lua_tostring(L, 2);
                    // The resulting Stream goes to Lua as a general object through
                    // translator.Push, so Lua holds a reference to the C# stream.
                    System.IO.Stream gen_ret = gen_to_be_invoked.FindFileStream( _pathName );
                    translator.Push(L, gen_ret);
                        
                    
                    
                    return 1;
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_EachAllFile(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            AssetZip gen_to_be_invoked = (AssetZip)translator.FastGetCSObj(L, 1);
            try {
                
                    // The Lua value at index 2 is converted into an Action<string>, which lets
                    // EachAllFile hand strings back to a Lua function.
                    System.Action<string> _callBack = translator.GetDelegate<System.Action<string>>(L, 2);
                    gen_to_be_invoked.EachAllFile( _callBack );
                    
                    
                    
                    return 0;
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ExistsFile(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            AssetZip gen_to_be_invoked = (AssetZip)translator.FastGetCSObj(L, 1);
            try {
                
                    string _file = LuaDLL.lua_tostring(L, 2);
                    bool gen_ret = gen_to_be_invoked.ExistsFile( _file );
                    // The result of ExistsFile is returned to Lua as a boolean.
                    LuaDLL.lua_pushboolean(L, gen_ret);
                        
                    
                    
                    return 1;
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
        }
		
		
		
		
    }
}
