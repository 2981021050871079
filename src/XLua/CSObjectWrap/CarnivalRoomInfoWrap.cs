/*
 * Registers CarnivalRoomInfo with xLua so scripts can construct it from a GameObject and then call
 * SetInfo on it. The instance table holds that one method, and the class table holds the
 * constructor and UnderlyingSystemType.
 */
using System;
using XLua;
namespace XLua.CSObjectWrap
{
    public class CarnivalRoomInfoWrap
    {
        
        public CarnivalRoomInfoWrap()
        {
        }
        public static void __Register(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(CarnivalRoomInfo), L, translator, 0, 1, 0, 0, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetInfo", _m_SetInfo);
            
			
			
			
			Utils.EndObjectRegister(typeof(CarnivalRoomInfo), L, translator, null, null,
			    null, null, null);

            Utils.BeginClassRegister(typeof(CarnivalRoomInfo), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(CarnivalRoomInfo));
			
			
            
			
			
			
			Utils.EndClassRegister(typeof(CarnivalRoomInfo), L, translator);
        }
		
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Requires exactly one argument and checks it with Assignable before converting.
                // CarnivalRoomInfo(go) succeeds, but a missing argument, an extra one or a value
                // that is not a GameObject leads to the invalid-arguments error.
                if(LuaDLL.Lua.lua_gettop(L) == 2 && translator.Assignable<UnityEngine.GameObject>(L, 2))
                {
                    UnityEngine.GameObject _root = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
                    
                    CarnivalRoomInfo gen_ret = new CarnivalRoomInfo(_root);
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to CarnivalRoomInfo constructor!");
            
        }
        
		
        
		
        
        /// <summary>
        /// Handles obj:SetInfo(info). The translator converts slot 2 to BELROREN.PacketRoomInfo and
        /// the wrapper returns 0, because SetInfo gives nothing back to Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetInfo(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            CarnivalRoomInfo gen_to_be_invoked = (CarnivalRoomInfo)translator.FastGetCSObj(L, 1);
            try {
                
                    BELROREN.PacketRoomInfo info = (BELROREN.PacketRoomInfo)translator.GetObject(L, 2, typeof(BELROREN.PacketRoomInfo));
                    gen_to_be_invoked.SetInfo( info );
                    
                    return 0;
                
            }
            catch(Exception gen_e) {
                // Exceptions from the conversion or from SetInfo reach Lua as errors that carry
                // the exception's text.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
		
		
		
    }
}
