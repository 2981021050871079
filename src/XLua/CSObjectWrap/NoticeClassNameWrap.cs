/*
 * Publishes the NoticeClassName enum to Lua. __Register creates the class table with seven
 * members, plus UnderlyingSystemType and __CastFrom. __CastFrom converts a Lua number, or one of
 * those name strings, into a NoticeClassName on the Lua stack. The string branches spell each name
 * exactly as the enum member does, so Lua must pass that same spelling, for example
 * "CS_PacketCoupleReplynRes".
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class NoticeClassNameWrap
    {
        public NoticeClassNameWrap()
        {
        }
        
        
        public static void __Register(System.IntPtr L)
        {
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // These zero counts give NoticeClassName values no instance methods or properties in
            // Lua.
            Utils.BeginObjectRegister(typeof(NoticeClassName), L, translator, 0, 0, 0, 0, -1);

			Utils.EndObjectRegister(typeof(NoticeClassName), L, translator, null, null, 
			    null, null, null);

            // 9 counts the seven members plus UnderlyingSystemType and __CastFrom registered
            // below.
            Utils.BeginClassRegister(typeof(NoticeClassName), L, null, 9, 0, 0);
            
            
            // Each name string here becomes the Lua key, so Lua reads the value as a field of the
            // class table.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CS_PacketCoupleConfessionRes", NoticeClassName.CS_PacketCoupleConfessionRes);
            
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CS_PacketCoupleReplynRes", NoticeClassName.CS_PacketCoupleReplynRes);
            
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CS_PacketCoupleMarriageRes", NoticeClassName.CS_PacketCoupleMarriageRes);
            
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CS_PacketInviteRes", NoticeClassName.CS_PacketInviteRes);
            
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CS_PacketGuildInviteRes", NoticeClassName.CS_PacketGuildInviteRes);
            
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CS_PacketCoupleCreateRoomRes", NoticeClassName.CS_PacketCoupleCreateRoomRes);
            
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CS_PacketCoupleSeprateRes", NoticeClassName.CS_PacketCoupleSeprateRes);
			
			
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(NoticeClassName));
            
            // __CastFrom is registered after the members but still inside the Begin/End pair,
            // which is what places it in the class table.
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            
			Utils.EndClassRegister(typeof(NoticeClassName), L, translator);
        }
		
		
        /// <summary>
        /// Marked as a native callback so that the Lua runtime can invoke it as a lua_CSFunction,
        /// including in ahead-of-time builds.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
		static int __CastFrom(System.IntPtr L)
		{
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
		    if (lua_type == LuaTypes.LUA_TNUMBER)
		    {
		        // Numbers are cast directly. For example, 3 yields (NoticeClassName)3 with no
		        // check that it names a member.
		        translator.PushNoticeClassName(L, (NoticeClassName)LuaDLL.Lua.xlua_tointeger(L, 1));
		    }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // The string is compared against each of the seven names in turn until one is
                // equal.
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "CS_PacketCoupleConfessionRes"))
                {
                    translator.PushNoticeClassName(L, NoticeClassName.CS_PacketCoupleConfessionRes);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "CS_PacketCoupleReplynRes"))
                {
                    translator.PushNoticeClassName(L, NoticeClassName.CS_PacketCoupleReplynRes);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "CS_PacketCoupleMarriageRes"))
                {
                    translator.PushNoticeClassName(L, NoticeClassName.CS_PacketCoupleMarriageRes);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "CS_PacketInviteRes"))
                {
                    translator.PushNoticeClassName(L, NoticeClassName.CS_PacketInviteRes);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "CS_PacketGuildInviteRes"))
                {
                    translator.PushNoticeClassName(L, NoticeClassName.CS_PacketGuildInviteRes);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "CS_PacketCoupleCreateRoomRes"))
                {
                    translator.PushNoticeClassName(L, NoticeClassName.CS_PacketCoupleCreateRoomRes);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "CS_PacketCoupleSeprateRes"))
                {
                    translator.PushNoticeClassName(L, NoticeClassName.CS_PacketCoupleSeprateRes);
                }
                else
                {
                    // A string matching none of the seven names raises a Lua error here.
                    return LuaDLL.Lua.luaL_error(L, "invalid string for NoticeClassName!");
                }
            }
            else
            {
                // Non-number, non-string arguments are rejected, with the offending LuaTypes value
                // included in the message.
                return LuaDLL.Lua.luaL_error(L, "invalid lua type for NoticeClassName! Expect number or string, got + " + lua_type);
            }
			
            // The single pushed NoticeClassName is the one return value.
            return 1;
		}		
		
		
		
	}
}
