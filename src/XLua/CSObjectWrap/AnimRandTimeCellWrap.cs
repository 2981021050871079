/*
 * Exposes AnimRandTimeCell to Lua through xLua. __Register builds the instance metatable with
 * getters for animname and time and a setter for animname only, so time can be read but not
 * assigned from Lua. It then builds the class table, whose constructor is __CreateInstance. Every
 * callback looks up the ObjectTranslator for the calling Lua state and reads its arguments from
 * the Lua stack. It turns any C# exception into a Lua error and returns how many values it pushed.
 */
using System;
using UnityEngine;
using XLua;
namespace XLua.CSObjectWrap
{
    using LuaDLL = XLua.LuaDLL.Lua;
    public class AnimRandTimeCellWrap 	
	{
		public AnimRandTimeCellWrap() {}
		public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The trailing counts size the registration tables: no metamethods, no methods, two
			// getters and one setter, matching the RegisterFunc calls below. A member added here
			// needs its count raised as well.
			Utils.BeginObjectRegister(typeof(AnimRandTimeCell), L, translator, 0, 0, 2, 1);
			
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "animname", _g_get_animname);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "time", _g_get_time);
			
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "animname", _s_set_animname);
			
			Utils.EndObjectRegister(typeof(AnimRandTimeCell), L, translator, null, null, 
			    null, null, null);

            // The class table holds one field, UnderlyingSystemType, and has no static getters or
            // setters.
            Utils.BeginClassRegister(typeof(AnimRandTimeCell), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(AnimRandTimeCell));
			
            
			Utils.EndClassRegister(typeof(AnimRandTimeCell), L, translator);
		}
		
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				// Index 1 is the class table the constructor was called on, so a stack of 4 means
				// three arguments. The longer overload is tested first: AnimRandTimeCell("run",
				// 1.5, 3) gives a top of 4 and runs the three-argument constructor, while ("run",
				// 1.5) gives 3 and takes the next branch. The name may also be nil.
				if(LuaDLL.lua_gettop(L) == 4 && (LuaDLL.lua_isnil(L, 2) || LuaDLL.lua_type(L, 2) == LuaTypes.LUA_TSTRING) && LuaDLL.lua_type(L, 3) == LuaTypes.LUA_TNUMBER && LuaDLL.lua_type(L, 4) == LuaTypes.LUA_TNUMBER)
				{
					string _animname = LuaDLL.lua_tostring(L, 2);
					// Lua numbers arrive as doubles, and these casts narrow them to float.
					float _time = (float)LuaDLL.lua_tonumber(L, 3);
					float _time2 = (float)LuaDLL.lua_tonumber(L, 4);
					AnimRandTimeCell gen_ret = new AnimRandTimeCell(_animname, _time, _time2);
					translator.Push(L, gen_ret);
					return 1;
				}
				if(LuaDLL.lua_gettop(L) == 3 && (LuaDLL.lua_isnil(L, 2) || LuaDLL.lua_type(L, 2) == LuaTypes.LUA_TSTRING) && LuaDLL.lua_type(L, 3) == LuaTypes.LUA_TNUMBER)
				{
					string _animname = LuaDLL.lua_tostring(L, 2);
					float _time = (float)LuaDLL.lua_tonumber(L, 3);
					AnimRandTimeCell gen_ret = new AnimRandTimeCell(_animname, _time);
					translator.Push(L, gen_ret);
					return 1;
				}
			}
			catch(Exception gen_e) {
				return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
			}
            
            // Reached when neither argument pattern matches, for example when a number is passed
            // as the name.
            return LuaDLL.luaL_error(L, "invalid arguments to AnimRandTimeCell constructor!");
        }
		
		
        
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_animname(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                AnimRandTimeCell gen_to_be_invoked = (AnimRandTimeCell)translator.FastGetCSObj(L, 1);
                // Index 1 holds the userdata the field is read from, and the single pushed string
                // is the one result.
                LuaDLL.lua_pushstring(L, gen_to_be_invoked.animname);
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_time(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                AnimRandTimeCell gen_to_be_invoked = (AnimRandTimeCell)translator.FastGetCSObj(L, 1);
                LuaDLL.lua_pushnumber(L, gen_to_be_invoked.time);
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_animname(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                AnimRandTimeCell gen_to_be_invoked = (AnimRandTimeCell)translator.FastGetCSObj(L, 1);
                // Index 2 carries the assigned value. Nothing is pushed, hence the return of 0.
                gen_to_be_invoked.animname = LuaDLL.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
    }
}
