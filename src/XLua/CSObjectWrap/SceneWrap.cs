/*
 * Binds the Scene enum for Lua scripts. __Register adds eight named members, including None, to
 * the class table along with UnderlyingSystemType and __CastFrom. __CastFrom converts a Lua
 * integer, or one of the eight name strings, to a Scene and pushes it.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class SceneWrap
    {
        public SceneWrap()
        {
        }
        
        
        public static void __Register(System.IntPtr L)
        {
            
            // The translator tied to this Lua state is used for every value registered below.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The zero counts add no instance members for Scene values.
            Utils.BeginObjectRegister(typeof(Scene), L, translator, 0, 0, 0, 0, -1);

			Utils.EndObjectRegister(typeof(Scene), L, translator, null, null, 
			    null, null, null);

            // 10 is the eight members plus UnderlyingSystemType and __CastFrom.
            Utils.BeginClassRegister(typeof(Scene), L, null, 10, 0, 0);
            
            
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Community", Scene.Community);
            
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SingHall", Scene.SingHall);
            
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DanceHall", Scene.DanceHall);
            
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SingRoom", Scene.SingRoom);
            
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DanceWait", Scene.DanceWait);
            
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DanceGame", Scene.DanceGame);
            
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "WeddingRoom", Scene.WeddingRoom);
            
            // None is registered like any other member, and __CastFrom also accepts it as the
            // string "None".
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "None", Scene.None);
			
			
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(Scene));
            
            // This gives Lua a converter from a raw integer or a name to a Scene.
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            
			Utils.EndClassRegister(typeof(Scene), L, translator);
        }
		
		
        /// <summary>
        /// Marked as a native callback so that the Lua runtime can call it as a lua_CSFunction.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
		static int __CastFrom(System.IntPtr L)
		{
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
		    if (lua_type == LuaTypes.LUA_TNUMBER)
		    {
		        // The integer is cast as is. For example, 4 gives (Scene)4 with no check that such
		        // a member exists.
		        translator.PushScene(L, (Scene)LuaDLL.Lua.xlua_tointeger(L, 1));
		    }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Community"))
                {
                    translator.PushScene(L, Scene.Community);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "SingHall"))
                {
                    translator.PushScene(L, Scene.SingHall);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "DanceHall"))
                {
                    translator.PushScene(L, Scene.DanceHall);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "SingRoom"))
                {
                    translator.PushScene(L, Scene.SingRoom);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "DanceWait"))
                {
                    translator.PushScene(L, Scene.DanceWait);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "DanceGame"))
                {
                    translator.PushScene(L, Scene.DanceGame);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "WeddingRoom"))
                {
                    translator.PushScene(L, Scene.WeddingRoom);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "None"))
                {
                    // "None" is the last name checked and maps to Scene.None, not to a Lua nil.
                    translator.PushScene(L, Scene.None);
                }
                else
                {
                    // Unknown names raise a Lua error.
                    return LuaDLL.Lua.luaL_error(L, "invalid string for Scene!");
                }
            }
            else
            {
                // Any argument type other than number or string is rejected, with its LuaTypes
                // value shown in the message.
                return LuaDLL.Lua.luaL_error(L, "invalid lua type for Scene! Expect number or string, got + " + lua_type);
            }
			
            return 1;
		}		
		
		
		
	}
}
