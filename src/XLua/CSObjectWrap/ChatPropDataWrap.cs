/*
 * Exposes ChatPropData to Lua as a read-only record with eight getters and a Lua-callable
 * constructor. __Register builds the instance metatable, wiring each field name to a getter, then
 * the class table whose call runs __CreateInstance. Every getter reads the C# object from stack
 * slot 1 and pushes a single field. Any C# exception in these callbacks becomes a Lua error
 * carrying the exception text, so nothing escapes across the native boundary.
 */
namespace XLua.CSObjectWrap
{
    using System;
	using RealStatePtr = System.IntPtr;

    public class ChatPropDataWrap 
    {
        /// <summary>
        /// Both registration brackets must run in order for the same translator and state. Object
        /// members are added between BeginObjectRegister and EndObjectRegister, and class-level
        /// entries between BeginClassRegister and EndClassRegister.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(ChatPropData);
			// The counts passed here are 0 metamethods, 0 methods, 8 getters and 0 setters; the
			// eight getters matches the eight RegisterFunc calls below, so adding a getter means
			// raising it too.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 8, 0, -1);
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "ID", _g_get_ID);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "Cost", _g_get_Cost);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "Name", _g_get_Name);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "Icon", _g_get_Icon);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "Value", _g_get_Value);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "LastTime", _g_get_LastTime);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "CostType", _g_get_CostType);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "Type", _g_get_Type);
			
			
			// The null arguments mean no custom index, newindex or setter handlers, so Lua cannot
			// assign these fields.
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

			// Sets __CreateInstance as the constructor and reserves one class field, the
			// UnderlyingSystemType entry registered next.
			Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(ChatPropData));
            
			Utils.EndClassRegister(type, L, translator);
        }

        
        /// <summary>
        /// Slot 1 holds the called class itself, so the constructor's arguments start at slot 2.
        /// Two overloads are tried: eight arguments (top of 9) or none (top of 1).
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			try {
                // Each slot is checked against the constructor's parameter order: ID number, Cost
                // string or nil, ChatPropType, Name string or nil, Value number, CostType,
                // LastTime number, Icon string or nil. For example, ChatPropData(1, nil, t, "n",
                // 5, c, 60, nil) gives a top of 9 and passes.
                if(LuaDLL.Lua.lua_gettop(L) == 9 && LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TNUMBER && (LuaDLL.Lua.lua_isnil(L, 3) || LuaDLL.Lua.lua_type(L, 3) == LuaTypes.LUA_TSTRING) && translator.Assignable<ChatPropType>(L, 4) && (LuaDLL.Lua.lua_isnil(L, 5) || LuaDLL.Lua.lua_type(L, 5) == LuaTypes.LUA_TSTRING) && LuaTypes.LUA_TNUMBER == LuaDLL.Lua.lua_type(L, 6) && translator.Assignable<CostType>(L, 7) && LuaTypes.LUA_TNUMBER == LuaDLL.Lua.lua_type(L, 8) && (LuaDLL.Lua.lua_isnil(L, 9) || LuaDLL.Lua.lua_type(L, 9) == LuaTypes.LUA_TSTRING))
                {
					uint _ID = LuaDLL.Lua.xlua_touint(L, 2);
                    // A nil accepted by the check above reads back as null, so string fields may
                    // be constructed as null.
                    string _Cost = LuaDLL.Lua.lua_tostring(L, 3);
                    ChatPropType _Type;translator.Get(L, 4, out _Type);
                    string _Name = LuaDLL.Lua.lua_tostring(L, 5);
                    uint _Value = LuaDLL.Lua.xlua_touint(L, 6);
                    CostType _CostType;translator.Get(L, 7, out _CostType);
                    uint _LastTime = LuaDLL.Lua.xlua_touint(L, 8);
                    string _Icon = LuaDLL.Lua.lua_tostring(L, 9);
                    
                    ChatPropData gen_ret = new ChatPropData(_ID, _Cost, _Type, _Name, _Value, _CostType, _LastTime, _Icon);
                    translator.Push(L, gen_ret);
                    
                    return 1;
                }
                
                // Only the class itself is on the stack, which selects the parameterless
                // constructor.
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    translator.Push(L, new ChatPropData());
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // Covers failures both in argument conversion and inside the C# constructor.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }

            // Reached when neither overload matched the argument count and types.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to ChatPropData constructor!");
        }
        
		
        
		
        
        
        
        
        
        
        /// <summary>
        /// Each getter follows the same pattern: fetch the object from slot 1, push one field with
        /// the push call suited to its type, and return 1 as the count of results left on the Lua
        /// stack.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ID(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			try {
                
			    ChatPropData gen_to_be_invoked;translator.Get(L, 1, out gen_to_be_invoked);
                    LuaDLL.Lua.xlua_pushuint(L, gen_to_be_invoked.ID);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Cost(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			try {
                
			    ChatPropData gen_to_be_invoked;translator.Get(L, 1, out gen_to_be_invoked);
                    LuaDLL.Lua.xlua_pushuint(L, gen_to_be_invoked.Cost);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Name(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			try {
                
			    ChatPropData gen_to_be_invoked;translator.Get(L, 1, out gen_to_be_invoked);
                    LuaDLL.Lua.lua_pushstring(L, gen_to_be_invoked.Name);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Icon(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			try {
                
			    ChatPropData gen_to_be_invoked;translator.Get(L, 1, out gen_to_be_invoked);
                    LuaDLL.Lua.lua_pushstring(L, gen_to_be_invoked.Icon);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Value(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			try {
                
			    ChatPropData gen_to_be_invoked;translator.Get(L, 1, out gen_to_be_invoked);
                    LuaDLL.Lua.lua_pushstring(L, gen_to_be_invoked.Value);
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
                
			    ChatPropData gen_to_be_invoked;translator.Get(L, 1, out gen_to_be_invoked);
                    LuaDLL.Lua.xlua_pushuint(L, gen_to_be_invoked.LastTime);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_CostType(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			try {
                
			    ChatPropData gen_to_be_invoked;translator.Get(L, 1, out gen_to_be_invoked);
                    translator.PushCostType(L, gen_to_be_invoked.CostType);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Type(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			try {
                
			    ChatPropData gen_to_be_invoked;translator.Get(L, 1, out gen_to_be_invoked);
                    translator.PushChatPropType(L, gen_to_be_invoked.Type);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		
		
		
		
    }
}
