/*
 * Lets Lua drive a WaWaJiCountDown. __Register puts SetPlayingStatus and StartCountDown into the
 * instance method table, and puts a static Ins property into the class table with separate getter
 * and setter callbacks. Instance callbacks read the object from stack index 1, where a colon call
 * places it, and read the argument from index 2. Each callback turns a C# exception into a Lua
 * error that carries the exception text.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class WaWaJiCountDownWrap
    {
		public WaWaJiCountDownWrap()
		{ }
		
		public static void __Register(System.IntPtr L)
		{
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The method count of 2 matches the two RegisterFunc calls that follow; the meta,
			// getter and setter counts are zero because no instance fields or operators are
			// exposed.
			Utils.BeginObjectRegister(typeof(WaWaJiCountDown), L, translator, 0, 2, 0, 0, -1);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetPlayingStatus", _m_SetPlayingStatus);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "StartCountDown", _m_StartCountDown);
			
			Utils.EndObjectRegister(typeof(WaWaJiCountDown), L, translator, null, null, null, null, null);

		    // Class counts are 1 class field (UnderlyingSystemType), 1 static getter and 1 static
		    // setter, both for Ins.
		    Utils.BeginClassRegister(typeof(WaWaJiCountDown), L, __CreateInstance, 1, 1, 1);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(WaWaJiCountDown));
			
			Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Ins", _g_get_Ins);
            
			Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "Ins", _s_set_Ins);
            
			Utils.EndClassRegister(typeof(WaWaJiCountDown), L, translator);
		}
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
			    // Only a bare call such as CS.WaWaJiCountDown() leaves exactly the class table on
			    // the stack; passing any argument reaches the invalid-arguments error instead.
			    if(LuaDLL.Lua.lua_gettop(L) == 1 )
			    {
			        WaWaJiCountDown __cl_gen_ret = new WaWaJiCountDown();
					translator.Push(L, __cl_gen_ret);
			        return 1;
			    }
			    
			} catch(System.Exception e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
			return LuaDLL.Lua.luaL_error(L, "invalid arguments to WaWaJiCountDown constructor!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetPlayingStatus(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            WaWaJiCountDown __cl_gen_to_be_invoked = (WaWaJiCountDown)translator.FastGetCSObj(L, 1);
            try {
                {
                    // lua_toboolean follows Lua truth rules: only nil and false give false, so
                    // obj:SetPlayingStatus(0) or obj:SetPlayingStatus("") still passes true.
                    bool _status = LuaDLL.Lua.lua_toboolean(L, 2);
                    
                    __cl_gen_to_be_invoked.SetPlayingStatus( _status );
                    
                    return 0;
                }
                
            } catch (System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_StartCountDown(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            WaWaJiCountDown __cl_gen_to_be_invoked = (WaWaJiCountDown)translator.FastGetCSObj(L, 1);
            try {
                {
                    // lua_tonumber gives 0 for a value that is neither a number nor a numeric
                    // string, and the double is narrowed to float. For example,
                    // obj:StartCountDown("5") passes 5, while obj:StartCountDown(nil) passes 0.
                    float _coundDownTime = (float)LuaDLL.Lua.lua_tonumber(L, 2);
                    
                    __cl_gen_to_be_invoked.StartCountDown( _coundDownTime );
                    
                    return 0;
                }
                
            } catch (System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Ins(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Pushes whatever Ins currently holds and reports one return value to Lua.
                translator.Push(L, WaWaJiCountDown.Ins);
            } catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_Ins(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // The value being assigned is read from index 1 and converted with GetObject to a
                // WaWaJiCountDown before it replaces the static Ins.
                WaWaJiCountDown.Ins = (WaWaJiCountDown)translator.GetObject(L, 1, typeof(WaWaJiCountDown));
            } catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
    }
}
