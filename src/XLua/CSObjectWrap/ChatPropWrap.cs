/*
 * Exposes ChatProp to Lua with a two-argument constructor, an UpdateTime method and read-only ID
 * and LastTime getters. Registration links these names to the callbacks below. Each callback takes
 * the C# object from stack slot 1 through FastGetCSObj and converts Lua values to uint or ulong.
 */
namespace XLua.CSObjectWrap
{
    using System;
	using RealStatePtr = System.IntPtr;

    public class ChatPropWrap 
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(ChatProp);
			// The counts are 0 metamethods, 1 method and 2 getters, matching the registrations
			// that follow.
			Utils.BeginObjectRegister(type, L, translator, 0, 1, 2, 0, -1);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UpdateTime", _m_UpdateTime);
			
			
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "ID", _g_get_ID);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "LastTime", _g_get_LastTime);
			
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

			Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(ChatProp));
            
			Utils.EndClassRegister(type, L, translator);
        }

        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			try {
                // Slot 3 accepts either a plain Lua number or a uint64 value, since lua_touint64
                // reads both. So ChatProp(3, 1000) matches with a top of 3.
                if(LuaDLL.Lua.lua_gettop(L) == 3 && LuaTypes.LUA_TNUMBER == LuaDLL.Lua.lua_type(L, 2) && (LuaTypes.LUA_TNUMBER == LuaDLL.Lua.lua_type(L, 3) || LuaDLL.Lua.lua_isuint64(L, 3)))
                {
					uint _ID = LuaDLL.Lua.xlua_touint(L, 2);
                    ulong _LastTime = LuaDLL.Lua.lua_touint64(L, 3);
                    
                    ChatProp gen_ret = new ChatProp(_ID, _LastTime);
                    translator.Push(L, gen_ret);
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }

            return LuaDLL.Lua.luaL_error(L, "invalid arguments to ChatProp constructor!");
        }
        
		
        
        /// <summary>
        /// Called as a method, so slot 1 is the ChatProp and slot 2 the new time. It returns 0
        /// because nothing is pushed back to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_UpdateTime(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			    ChatProp gen_to_be_invoked = (ChatProp)translator.FastGetCSObj(L, 1);
            
			try {
            
            
            
                {
                    ulong _lastTime = LuaDLL.Lua.lua_touint64(L, 2);
						
                    gen_to_be_invoked.UpdateTime( _lastTime );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }

        }
        
        
		
		
		
		
        
        
        /// <summary>
        /// LastTime is pushed as a uint64 value rather than a plain number, which keeps the full
        /// ulong range in Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ID(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			try {
                
			    ChatProp gen_to_be_invoked = (ChatProp)translator.FastGetCSObj(L, 1);
                    LuaDLL.Lua.xlua_pushuint(L, gen_to_be_invoked.ID);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_LastTime(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			try {
                
			    ChatProp gen_to_be_invoked = (ChatProp)translator.FastGetCSObj(L, 1);
                    LuaDLL.Lua.lua_pushuint64(L, gen_to_be_invoked.LastTime);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		
    }
}
