/*
 * Makes the BlendMode enum reachable from Lua. Registration opens and closes an object table with
 * no members, then fills the class table with Origin, Studio, Concert and Karaoke, plus
 * UnderlyingSystemType and a __CastFrom converter. Both functions fetch the ObjectTranslator for
 * the given Lua state from the pool and work through it.
 */
using System;
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
namespace XLua.CSObjectWrap
{
    public class BlendModeWrap
    {
        
        public BlendModeWrap()
        {}
        
        
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator _translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(BlendMode), L, _translator, 0, 0, 0, 0);
            
            
				
			Utils.EndObjectRegister(typeof(BlendMode), L, _translator, null, null,
			    null, null, null);

		    // The 6 counts the entries registered below: four values, UnderlyingSystemType and
		    // __CastFrom.
		    Utils.BeginClassRegister(typeof(BlendMode), L, null, 6, 0, 0);
			
            Utils.RegisterObject(L, _translator, Utils.CLS_IDX, "Origin", BlendMode.Origin);
            Utils.RegisterObject(L, _translator, Utils.CLS_IDX, "Studio", BlendMode.Studio);
            Utils.RegisterObject(L, _translator, Utils.CLS_IDX, "Concert", BlendMode.Concert);
            Utils.RegisterObject(L, _translator, Utils.CLS_IDX, "Karaoke", BlendMode.Karaoke);
            
			Utils.RegisterObject(L, _translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(BlendMode));
			
			
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			
			
            Utils.EndClassRegister(typeof(BlendMode), L, _translator);
        }
		
		
        
		/// <summary>
		/// The attribute lets native Lua code call this static method back in ahead-of-time
		/// compiled builds such as IL2CPP.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Only argument 1 is examined; any further arguments are ignored.
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if(lua_type == LuaTypes.LUA_TNUMBER)
            {
                // A Lua number is converted to an integer and cast straight to BlendMode, with no
                // check that it names one of the four members.
                translator.PushBlendMode(L, (BlendMode)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                
                // Names are tried in declaration order, so "Karaoke" matches only on the fourth
                // comparison.
                if(LuaAPI.xlua_is_eq_str(L, 1, "Origin"))
                {
                    translator.PushBlendMode(L, BlendMode.Origin);
                }
                
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Studio"))
                {
                    translator.PushBlendMode(L, BlendMode.Studio);
                }
                
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Concert"))
                {
                    translator.PushBlendMode(L, BlendMode.Concert);
                }
                
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Karaoke"))
                {
                    translator.PushBlendMode(L, BlendMode.Karaoke);
                }
                
                else
                {
                    return LuaAPI.luaL_error(L, "invalid string for BlendMode!");
                }
                
            }
            else
            {
                // Nil, booleans, tables and every other type that is neither number nor string end
                // here; the LuaTypes value is appended to the message.
                return LuaAPI.luaL_error(L, "invalid lua type for BlendMode! Expect number or string, got + " + lua_type);
            }
            
            return 1;
        }
    }
}
