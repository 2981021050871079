/*
 * Exposes rechargehelper to Lua scripts: a parameterless constructor, four instance methods and
 * two read-only members. __Register fills the object-side tables with the method and getter
 * callbacks and makes __CreateInstance the class's constructor. Each instance callback finds the
 * translator for the calling state, takes the rechargehelper from stack slot 1, and converts any
 * further argument through the translator before forwarding the call. Method callbacks return 0
 * because they push nothing, getters return 1, and exceptions raised inside the try blocks reach
 * Lua as errors prefixed "c# exception:".
 */
using RealStatePtr = System.IntPtr;
using System;
using XLua;


namespace XLua.CSObjectWrap
{
    public class rechargehelperWrap
    {
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(rechargehelper);
            // Counts match the registrations below: no metamethods, four methods, two getters, no
            // setters.
            Utils.BeginObjectRegister(type, L, translator, 0, 4, 2, 0);
            
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Init", _m_Init);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ReportUnfinishPay", _m_ReportUnfinishPay);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Recharge", _m_Recharge);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ReflashRecharge", _m_ReflashRecharge);
            
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "payway", _g_get_payway);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "arg", _g_get_arg);
            
			
			
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            
            
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", type);
            
            Utils.EndClassRegister(type, L, translator);
        }
		
		
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // When called with no arguments only the class table is on the stack, so a top of
                // exactly 1 selects the parameterless constructor; passing any argument reaches
                // the invalid-arguments error.
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    
                    rechargehelper gen_ret = new rechargehelper();
                    translator.Push(L, gen_ret);
                    
                    return 1;
                }
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to rechargehelper constructor!");
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Init(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The instance is taken from slot 1, where Lua's colon call syntax, as in
            // helper:Init(), places the receiver.
            rechargehelper gen_to_be_invoked = (rechargehelper)translator.FastGetCSObj(L, 1);
            
            try {
                
                {
                    // Init takes no arguments and leaves nothing for Lua, hence the return of 0.
                    gen_to_be_invoked.Init(  );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_ReportUnfinishPay(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            rechargehelper gen_to_be_invoked = (rechargehelper)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                {
                    // The stack is not checked, so any arguments passed after the receiver are
                    // ignored.
                    gen_to_be_invoked.ReportUnfinishPay(  );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Recharge(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            rechargehelper gen_to_be_invoked = (rechargehelper)translator.FastGetCSObj(L, 1);
            try {
                
                // Slot 2 is converted to BELROREN.RechargeInfo by the translator and cast; there
                // is no argument-count check, so values after slot 2 are ignored.
                BELROREN.RechargeInfo _rechargeInfo = (BELROREN.RechargeInfo)translator.GetObject(L, 2, typeof(BELROREN.RechargeInfo));
                    
                    gen_to_be_invoked.Recharge( _rechargeInfo );
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_ReflashRecharge(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            rechargehelper gen_to_be_invoked = (rechargehelper)translator.FastGetCSObj(L, 1);
            try {
                
                // The Lua value in slot 2 is converted by the translator to object[] and handed to
                // ReflashRecharge as that array, its single argument.
                object[] _arg = (object[])translator.GetObject(L, 2, typeof(object[]));
                    
                    gen_to_be_invoked.ReflashRecharge( _arg );
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
        
		
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_payway(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                rechargehelper gen_to_be_invoked = (rechargehelper)translator.FastGetCSObj(L, 1);
                // payway is pushed as a Lua string, the one result reported by returning 1.
                LuaDLL.Lua.lua_pushstring(L, gen_to_be_invoked.payway);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
		
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_arg(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                rechargehelper gen_to_be_invoked = (rechargehelper)translator.FastGetCSObj(L, 1);
                // arg goes through translator.Push rather than a typed push, so its runtime value
                // decides what Lua receives.
                translator.Push(L, gen_to_be_invoked.arg);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
		
		
		
		
    }
}
