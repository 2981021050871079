/*
 * Binds the Pet type for Lua. Instances expose three read-write fields, m_Owner, m_TargetPos and
 * m_ID, and the class table offers a parameterless constructor and the static factory CreatePet.
 * Getters push the field of the Pet in slot 1 and return 1; setters read the new value from slot
 * 2, assign it and return 0. m_TargetPos moves through the translator's Vector3-specific push and
 * get calls rather than the general object path. C# exceptions come back to Lua as errors carrying
 * the exception text.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua.LuaDLL;
    using LuaAPI = XLua.LuaDLL.Lua;
    
    
    public class PetWrap
    {
        public PetWrap()
		{
		}
        
        public static void __Register(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Counts 0, 0, 3, 3 mean no metamethods, no methods, three getters and three setters,
            // matching the registrations below.
            Utils.BeginObjectRegister(typeof(Pet), L, translator, 0, 0, 3, 3);
			
			
			
			
			
            
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_Owner", _g_get_m_Owner);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_TargetPos", _g_get_m_TargetPos);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_ID", _g_get_m_ID);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_Owner", _s_set_m_Owner);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_TargetPos", _s_set_m_TargetPos);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_ID", _s_set_m_ID);
            
            Utils.EndObjectRegister(typeof(Pet), L, translator, null, null,
                null, null, null);

            // The class field count of 2 covers CreatePet and UnderlyingSystemType; there are no
            // static getters or setters.
            Utils.BeginClassRegister(typeof(Pet), L, __CreateInstance, 2, 0, 0);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "CreatePet", _m_CreatePet_xlua_st_);
			
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(Pet));
			
			Utils.EndClassRegister(typeof(Pet), L, translator);
        }
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
				int __gen_param_count = LuaAPI.lua_gettop(L);
            
                // A top of 1 means no constructor arguments. Any argument leads to the
                // invalid-arguments error below.
                if(__gen_param_count == 1)
                {
				    var gen_ret = new Pet();
					translator.Push(L, gen_ret);
                    
                    return 1;
                }
            }
            catch(Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            
            return LuaAPI.luaL_error(L, "invalid arguments to Pet constructor!");
        }
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_CreatePet_xlua_st_(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			
                // CreatePet is static, so no receiver takes slot 1. The owner Role is in slot 1
                // and the pet id in slot 2; for example, Pet.CreatePet(role, 5) gives owner = role
                // and petID = 5.
                Role owner = (Role)translator.GetObject(L, 1, typeof(Role));
                int petID = LuaAPI.xlua_tointeger(L, 2);
                Pet __cl_gen_ret = Pet.CreatePet( owner, petID );
                // The Pet returned by the factory is pushed as the single result.
                translator.Push(L, __cl_gen_ret);
                
                
                
                return 1;
            }
            catch(Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_m_Owner(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Pet gen_to_be_invoked = (Pet)translator.FastGetCSObj(L, 1);
                // The owner Role is pushed through the general translator path.
                translator.Push(L, gen_to_be_invoked.m_Owner);
            } catch(Exception e) 
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_m_TargetPos(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Pet gen_to_be_invoked = (Pet)translator.FastGetCSObj(L, 1);
                // Vector3 is a struct, so reading the field gives Lua a copy. Changing that copy
                // in Lua does not move the pet; the new value has to be written back through the
                // m_TargetPos setter.
                translator.PushUnityEngineVector3(L, gen_to_be_invoked.m_TargetPos);
            } catch(Exception e) 
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_m_ID(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Pet gen_to_be_invoked = (Pet)translator.FastGetCSObj(L, 1);
                // m_ID is pushed as a Lua integer.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.m_ID);
            } catch(Exception e) 
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_m_Owner(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Pet gen_to_be_invoked = (Pet)translator.FastGetCSObj(L, 1);
                // GetObject converts slot 2 to a Role, and the field is replaced with that
                // reference.
                gen_to_be_invoked.m_Owner = (Role)translator.GetObject(L, 2, typeof(Role));
            } catch(Exception e) 
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_m_TargetPos(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Pet gen_to_be_invoked = (Pet)translator.FastGetCSObj(L, 1);
                // translator.Get fills a local Vector3 from slot 2, and the next line copies it
                // into the field.
                UnityEngine.Vector3 gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.m_TargetPos = gen_value;
            } catch(Exception e) 
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_m_ID(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Pet gen_to_be_invoked = (Pet)translator.FastGetCSObj(L, 1);
                // xlua_tointeger reads slot 2 as the new int id.
                gen_to_be_invoked.m_ID = LuaAPI.xlua_tointeger(L, 2);
            } catch(Exception e) 
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
