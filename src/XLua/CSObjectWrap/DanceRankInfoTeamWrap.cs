/*
 * Exposes DanceRankInfoTeam to Lua with one instance method, SetData, plus a no-argument
 * constructor and UnderlyingSystemType on the class table. SetData's callback reads the instance
 * from slot 1 and three arguments from slots 2 to 4, then calls the C# method and returns no
 * values to Lua.
 */
using System;
using XLua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class DanceRankInfoTeamWrap
    {
        public DanceRankInfoTeamWrap()
        {
        }
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Zero metamethods, one method and no getters or setters, matching the single
            // registration below.
            Utils.BeginObjectRegister(typeof(DanceRankInfoTeam), L, translator, 0, 1, 0, 0, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetData", _m_SetData);

            Utils.EndObjectRegister(typeof(DanceRankInfoTeam), L, translator, null, null, null, null, null);

            Utils.BeginClassRegister(typeof(DanceRankInfoTeam), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(DanceRankInfoTeam));


            Utils.EndClassRegister(typeof(DanceRankInfoTeam), L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Only the no-argument constructor exists; DanceRankInfoTeam(x) leaves two values
                // on the stack and raises the invalid-arguments error.
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    
                    DanceRankInfoTeam gen_ret = new DanceRankInfoTeam();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to DanceRankInfoTeam constructor!");
            
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetData(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The instance comes from slot 1 before the try, so only failures in argument
            // conversion and in SetData become Lua errors.
            DanceRankInfoTeam gen_to_be_invoked = (DanceRankInfoTeam)translator.FastGetCSObj(L, 1);
            
            try {
                // The translator converts slot 2 to a RoleData, the first parameter SetData takes.
                RoleData gen_param_0 = (RoleData)translator.GetObject(L, 2, typeof(RoleData));
                // Slots 3 and 4 are read with xlua_tointeger in call order, so team:SetData(role,
                // a, b) passes a then b. The argument count is not checked before these reads.
                int gen_param_1 = LuaDLL.Lua.xlua_tointeger(L, 3);
                int gen_param_2 = LuaDLL.Lua.xlua_tointeger(L, 4);
                
                gen_to_be_invoked.SetData( gen_param_0, gen_param_1, gen_param_2 );
                
                
                
                // Returns 0 because SetData gives Lua no result.
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
		
		
		
		
    }
}
