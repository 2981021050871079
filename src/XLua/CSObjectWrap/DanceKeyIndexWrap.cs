/*
 * Registers the DanceKeyIndex enum with xLua so Lua scripts can use its eight key indices.
 * __Register writes DKI_Left1 through DKI_Left4 and DKI_Right1 through DKI_Right4 into the class
 * table, adds UnderlyingSystemType and __CastFrom, and binds nothing per instance. __CastFrom
 * resolves a Lua number or name to a DanceKeyIndex and pushes it through the ObjectTranslator for
 * the same Lua state.
 */
using System;
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
namespace XLua.CSObjectWrap
{
    public class DanceKeyIndexWrap
    {
        
        public DanceKeyIndexWrap()
        {}
        
        
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator _translator = ObjectTranslatorPool.Instance.Find(L);
            // The zero counts and the nulls passed to EndObjectRegister leave DanceKeyIndex values
            // with no instance members in Lua.
            Utils.BeginObjectRegister(typeof(DanceKeyIndex), L, _translator, 0, 0, 0, 0);
            
            
				
			Utils.EndObjectRegister(typeof(DanceKeyIndex), L, _translator, null, null,
			    null, null, null);

		    // The 10 counts the eight key values, UnderlyingSystemType and __CastFrom; these lines
		    // and this number change together.
		    Utils.BeginClassRegister(typeof(DanceKeyIndex), L, null, 10, 0, 0);
			
            // Values are set on the class table by name, so Lua reads DanceKeyIndex.DKI_Left1 as a
            // field.
            Utils.RegisterObject(L, _translator, Utils.CLS_IDX, "DKI_Left1", DanceKeyIndex.DKI_Left1);
            Utils.RegisterObject(L, _translator, Utils.CLS_IDX, "DKI_Left2", DanceKeyIndex.DKI_Left2);
            Utils.RegisterObject(L, _translator, Utils.CLS_IDX, "DKI_Left3", DanceKeyIndex.DKI_Left3);
            Utils.RegisterObject(L, _translator, Utils.CLS_IDX, "DKI_Left4", DanceKeyIndex.DKI_Left4);
            Utils.RegisterObject(L, _translator, Utils.CLS_IDX, "DKI_Right1", DanceKeyIndex.DKI_Right1);
            Utils.RegisterObject(L, _translator, Utils.CLS_IDX, "DKI_Right2", DanceKeyIndex.DKI_Right2);
            Utils.RegisterObject(L, _translator, Utils.CLS_IDX, "DKI_Right3", DanceKeyIndex.DKI_Right3);
            Utils.RegisterObject(L, _translator, Utils.CLS_IDX, "DKI_Right4", DanceKeyIndex.DKI_Right4);
            
			Utils.RegisterObject(L, _translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(DanceKeyIndex));
			
			
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			
			
            Utils.EndClassRegister(typeof(DanceKeyIndex), L, _translator);
        }
		
		
        
		/// <summary>
		/// The attribute allows native Lua code to call this method back in ahead-of-time compiled
		/// builds.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if(lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The Lua integer is cast directly, so any number is accepted, including one that
                // matches none of the eight named keys.
                translator.PushDanceKeyIndex(L, (DanceKeyIndex)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                
                // Names are checked left keys first, then right keys, in declaration order.
                // "DKI_Right1" matches on the fifth comparison and "DKI_Right4" on the eighth.
                if(LuaAPI.xlua_is_eq_str(L, 1, "DKI_Left1"))
                {
                    translator.PushDanceKeyIndex(L, DanceKeyIndex.DKI_Left1);
                }
                
                else if(LuaAPI.xlua_is_eq_str(L, 1, "DKI_Left2"))
                {
                    translator.PushDanceKeyIndex(L, DanceKeyIndex.DKI_Left2);
                }
                
                else if(LuaAPI.xlua_is_eq_str(L, 1, "DKI_Left3"))
                {
                    translator.PushDanceKeyIndex(L, DanceKeyIndex.DKI_Left3);
                }
                
                else if(LuaAPI.xlua_is_eq_str(L, 1, "DKI_Left4"))
                {
                    translator.PushDanceKeyIndex(L, DanceKeyIndex.DKI_Left4);
                }
                
                else if(LuaAPI.xlua_is_eq_str(L, 1, "DKI_Right1"))
                {
                    translator.PushDanceKeyIndex(L, DanceKeyIndex.DKI_Right1);
                }
                
                else if(LuaAPI.xlua_is_eq_str(L, 1, "DKI_Right2"))
                {
                    translator.PushDanceKeyIndex(L, DanceKeyIndex.DKI_Right2);
                }
                
                else if(LuaAPI.xlua_is_eq_str(L, 1, "DKI_Right3"))
                {
                    translator.PushDanceKeyIndex(L, DanceKeyIndex.DKI_Right3);
                }
                
                else if(LuaAPI.xlua_is_eq_str(L, 1, "DKI_Right4"))
                {
                    translator.PushDanceKeyIndex(L, DanceKeyIndex.DKI_Right4);
                }
                
                else
                {
                    // A string outside the eight names raises a Lua error and pushes nothing.
                    return LuaAPI.luaL_error(L, "invalid string for DanceKeyIndex!");
                }
                
            }
            else
            {
                // Any argument that is neither number nor string is rejected, with its LuaTypes
                // value added to the message.
                return LuaAPI.luaL_error(L, "invalid lua type for DanceKeyIndex! Expect number or string, got + " + lua_type);
            }
            
            // One value, the pushed DanceKeyIndex, is returned to Lua.
            return 1;
        }
    }
}
