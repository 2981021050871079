/*
 * Gives Lua a constructor for JiaMianActivity that takes a GameObject and a number, plus one
 * instance method, UpdateUI, callable with or without a boolean. Both entry points check the
 * argument count and the Lua types on the stack before converting anything. When no form matches,
 * each raises a Lua error naming the call.
 */
namespace XLua.CSObjectWrap
{
    using System;

    using LuaAPI = XLua.LuaDLL.Lua;
    using RealStatePtr = System.IntPtr;
    using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
    
    using XLua;
    public class JiaMianActivityWrap 
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(JiaMianActivity);
			// The counts are no metamethods, one method, no getters and no setters, matching the
			// single UpdateUI registration.
			Utils.BeginObjectRegister(type, L, translator, 0, 1, 0, 0);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UpdateUI", _m_UpdateUI);
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", type);
			
			
			
			Utils.EndClassRegister(type, L, translator);
        }

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                // Slot 1 is the called class table, so JiaMianActivity(go, 7) gives depth 3 with
                // the GameObject in slot 2 and the number in slot 3; any other shape, such as a
                // missing number or a non-number in slot 3, reaches the invalid-arguments error.
                if(LuaDLL.Lua.lua_gettop(L) == 3 && translator.Assignable<UnityEngine.GameObject>(L, 2) && LuaTypes.LUA_TNUMBER == LuaDLL.Lua.lua_type(L, 3))
                {
                    UnityEngine.GameObject _obj = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
                    int _skillId = LuaDLL.Lua.xlua_tointeger(L, 3);
                    
                    JiaMianActivity gen_ret = new JiaMianActivity(_obj, _skillId);
                    translator.Push(L, gen_ret);
                    
                    
                    return 1;
                }
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to JiaMianActivity constructor!");
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_UpdateUI(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            JiaMianActivity gen_to_be_invoked = (JiaMianActivity)translator.FastGetCSObj(L, 1);
            
            int gen_param_count = LuaAPI.lua_gettop(L);
            
            try {
                // The forms are tried in order: t:UpdateUI(true) has count 2 with a boolean and
                // calls UpdateUI(bool); t:UpdateUI() has count 1, only the target, and calls the
                // parameterless form; t:UpdateUI(nil) has count 2 but a nil, not a boolean, so it
                // matches neither and gets the error below.
                if(gen_param_count == 2&& LuaTypes.LUA_TBOOLEAN == LuaDLL.Lua.lua_type(L, 2))
                {
                    bool isShow = LuaDLL.Lua.lua_toboolean(L, 2);
                    
                    gen_to_be_invoked.UpdateUI( isShow );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 1)
                {
                    gen_to_be_invoked.UpdateUI(  );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to JiaMianActivity.UpdateUI!");
            
        }
        
		
		
		
		
    }
}
