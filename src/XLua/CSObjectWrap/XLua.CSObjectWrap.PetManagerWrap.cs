/*
 * Exposes the PetManager type to Lua through xLua. __Register builds an instance metatable with
 * six methods and four readable and writable fields, then a class table whose only entries are
 * UnderlyingSystemType and a static Instance getter; Lua cannot construct a PetManager. Each
 * callback follows the Lua C-function protocol: it finds the ObjectTranslator for the state, reads
 * the PetManager from stack slot 1 and any arguments from slot 2 on, calls the C# member, and
 * returns how many values it pushed. A C# exception raised inside a callback's try block comes
 * back to Lua as an ordinary Lua error carrying the exception text.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua.LuaDLL;
    using LuaAPI = XLua.LuaDLL.Lua;
    using System.Collections.Generic;                  
    
    /// <summary>
    /// The binding works through the static __Register and static callbacks, so nothing on an
    /// instance of this class is used when registering.
    /// </summary>
    public class PetManagerWrap
    {
        public PetManagerWrap()
		{
		}
        
        public static void __Register(IntPtr L)
        {
			// The translator belongs to a particular Lua state, so it is looked up from L at
			// registration and again inside every callback.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The trailing counts 0, 6, 4, 4 stand for metamethods, methods, getters and setters,
            // and they match the registrations that follow. When you add or remove a member,
            // change its count as well.
            Utils.BeginObjectRegister(typeof(PetManager), L, translator, 0, 6, 4, 4);
			
			// These strings are the keys Lua uses. Lua calls them with colon syntax, which puts
			// the PetManager in slot 1 ahead of the arguments.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "petInfoReq", _m_petInfoReq);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "petExist", _m_petExist);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "getPet", _m_getPet);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "openPetResolve", _m_openPetResolve);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "getPetByItemCode", _m_getPetByItemCode);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "getPetSkillDesc", _m_getPetSkillDesc);
			
			
			// Getters and setters share field names. Reading obj.pets in Lua runs _g_get_pets, and
			// assigning obj.pets runs _s_set_pets.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "pets", _g_get_pets);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "currentPet", _g_get_currentPet);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "isLevelUp", _g_get_isLevelUp);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "needMsgFeed", _g_get_needMsgFeed);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "pets", _s_set_pets);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "currentPet", _s_set_currentPet);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "isLevelUp", _s_set_isLevelUp);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "needMsgFeed", _s_set_needMsgFeed);
            
            Utils.EndObjectRegister(typeof(PetManager), L, translator, null, null,
                null, null, null);

            // The class-level counts are one plain field (UnderlyingSystemType), one static getter
            // (Instance) and no static setters. __CreateInstance is hooked in as the constructor
            // but always raises an error, so Lua reaches the object only through Instance.
            Utils.BeginClassRegister(typeof(PetManager), L, __CreateInstance, 1, 1, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(PetManager));
			
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Instance", _g_get_Instance);
            
			
			Utils.EndClassRegister(typeof(PetManager), L, translator);
        }
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            // luaL_error raises the Lua error and does not return normally. The return statement
            // is there only to satisfy the C# signature.
            return LuaAPI.luaL_error(L, "PetManager does not have a constructor!");
        }
        
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_petInfoReq(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // FastGetCSObj reads slot 1 as a C# object, and the cast expects that object to be a
            // PetManager.
            PetManager obj = (PetManager)translator.FastGetCSObj(L, 1);
            try {
                obj.petInfoReq(  );
                
                // Returning 0 tells Lua that nothing was pushed, so the call gives no results.
                return 0;
            }
            catch(Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_petExist(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            PetManager obj = (PetManager)translator.FastGetCSObj(L, 1);
            try {
                // The id in slot 2 is read as a signed int here, while getPet reads its id as
                // uint.
                int _id = LuaAPI.xlua_tointeger(L, 2);
                bool __cl_gen_ret = obj.petExist( _id );
                // The one boolean result is pushed, and returning 1 tells Lua to take it.
                LuaAPI.lua_pushboolean(L, __cl_gen_ret);
                
                
                
                return 1;
            }
            catch(Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_getPet(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            PetManager obj = (PetManager)translator.FastGetCSObj(L, 1);
            try {
                // xlua_touint reads the id as unsigned to match getPet's uint parameter.
                uint _id = LuaAPI.xlua_touint(L, 2);
                BELROREN.PetInfo __cl_gen_ret = obj.getPet( _id );
                // Push hands the PetInfo that getPet returned to Lua through the translator, as
                // the single result.
                translator.Push(L, __cl_gen_ret);
                
                
                
                return 1;
            }
            catch(Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_openPetResolve(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            PetManager obj = (PetManager)translator.FastGetCSObj(L, 1);
			// lua_gettop counts every stack slot, including the receiver. One Lua argument gives a
			// top of 2 and two arguments give 3, and the overload is chosen from this count
			// together with type checks.
			int __gen_param_count = LuaAPI.lua_gettop(L);
            try {
            
                // Assignable checks that slot 2 can convert to List<BagData> before GetObject
                // converts it. A top of 2 holding any other type falls through to the
                // invalid-arguments error.
                if(__gen_param_count == 2&& translator.Assignable<List<BagData>>(L, 2))
                {
                    List<BagData> _onekeyList = (List<BagData>)translator.GetObject(L, 2, typeof(List<BagData>));
                    
                    obj.openPetResolve( _onekeyList );
                    
                    
                    
                    return 0;
                }
                // For example, obj:openPetResolve(codes, items) leaves the receiver, codes and
                // items on the stack, so top is 3. Both lists must convert to List<int> for this
                // branch to run.
                if(__gen_param_count == 3&& translator.Assignable<List<int>>(L, 2)&& translator.Assignable<List<int>>(L, 3)) 
                {
                    List<int> _onekeyCodeList = (List<int>)translator.GetObject(L, 2, typeof(List<int>));
                    List<int> _singleItemCodeList = (List<int>)translator.GetObject(L, 3, typeof(List<int>));
                    
                    obj.openPetResolve( _onekeyCodeList, _singleItemCodeList );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            
            // This error is reached when neither overload matches, for example a call with no
            // arguments (top 1), with three arguments (top 4), or with the right count but the
            // wrong list types.
            return LuaAPI.luaL_error(L, "invalid arguments to PetManager.openPetResolve!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_getPetByItemCode(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            PetManager obj = (PetManager)translator.FastGetCSObj(L, 1);
            try {
                // The item code in slot 2 is read as an int and passed to the lookup unchanged.
                int itemCode = LuaAPI.xlua_tointeger(L, 2);
                BELROREN.PetInfo __cl_gen_ret = obj.getPetByItemCode( itemCode );
                translator.Push(L, __cl_gen_ret);
                
                
                
                return 1;
            }
            catch(Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_getPetSkillDesc(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            PetManager obj = (PetManager)translator.FastGetCSObj(L, 1);
            try {
                // GetObject converts slot 2 into the PetInfo whose skill description is wanted.
                BELROREN.PetInfo pet = (BELROREN.PetInfo)translator.GetObject(L, 2, typeof(BELROREN.PetInfo));
                string __cl_gen_ret = obj.getPetSkillDesc( pet );
                // The description string goes back to Lua as one value.
                LuaAPI.lua_pushstring(L, __cl_gen_ret);
                
                
                
                return 1;
            }
            catch(Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        
        /// <summary>
        /// This getter sits on the class table, so it reads no receiver. Reading
        /// PetManager.Instance in Lua pushes the C# Instance property.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Instance(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                    translator.Push(L, PetManager.Instance);
            
            } catch(Exception e) 
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_pets(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Each instance getter takes the PetManager from slot 1, pushes the current field
                // value and returns 1.
                PetManager gen_to_be_invoked = (PetManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.pets);
            } catch(Exception e) 
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_currentPet(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                PetManager gen_to_be_invoked = (PetManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.currentPet);
            } catch(Exception e) 
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_isLevelUp(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                PetManager gen_to_be_invoked = (PetManager)translator.FastGetCSObj(L, 1);
                // A bool is pushed directly as a Lua boolean, without going through the
                // translator.
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.isLevelUp);
            } catch(Exception e) 
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_needMsgFeed(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                PetManager gen_to_be_invoked = (PetManager)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.needMsgFeed);
            } catch(Exception e) 
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_pets(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                PetManager gen_to_be_invoked = (PetManager)translator.FastGetCSObj(L, 1);
                // For an assignment, Lua puts the object in slot 1 and the new value in slot 2.
                // The whole pets list is replaced by what slot 2 converts to.
                gen_to_be_invoked.pets = (List<BELROREN.PetInfo>)translator.GetObject(L, 2, typeof(List<BELROREN.PetInfo>));
            } catch(Exception e) 
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            // Setters push nothing, so they return 0.
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_currentPet(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                PetManager gen_to_be_invoked = (PetManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.currentPet = (BELROREN.PetInfo)translator.GetObject(L, 2, typeof(BELROREN.PetInfo));
            } catch(Exception e) 
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_isLevelUp(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                PetManager gen_to_be_invoked = (PetManager)translator.FastGetCSObj(L, 1);
                // lua_toboolean follows Lua truthiness: only nil and false give false. Assigning 0
                // from Lua therefore sets isLevelUp to true.
                gen_to_be_invoked.isLevelUp = LuaAPI.lua_toboolean(L, 2);
            } catch(Exception e) 
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_needMsgFeed(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                PetManager gen_to_be_invoked = (PetManager)translator.FastGetCSObj(L, 1);
                // The same truthiness applies here: any value other than nil or false sets
                // needMsgFeed to true.
                gen_to_be_invoked.needMsgFeed = LuaAPI.lua_toboolean(L, 2);
            } catch(Exception e) 
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
