/*
 * Exposes WeddingWindow to Lua through xLua, with five methods, seven read/write fields and a
 * no-argument constructor. __Register builds two tables in a Lua state: a per-instance table that
 * maps each member name to a static callback, and a class table holding the constructor and
 * UnderlyingSystemType. Every callback gets only the raw Lua state. It looks up that state's
 * ObjectTranslator, reads the target object from stack slot 1 and any argument from slot 2, and
 * forwards the call to the WeddingWindow member. It returns how many values it left on the Lua
 * stack. A C# exception becomes a Lua error whose text starts with "c# exception:".
 */
using UnityEngine;
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using Object = UnityEngine.Object;
using Delegate = System.Delegate;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds only static callbacks and the registration routine; the Lua side reaches WeddingWindow
    /// objects solely through the names bound in __Register.
    /// </summary>
    public class WeddingWindowWrap
    {
        /// <summary>
        /// No state lives on an instance, because all the callbacks below are static.
        /// </summary>
        public WeddingWindowWrap()
		{
		}
		
		/// <summary>
		/// Call this once per Lua state before Lua code uses WeddingWindow, because the callbacks
		/// are reachable only through the tables it fills in.
		/// </summary>
		public static void __Register(IntPtr L)
        {
            // A process can host several Lua states, so the translator that owns the object
            // mapping for this particular state is looked up from the pool.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The four counts after the translator are 0 metamethods, 5 methods, 7 getters and 7
            // setters, and they match the RegisterFunc calls that follow. Adding or removing a
            // member means changing the matching count too.
            Utils.BeginObjectRegister(typeof(WeddingWindow), L, translator, 0, 5, 7, 7, -1);
            // Method entries are keyed by the exact C# name, so Lua calls them with colon syntax,
            // for example win:UpdateUI(), which puts win in stack slot 1.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "UpdateUI", _m_UpdateUI);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ShowController", _m_ShowController);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "StartWedding", _m_StartWedding);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnNPCTalkFinish", _m_OnNPCTalkFinish);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnTemp", _m_OnTemp);
            // Getter entries let Lua read a field as win.m_Waiting, and the name given here is the
            // key Lua must use.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_Waiting", _g_get_m_Waiting);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_BottonRight", _g_get_m_BottonRight);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_Board", _g_get_m_Board);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_Controller", _g_get_m_Controller);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "mGrid", _g_get_mGrid);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_Wedding", _g_get_m_Wedding);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_LabelText", _g_get_m_LabelText);
            // Setter entries use the same names as the getters, so an assignment such as win.mGrid
            // = g in Lua routes to the matching _s_set_ callback.
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_Waiting", _s_set_m_Waiting);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_BottonRight", _s_set_m_BottonRight);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_Board", _s_set_m_Board);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_Controller", _s_set_m_Controller);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "mGrid", _s_set_mGrid);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_Wedding", _s_set_m_Wedding);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_LabelText", _s_set_m_LabelText);
			// Closes the instance tables and passes null for each of the five optional handlers
			// this call accepts, so member access resolves only through the names registered
			// above.
			Utils.EndObjectRegister(typeof(WeddingWindow), L, translator, null, null, null, null, null);

            // Starts the class table with __CreateInstance as the constructor, one class field
            // (UnderlyingSystemType) and no static getters or setters.
            Utils.BeginClassRegister(typeof(WeddingWindow), L, __CreateInstance, 1, 0, 0);
            
            
            // Lets Lua code fetch the System.Type of WeddingWindow from the class table, for
            // example to compare or pass the type back to C#.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(WeddingWindow));
			
			
			Utils.EndClassRegister(typeof(WeddingWindow), L, translator);
        }
		
		
		/// <summary>
		/// Constructor callback run when Lua calls the class table. It supports only the form with
		/// no arguments, and it reports either one pushed object or a Lua error.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
        
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
				
				// When the class is called, the class table itself is the only stack value. So a
				// call such as WeddingWindow() gives a top of 1 and builds an object.
				// WeddingWindow(5) gives a top of 2, skips this branch and reaches the "invalid
				// arguments" error.
				if (LuaAPI.lua_gettop(L) == 1)
				{

                    WeddingWindow gen_ret = new WeddingWindow();
                    // Hands the new object to Lua through the translator, and the 1 tells Lua that
                    // one return value is on the stack.
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
			} catch(Exception gen_e) {
				// luaL_error raises a Lua error carrying the full exception text. The int return
				// only satisfies the callback signature.
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            
            // Reached for any argument count other than none, and raised as a Lua error rather
            // than returning nil.
            return LuaAPI.luaL_error(L, "invalid arguments to WeddingWindow constructor!");
            
        }
		
		/// <summary>
		/// Same shape as ShowController and StartWedding: no arguments besides the target, the call
		/// is forwarded, and no Lua return values are produced.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_UpdateUI(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            // The target is fetched before the try block, so the catch below covers only the
            // forwarded call.
            WeddingWindow gen_to_be_invoked = (WeddingWindow)translator.FastGetCSObj(L, 1);
            
		    try {
                
                {
                    
                    gen_to_be_invoked.UpdateUI(  );

                    
                    // UpdateUI returns nothing, so zero values are reported back to Lua.
                    return 0;
                }
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Forwards win:ShowController() and returns no values to Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_ShowController(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            WeddingWindow gen_to_be_invoked = (WeddingWindow)translator.FastGetCSObj(L, 1);
            
		    try {
                
                {
                    
                    gen_to_be_invoked.ShowController(  );

                    
                    return 0;
                }
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Forwards win:StartWedding() and returns no values to Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_StartWedding(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            WeddingWindow gen_to_be_invoked = (WeddingWindow)translator.FastGetCSObj(L, 1);
            
		    try {
                
                {
                    
                    gen_to_be_invoked.StartWedding(  );

                    
                    return 0;
                }
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Takes one integer argument after the target, as in win:OnNPCTalkFinish(n).
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OnNPCTalkFinish(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            WeddingWindow gen_to_be_invoked = (WeddingWindow)translator.FastGetCSObj(L, 1);
            
		    try {
            
                // Stack slot 2 holds the first argument after the target object. It is read as an
                // integer without a type check in this code.
                int _type = LuaAPI.xlua_tointeger(L, 2);
                
                {
                    
                    gen_to_be_invoked.OnNPCTalkFinish( _type );

                    
                    return 0;
                }
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Same as OnNPCTalkFinish, with one integer argument forwarded to OnTemp.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OnTemp(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            WeddingWindow gen_to_be_invoked = (WeddingWindow)translator.FastGetCSObj(L, 1);
            
		    try {
            
                // Slot 2 is read the same way as in OnNPCTalkFinish.
                int _type = LuaAPI.xlua_tointeger(L, 2);
                
                {
                    
                    gen_to_be_invoked.OnTemp( _type );

                    
                    return 0;
                }
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Field getter pattern shared by the six getters below: read the target from slot 1, push
        /// the field's current value, and report one result.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_m_Waiting(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                // Unlike the method callbacks, the target is fetched inside the try, so a failure
                // here also becomes a "c# exception:" Lua error.
                WeddingWindow gen_to_be_invoked = (WeddingWindow)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.m_Waiting);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // One value, the field, is left on the Lua stack.
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_m_BottonRight(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                WeddingWindow gen_to_be_invoked = (WeddingWindow)translator.FastGetCSObj(L, 1);
                // Pushes the m_BottonRight GameObject reference.
                translator.Push(L, gen_to_be_invoked.m_BottonRight);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_m_Board(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                WeddingWindow gen_to_be_invoked = (WeddingWindow)translator.FastGetCSObj(L, 1);
                // Pushes the m_Board GameObject reference.
                translator.Push(L, gen_to_be_invoked.m_Board);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_m_Controller(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                WeddingWindow gen_to_be_invoked = (WeddingWindow)translator.FastGetCSObj(L, 1);
                // Pushes the m_Controller GameObject reference.
                translator.Push(L, gen_to_be_invoked.m_Controller);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_mGrid(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                WeddingWindow gen_to_be_invoked = (WeddingWindow)translator.FastGetCSObj(L, 1);
                // Pushes the UIGrid component held in mGrid.
                translator.Push(L, gen_to_be_invoked.mGrid);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_m_Wedding(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                WeddingWindow gen_to_be_invoked = (WeddingWindow)translator.FastGetCSObj(L, 1);
                // Pushes the m_Wedding GameObject reference.
                translator.Push(L, gen_to_be_invoked.m_Wedding);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_m_LabelText(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                WeddingWindow gen_to_be_invoked = (WeddingWindow)translator.FastGetCSObj(L, 1);
                // Pushes the UILabel held in m_LabelText.
                translator.Push(L, gen_to_be_invoked.m_LabelText);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        /// <summary>
        /// Field setter pattern shared by the six setters below: the target is in slot 1 and the
        /// new value is in slot 2. The value is converted to the field's type, assigned, and no
        /// results are returned.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_m_Waiting(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                WeddingWindow gen_to_be_invoked = (WeddingWindow)translator.FastGetCSObj(L, 1);
				
                // The translator converts the Lua value in slot 2 to a GameObject before it is
                // stored. The conversion type must match the field's declared type.
                UnityEngine.GameObject gen_value;translator.Get(L, 2, out gen_value);
				    gen_to_be_invoked.m_Waiting = gen_value;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // An assignment yields no Lua values.
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_m_BottonRight(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                WeddingWindow gen_to_be_invoked = (WeddingWindow)translator.FastGetCSObj(L, 1);
				
                UnityEngine.GameObject gen_value;translator.Get(L, 2, out gen_value);
				    gen_to_be_invoked.m_BottonRight = gen_value;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_m_Board(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                WeddingWindow gen_to_be_invoked = (WeddingWindow)translator.FastGetCSObj(L, 1);
				
                UnityEngine.GameObject gen_value;translator.Get(L, 2, out gen_value);
				    gen_to_be_invoked.m_Board = gen_value;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_m_Controller(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                WeddingWindow gen_to_be_invoked = (WeddingWindow)translator.FastGetCSObj(L, 1);
				
                UnityEngine.GameObject gen_value;translator.Get(L, 2, out gen_value);
				    gen_to_be_invoked.m_Controller = gen_value;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_mGrid(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                WeddingWindow gen_to_be_invoked = (WeddingWindow)translator.FastGetCSObj(L, 1);
				
                // mGrid is typed UIGrid, so the incoming value is converted to UIGrid rather than
                // GameObject.
                UIGrid gen_value;translator.Get(L, 2, out gen_value);
				    gen_to_be_invoked.mGrid = gen_value;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_m_Wedding(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                WeddingWindow gen_to_be_invoked = (WeddingWindow)translator.FastGetCSObj(L, 1);
				
                UnityEngine.GameObject gen_value;translator.Get(L, 2, out gen_value);
				    gen_to_be_invoked.m_Wedding = gen_value;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_m_LabelText(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                WeddingWindow gen_to_be_invoked = (WeddingWindow)translator.FastGetCSObj(L, 1);
				
                // m_LabelText is typed UILabel, so the conversion targets UILabel.
                UILabel gen_value;translator.Get(L, 2, out gen_value);
				    gen_to_be_invoked.m_LabelText = gen_value;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
