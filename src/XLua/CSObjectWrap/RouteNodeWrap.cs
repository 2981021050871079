/*
 * Exposes RouteNode to Lua through xLua: __Register installs four read-only property getters on
 * instances and a class table whose call builds a node through __CreateInstance. Each callback
 * looks up the ObjectTranslator bound to the Lua state, reads its arguments from the Lua stack,
 * and pushes the result. A C# exception becomes a Lua error carrying the exception text, so a
 * fault raises a Lua error instead of crashing the native call.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class RouteNodeWrap
    {
        
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The trailing counts (no metamethods, no methods, four getters, no setters) must
            // agree with the registrations that follow.
            Utils.BeginObjectRegister(typeof(RouteNode), L, translator, 0, 0, 4, 0);
            
			// Only getters are registered, so Lua can read End, Position, Direction and Callfun
			// but cannot assign them.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "End", _g_get_End);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Position", _g_get_Position);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Direction", _g_get_Direction);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Callfun", _g_get_Callfun);
			
			
			Utils.EndObjectRegister(typeof(RouteNode), L, translator, null, null,
			    null, null, null);

		    // The single class field counted here is the UnderlyingSystemType entry registered
		    // below; there are no static getters or setters.
		    Utils.BeginClassRegister(typeof(RouteNode), L, __CreateInstance, 1, 0, 0);
			
			
            
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(RouteNode));
			
			
			Utils.EndClassRegister(typeof(RouteNode), L, translator);
        }
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                // Slot 1 holds the class table being called, so the three-argument form, such as
                // RouteNode(pos, dir, true), gives a stack top of 4. The Vector3/Vector3/boolean
                // overload is tried before the delegate one.
                if(LuaAPI.lua_gettop(L) == 4 && translator.Assignable<UnityEngine.Vector3>(L, 2) && translator.Assignable<UnityEngine.Vector3>(L, 3) && LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TBOOLEAN) 
                {
                    UnityEngine.Vector3 _worldPosition;translator.Get(L, 2, out _worldPosition);
                    UnityEngine.Vector3 _worldFacingDirection;translator.Get(L, 3, out _worldFacingDirection);
                    bool _callfun = LuaAPI.lua_toboolean(L, 4);
                    
                    RouteNode gen_ret = new RouteNode(_worldPosition, _worldFacingDirection, _callfun);
                    translator.Push(L, gen_ret);
                    
                    return 1;
                }
                // A top of 2 means one argument, accepted only when it can be turned into an
                // ActionCallBack delegate.
                if(LuaAPI.lua_gettop(L) == 2 && translator.Assignable<ActionCallBack>(L, 2)) 
                {
                    ActionCallBack caller = translator.GetDelegate<ActionCallBack>(L, 2);
                    
                    RouteNode gen_ret = new RouteNode(caller);
                    translator.Push(L, gen_ret);
                    
                    return 1;
                }
                
            }
            catch(Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            
            // Reached when neither argument pattern matched, for example a wrong count or a
            // non-boolean third argument.
            return LuaAPI.luaL_error(L, "invalid arguments to RouteNode constructor!");
        }
        
		
        
        
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_End(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // The instance whose property is read sits in slot 1, as with a colon call or
                // field access on the object.
                RouteNode gen_to_be_invoked = (RouteNode)translator.FastGetCSObj(L, 1);
            
			// Returning 1 tells Lua that one value, the pushed boolean, is the result.
			LuaAPI.lua_pushboolean(L, gen_to_be_invoked.End);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_Position(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                RouteNode gen_to_be_invoked = (RouteNode)translator.FastGetCSObj(L, 1);
            
			// Vector3 goes through the translator's dedicated Vector3 push.
			translator.PushUnityEngineVector3(L, gen_to_be_invoked.Position);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_Direction(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                RouteNode gen_to_be_invoked = (RouteNode)translator.FastGetCSObj(L, 1);
            
			translator.PushUnityEngineVector3(L, gen_to_be_invoked.Direction);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_Callfun(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                RouteNode gen_to_be_invoked = (RouteNode)translator.FastGetCSObj(L, 1);
            
			// Callfun is pushed with the translator's generic Push.
			translator.Push(L, gen_to_be_invoked.Callfun);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		
		
		
		
    }
}
