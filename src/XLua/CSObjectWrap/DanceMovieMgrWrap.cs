/*
 * Exposes DanceMovieMgr to Lua through xLua. __Register installs C# callbacks in the type's
 * tables, and each callback runs later when Lua code calls a method on a DanceMovieMgr object or
 * reads or writes one of its fields. Every callback finds the ObjectTranslator for the Lua state,
 * takes the target object from stack slot 1 and any arguments from slot 2 onward, calls the C#
 * member, and returns how many values it left on the stack. A C# exception caught inside a
 * callback becomes a Lua error carrying the exception text. The names below resolve from Lua only
 * after __Register has run for this state.
 */
using System;
using XLua;
using System.IO;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class DanceMovieMgrWrap
    {
        public DanceMovieMgrWrap()
        {
        }
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The counts after the translator are zero metamethods, then four methods, four
            // getters and four setters, which match the RegisterFunc calls below.
            Utils.BeginObjectRegister(typeof(DanceMovieMgr), L, translator, 0, 4, 4, 4, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "MinePacketUserInfoRecv", _m_MinePacketUserInfoRecv);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "onGetSelfInfo", _m_onGetSelfInfo);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ConverLocalRecordData", _m_ConverLocalRecordData);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "getSavePath", _m_getSavePath);
            // Getters and setters use the same names as the C# members, so Lua reads obj.IsPlaying
            // through the getter table and assigns it through the setter table.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "gamemovietype", _g_get_gamemovietype);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsPlaying", _g_get_IsPlaying);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsGuide", _g_get_IsGuide);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_isqiangzhiyindao", _g_get__isqiangzhiyindao);

            Utils.RegisterFunc(L, Utils.SETTER_IDX, "gamemovietype", _s_set_gamemovietype);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "IsPlaying", _s_set_IsPlaying);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "IsGuide", _s_set_IsGuide);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_isqiangzhiyindao", _s_set__isqiangzhiyindao);

            Utils.EndObjectRegister(typeof(DanceMovieMgr), L, translator, null, null, null, null, null);

            // One class-level field is declared here, the UnderlyingSystemType entry registered
            // next, and __CreateInstance becomes the constructor Lua calls on the class.
            Utils.BeginClassRegister(typeof(DanceMovieMgr), L, __CreateInstance, 1, 0, 0);
            // Lets Lua code reach the System.Type of DanceMovieMgr from the class table.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(DanceMovieMgr));


            Utils.EndClassRegister(typeof(DanceMovieMgr), L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // The stack must hold exactly one value, the one the constructor call itself
                // supplies. A call such as DanceMovieMgr(x) makes the count 2 and falls through to
                // the invalid-arguments error.
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    
                    DanceMovieMgr gen_ret = new DanceMovieMgr();
                    // Pushes the new object to Lua and returns 1, the number of results left on
                    // the stack.
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // luaL_error raises a Lua error instead of returning normally. Concatenating the
                // exception uses its ToString text, which includes the type, the message and the
                // stack trace.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to DanceMovieMgr constructor!");
            
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_MinePacketUserInfoRecv(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The instance is read from slot 1 before the try, so only failures from converting
            // the argument and from the call itself are turned into Lua errors. Slot 1 is normally
            // filled by the colon syntax obj:MinePacketUserInfoRecv(info).
            DanceMovieMgr gen_to_be_invoked = (DanceMovieMgr)translator.FastGetCSObj(L, 1);
            
            try {
                // The translator converts slot 2 to BELROREN.PacketUserInfo, the only parameter
                // the C# method takes.
                BELROREN.PacketUserInfo gen_param_0 = (BELROREN.PacketUserInfo)translator.GetObject(L, 2, typeof(BELROREN.PacketUserInfo));
                
                gen_to_be_invoked.MinePacketUserInfoRecv( gen_param_0 );
                
                
                
                // Returns 0 because the C# method gives Lua no result.
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_onGetSelfInfo(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceMovieMgr gen_to_be_invoked = (DanceMovieMgr)translator.FastGetCSObj(L, 1);
            
            try {
                // Slot 2 must convert to System.IO.MemoryStream, the only parameter onGetSelfInfo
                // takes.
                System.IO.MemoryStream gen_param_0 = (System.IO.MemoryStream)translator.GetObject(L, 2, typeof(System.IO.MemoryStream));
                
                gen_to_be_invoked.onGetSelfInfo( gen_param_0 );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_ConverLocalRecordData(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceMovieMgr gen_to_be_invoked = (DanceMovieMgr)translator.FastGetCSObj(L, 1);
            
            try {
                // Takes no Lua arguments beyond the instance; the stack count is not checked, so
                // any extra values are ignored.
                gen_to_be_invoked.ConverLocalRecordData(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_getSavePath(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceMovieMgr gen_to_be_invoked = (DanceMovieMgr)translator.FastGetCSObj(L, 1);
            
            try {
            {
                
                    // The path is pushed as a Lua string, and the callback returns 1 so Lua
                    // receives it as the call's result.
                    string gen_ret = gen_to_be_invoked.getSavePath(  );
                    LuaDLL.Lua.lua_pushstring(L, gen_ret);
                    
                
                
                
                return 1;
            }
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_gamemovietype(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // In the accessors the instance lookup sits inside the try, so a failure there
                // also becomes a Lua error.
                DanceMovieMgr gen_to_be_invoked = (DanceMovieMgr)translator.FastGetCSObj(L, 1);
                // The setter below shows gamemovietype is a DanceMovieConfigCell.GameType, so it
                // goes through translator.Push instead of a primitive push.
                translator.Push(L, gen_to_be_invoked.gamemovietype);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_IsPlaying(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DanceMovieMgr gen_to_be_invoked = (DanceMovieMgr)translator.FastGetCSObj(L, 1);
                // Boolean fields are pushed directly as Lua booleans.
                LuaDLL.Lua.lua_pushboolean(L, gen_to_be_invoked.IsPlaying);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_IsGuide(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DanceMovieMgr gen_to_be_invoked = (DanceMovieMgr)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.lua_pushboolean(L, gen_to_be_invoked.IsGuide);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get__isqiangzhiyindao(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DanceMovieMgr gen_to_be_invoked = (DanceMovieMgr)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.lua_pushboolean(L, gen_to_be_invoked._isqiangzhiyindao);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_gamemovietype(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DanceMovieMgr gen_to_be_invoked = (DanceMovieMgr)translator.FastGetCSObj(L, 1);
                // translator.Get converts slot 2 into the GameType enum before it is stored.
                DanceMovieConfigCell.GameType gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.gamemovietype = gen_value;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Setters return 0 because a Lua assignment yields no value.
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_IsPlaying(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DanceMovieMgr gen_to_be_invoked = (DanceMovieMgr)translator.FastGetCSObj(L, 1);
                // lua_toboolean follows Lua truth rules: only nil and false give false, so
                // obj.IsPlaying = 0 stores true.
                gen_to_be_invoked.IsPlaying = LuaDLL.Lua.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_IsGuide(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DanceMovieMgr gen_to_be_invoked = (DanceMovieMgr)translator.FastGetCSObj(L, 1);
                // Uses the same truth rules, so an empty string from Lua also sets IsGuide to
                // true.
                gen_to_be_invoked.IsGuide = LuaDLL.Lua.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set__isqiangzhiyindao(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DanceMovieMgr gen_to_be_invoked = (DanceMovieMgr)translator.FastGetCSObj(L, 1);
                // Passing nil clears this flag, the same as passing false.
                gen_to_be_invoked._isqiangzhiyindao = LuaDLL.Lua.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        
	}
}
