/*
 * Exposes three C# classes to Lua through xLua. Each wrapper's __Register fills the per-object
 * tables of methods, getters and setters, then the class table with its constructor. Every
 * callback follows one pattern: find the ObjectTranslator for the Lua state, take the target
 * object from stack slot 1, read any further arguments from slot 2 onward, call into C#, and
 * return how many values it pushed back. A C# exception thrown inside a try block is reported to
 * Lua as an error carrying the exception text. __Register must run for a state before Lua code
 * uses these types, because the callbacks are reachable only through the tables it fills.
 */
using System;
using XLua;
using RealStatePtr = System.IntPtr;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Bridges BabyNameBoard to Lua: nine instance methods, ten fields that each have a matching
    /// getter and setter, and a constructor that takes no arguments.
    /// </summary>
    public class BabyNameBoardWrap
    {
	    /// <summary>
	    /// Object registration happens in a fixed order: methods, then getters, then setters, all
	    /// between BeginObjectRegister and EndObjectRegister. That pair is finished before
	    /// BeginClassRegister starts the class-level pair. New members must be registered between
	    /// the matching Begin/End pair.
	    /// </summary>
	    public static void __Register(RealStatePtr L)
        {
			// The translator maps Lua values to C# objects for this particular state. That is why
			// it is looked up from L here and in every callback rather than kept in a static
			// field.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The arguments 0, 9, 10, 10 equal the number of metamethods, methods, getters and
			// setters registered below. Adding or removing a member means changing the matching
			// count so the numbers stay in step.
			Utils.BeginObjectRegister(typeof(BabyNameBoard), L, translator, 0, 9, 10, 10,  -1);
			
			// Lua names are the exact C# member names, so scripts must match their spelling,
			// including the lower-case setShow.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetData", _m_SetData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UpdateData", _m_UpdateData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UpdatePosition", _m_UpdatePosition);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UpdateScale", _m_UpdateScale);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "setShow", _m_setShow);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnExpression", _m_OnExpression);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnAddFeed", _m_OnAddFeed);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnAddHappy", _m_OnAddHappy);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnAddActivity", _m_OnAddActivity);
			
			
			// Fields are exposed through getter callbacks, so a Lua read such as board.nameLabel
			// runs the matching _g_ function instead of reading a table slot.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "nameLabel", _g_get_nameLabel);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_Expression", _g_get_m_Expression);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_Select", _g_get_m_Select);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_InTask", _g_get_m_InTask);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "panel", _g_get_panel);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "mIsExtra", _g_get_mIsExtra);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "add", _g_get_add);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "labelAddFeed", _g_get_labelAddFeed);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "labelAddHappy", _g_get_labelAddHappy);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "labelAddActivity", _g_get_labelAddActivity);
            
            // Every getter name has a setter of the same name, so all ten fields are writable from
            // Lua as well as readable.
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "nameLabel", _s_set_nameLabel);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_Expression", _s_set_m_Expression);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_Select", _s_set_m_Select);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_InTask", _s_set_m_InTask);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "panel", _s_set_panel);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "mIsExtra", _s_set_mIsExtra);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "add", _s_set_add);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "labelAddFeed", _s_set_labelAddFeed);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "labelAddHappy", _s_set_labelAddHappy);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "labelAddActivity", _s_set_labelAddActivity);
            
			
			Utils.EndObjectRegister(typeof(BabyNameBoard), L, translator, null, null, null, null, null);

		    // The class table gets one field (UnderlyingSystemType) and no static getters or
		    // setters, matching the counts 1, 0, 0. __CreateInstance is the function run when Lua
		    // calls the class itself to build an instance.
		    Utils.BeginClassRegister(typeof(BabyNameBoard), L, __CreateInstance, 1, 0, 0);
			// UnderlyingSystemType lets Lua get the System.Type for BabyNameBoard from the class
			// table, for code that needs a Type value.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(BabyNameBoard));
			
            Utils.EndClassRegister(typeof(BabyNameBoard), L, translator);
        }
		
		
		/// <summary>
		/// This attribute marks the static method as a callback native Lua code may invoke, which
		/// ahead-of-time compiled platforms require for managed functions handed to native code.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
		    try {
				// A stack height of exactly 1 means no constructor arguments were given beyond the
				// value Lua passes for the call itself. Any other height skips this branch and
				// falls through to the invalid-arguments error.
				if(LuaDLL.Lua.lua_gettop(L) == 1)
				{
					BabyNameBoard gen_ret = new BabyNameBoard();
					translator.Push(L, gen_ret);
				    
					// Returning 1 tells Lua that one result, the new object pushed just above, is
					// on the stack.
					return 1;
				}
				
			} catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            // Reached only when the argument count check fails. For example, BabyNameBoard(x)
            // gives a stack height of 2 and ends here.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to BabyNameBoard constructor!");
            
        }
		
		
		
        
		/// <summary>
		/// Handles board:SetData(baby). The colon call puts the board in slot 1 and the Baby in
		/// slot 2. Calling with a dot instead of a colon shifts every argument by one slot.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetData(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            BabyNameBoard gen_to_be_invoked = (BabyNameBoard)translator.FastGetCSObj(L, 1);
            
		    try {
            
				{
					// GetObject converts slot 2 by the requested type, and the cast to Baby is
					// applied inside the try. A conversion failure therefore becomes a Lua error
					// instead of escaping into native code.
					Baby p_Baby = (Baby)translator.GetObject(L, 2, typeof(Baby));
					
					gen_to_be_invoked.SetData( p_Baby );
					
					
                    // Returns 0 because SetData is void and nothing was pushed for Lua.
                    return 0;
				}
				
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Reads nothing past slot 1, so any extra values a script passes to UpdateData are
		/// ignored.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_UpdateData(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            BabyNameBoard gen_to_be_invoked = (BabyNameBoard)translator.FastGetCSObj(L, 1);
            
		    try {
            
				{
					
					gen_to_be_invoked.UpdateData(  );
					
					
                    return 0;
				}
				
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_UpdatePosition(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            BabyNameBoard gen_to_be_invoked = (BabyNameBoard)translator.FastGetCSObj(L, 1);
            
		    try {
            
				{
					// Vector3 is a struct, so it is read into a local through the translator's out
					// overload instead of GetObject followed by a cast.
					UnityEngine.Vector3 camPos_value;translator.Get(L, 2, out camPos_value);
					
					gen_to_be_invoked.UpdatePosition( camPos_value );
					
					
                    return 0;
				}
				
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Same shape as UpdatePosition: slot 2 must hold a value the translator can read as a
		/// Vector3, which is then passed on to UpdateScale.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_UpdateScale(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            BabyNameBoard gen_to_be_invoked = (BabyNameBoard)translator.FastGetCSObj(L, 1);
            
		    try {
            
				{
					UnityEngine.Vector3 scale_value;translator.Get(L, 2, out scale_value);
					
					gen_to_be_invoked.UpdateScale( scale_value );
					
					
                    return 0;
				}
				
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_setShow(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            BabyNameBoard gen_to_be_invoked = (BabyNameBoard)translator.FastGetCSObj(L, 1);
            
		    try {
            
				{
					// lua_toboolean follows Lua truthiness: only nil and false give false, so a
					// number such as 0 gives true. An omitted argument also reads as false, so
					// board:setShow(true) passes bExtra true and bForce false.
					bool p_bExtra = LuaAPI.lua_toboolean(L, 2);
					bool p_bForce = LuaAPI.lua_toboolean(L, 3);
					
					gen_to_be_invoked.setShow( p_bExtra, p_bForce );
					
					
                    return 0;
				}
				
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OnExpression(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            BabyNameBoard gen_to_be_invoked = (BabyNameBoard)translator.FastGetCSObj(L, 1);
            
		    try {
            
				{
					// The Lua number in slot 2 becomes an int with no range check here. What each
					// type value means is decided entirely inside OnExpression.
					int p_type = LuaAPI.xlua_tointeger(L, 2);
					
					gen_to_be_invoked.OnExpression( p_type );
					
					
                    return 0;
				}
				
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OnAddFeed(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            BabyNameBoard gen_to_be_invoked = (BabyNameBoard)translator.FastGetCSObj(L, 1);
            
		    try {
            
				{
					// addNum reaches OnAddFeed unchanged. Any handling of zero or negative amounts
					// is left to that method, since none is done here.
					int p_addNum = LuaAPI.xlua_tointeger(L, 2);
					
					gen_to_be_invoked.OnAddFeed( p_addNum );
					
					
                    return 0;
				}
				
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Same pattern as OnAddFeed: one integer from slot 2 is passed to OnAddHappy, and no
		/// values are returned to Lua.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OnAddHappy(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            BabyNameBoard gen_to_be_invoked = (BabyNameBoard)translator.FastGetCSObj(L, 1);
            
		    try {
            
				{
					int p_addNum = LuaAPI.xlua_tointeger(L, 2);
					
					gen_to_be_invoked.OnAddHappy( p_addNum );
					
					
                    return 0;
				}
				
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Same pattern again for OnAddActivity. The three On-Add wrappers differ only in the C#
		/// method they call.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OnAddActivity(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            BabyNameBoard gen_to_be_invoked = (BabyNameBoard)translator.FastGetCSObj(L, 1);
            
		    try {
            
				{
					int p_addNum = LuaAPI.xlua_tointeger(L, 2);
					
					gen_to_be_invoked.OnAddActivity( p_addNum );
					
					
                    return 0;
				}
				
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
		/// <summary>
		/// Getter pattern: slot 1 is the board, whose field value is pushed through
		/// translator.Push. The 1 returned tells Lua that one value is the result of the field
		/// read.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_nameLabel(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                BabyNameBoard gen_to_be_invoked = (BabyNameBoard)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.nameLabel);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only after a successful push. A caught exception returns through luaL_error
            // instead.
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_m_Expression(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                BabyNameBoard gen_to_be_invoked = (BabyNameBoard)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.m_Expression);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_m_Select(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                BabyNameBoard gen_to_be_invoked = (BabyNameBoard)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.m_Select);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_m_InTask(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                BabyNameBoard gen_to_be_invoked = (BabyNameBoard)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.m_InTask);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_panel(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                BabyNameBoard gen_to_be_invoked = (BabyNameBoard)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.panel);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// The bool field is pushed with lua_pushboolean, so Lua sees a plain true or false rather
        /// than a wrapped C# object.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_mIsExtra(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                BabyNameBoard gen_to_be_invoked = (BabyNameBoard)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.mIsExtra);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// The Lua key is the plain word add, and it names a field. So board.add reads a
        /// GameObject, and board:add() would try to call that GameObject.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_add(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                BabyNameBoard gen_to_be_invoked = (BabyNameBoard)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.add);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes the UILabel held in labelAddFeed. This is the same field a script replaces
        /// through the matching setter further down.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_labelAddFeed(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                BabyNameBoard gen_to_be_invoked = (BabyNameBoard)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.labelAddFeed);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes the UILabel held in labelAddHappy, following the same getter pattern as the other
        /// label fields.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_labelAddHappy(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                BabyNameBoard gen_to_be_invoked = (BabyNameBoard)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.labelAddHappy);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes the UILabel held in labelAddActivity, the last of the ten BabyNameBoard getters.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_labelAddActivity(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                BabyNameBoard gen_to_be_invoked = (BabyNameBoard)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.labelAddActivity);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        /// <summary>
        /// Setter pattern: a Lua assignment such as board.nameLabel = label puts the board in slot
        /// 1 and the new value in slot 2. Slot 2 is converted to UILabel and overwrites the field.
        /// It returns 0 because an assignment produces no result.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_nameLabel(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                BabyNameBoard gen_to_be_invoked = (BabyNameBoard)translator.FastGetCSObj(L, 1);
				gen_to_be_invoked.nameLabel = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_m_Expression(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                BabyNameBoard gen_to_be_invoked = (BabyNameBoard)translator.FastGetCSObj(L, 1);
				// m_Expression holds a UISprite, so slot 2 is converted with typeof(UISprite)
				// instead of the UILabel type the label fields use.
				gen_to_be_invoked.m_Expression = (UISprite)translator.GetObject(L, 2, typeof(UISprite));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_m_Select(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                BabyNameBoard gen_to_be_invoked = (BabyNameBoard)translator.FastGetCSObj(L, 1);
				// m_Select is also a UISprite field, so it uses the same conversion as
				// m_Expression.
				gen_to_be_invoked.m_Select = (UISprite)translator.GetObject(L, 2, typeof(UISprite));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_m_InTask(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                BabyNameBoard gen_to_be_invoked = (BabyNameBoard)translator.FastGetCSObj(L, 1);
				// m_InTask holds a GameObject, so the value is converted to UnityEngine.GameObject
				// rather than to a UI component type.
				gen_to_be_invoked.m_InTask = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_panel(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                BabyNameBoard gen_to_be_invoked = (BabyNameBoard)translator.FastGetCSObj(L, 1);
				// panel holds a UIPanel, so slot 2 is converted to that type before it replaces
				// the field.
				gen_to_be_invoked.panel = (UIPanel)translator.GetObject(L, 2, typeof(UIPanel));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_mIsExtra(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                BabyNameBoard gen_to_be_invoked = (BabyNameBoard)translator.FastGetCSObj(L, 1);
				// Truthiness applies here as in setShow: board.mIsExtra = nil stores false, and
				// board.mIsExtra = 0 stores true.
				gen_to_be_invoked.mIsExtra = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_add(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                BabyNameBoard gen_to_be_invoked = (BabyNameBoard)translator.FastGetCSObj(L, 1);
				// add is a GameObject field, so it is written with the same conversion as
				// m_InTask.
				gen_to_be_invoked.add = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_labelAddFeed(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                BabyNameBoard gen_to_be_invoked = (BabyNameBoard)translator.FastGetCSObj(L, 1);
				// Writes labelAddFeed. The value is converted to UILabel like nameLabel and the
				// other two label fields.
				gen_to_be_invoked.labelAddFeed = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_labelAddHappy(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                BabyNameBoard gen_to_be_invoked = (BabyNameBoard)translator.FastGetCSObj(L, 1);
				// Writes labelAddHappy, converting slot 2 to UILabel before the assignment.
				gen_to_be_invoked.labelAddHappy = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_labelAddActivity(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                BabyNameBoard gen_to_be_invoked = (BabyNameBoard)translator.FastGetCSObj(L, 1);
				// Writes labelAddActivity, the last setter. It converts slot 2 to UILabel like the
				// other label setters.
				gen_to_be_invoked.labelAddActivity = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
    }
	
    /// <summary>
    /// Registers BabyOutConfirmWindow with no instance methods, getters or setters, so Lua can only
    /// build one and read UnderlyingSystemType from its class table.
    /// </summary>
    public class BabyOutConfirmWindowWrap
    {
	    public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// All member counts are 0 because nothing is registered between this call and
			// EndObjectRegister.
			Utils.BeginObjectRegister(typeof(BabyOutConfirmWindow), L, translator, 0, 0, 0, 0,  -1);
			
			Utils.EndObjectRegister(typeof(BabyOutConfirmWindow), L, translator, null, null, null, null, null);

		    // The class table still holds one field, UnderlyingSystemType, so its field count
		    // stays 1 even though no instance members are registered.
		    Utils.BeginClassRegister(typeof(BabyOutConfirmWindow), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(BabyOutConfirmWindow));
			
            Utils.EndClassRegister(typeof(BabyOutConfirmWindow), L, translator);
        }
		
		
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
		    try {
				// As with the board, only a call with no arguments passes this check and creates a
				// window. Any argument leads to the invalid-arguments error.
				if(LuaDLL.Lua.lua_gettop(L) == 1)
				{
					BabyOutConfirmWindow gen_ret = new BabyOutConfirmWindow();
					translator.Push(L, gen_ret);
				    
					return 1;
				}
				
			} catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to BabyOutConfirmWindow constructor!");
            
        }
		
    }
	
    /// <summary>
    /// Bridges BabyPlayItemInfo: two methods, one gameObject field with a getter and setter, and a
    /// constructor that needs exactly one GameObject.
    /// </summary>
    public class BabyPlayItemInfoWrap
    {
	    public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The counts 0, 2, 1, 1 match the two methods and the single getter/setter pair
			// registered below.
			Utils.BeginObjectRegister(typeof(BabyPlayItemInfo), L, translator, 0, 2, 1, 1,  -1);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetData", _m_SetData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UpdateData", _m_UpdateData);
			
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "gameObject", _g_get_gameObject);
            
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "gameObject", _s_set_gameObject);
            
			
			Utils.EndObjectRegister(typeof(BabyPlayItemInfo), L, translator, null, null, null, null, null);

		    Utils.BeginClassRegister(typeof(BabyPlayItemInfo), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(BabyPlayItemInfo));
			
            Utils.EndClassRegister(typeof(BabyPlayItemInfo), L, translator);
        }
		
		
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
		    try {
				// A stack height of 2 means the call value plus one argument, and Assignable
				// confirms that argument converts to GameObject before it is read.
				// BabyPlayItemInfo(go) succeeds, while BabyPlayItemInfo() or BabyPlayItemInfo(go,
				// x) reach the invalid-arguments error.
				if(LuaDLL.Lua.lua_gettop(L) == 2 && translator.Assignable<UnityEngine.GameObject>(L, 2))
				{
					UnityEngine.GameObject _item = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
					BabyPlayItemInfo gen_ret = new BabyPlayItemInfo(_item);
					translator.Push(L, gen_ret);
				    
					return 1;
				}
				
			} catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to BabyPlayItemInfo constructor!");
            
        }
		
		
		
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetData(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            BabyPlayItemInfo gen_to_be_invoked = (BabyPlayItemInfo)translator.FastGetCSObj(L, 1);
            
		    try {
            
				{
					// GetParams collects every argument from slot 2 to the top of the stack into
					// one object array. For example, item:SetData(a, b, c) hands SetData an array
					// of length 3.
					object[] _objs = translator.GetParams<object>(L, 2);
					
					gen_to_be_invoked.SetData( _objs );
					
					
                    return 0;
				}
				
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Calls UpdateData on the item with no arguments and returns no values. Values passed
		/// after the receiver are not read.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_UpdateData(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            BabyPlayItemInfo gen_to_be_invoked = (BabyPlayItemInfo)translator.FastGetCSObj(L, 1);
            
		    try {
            
				{
					
					gen_to_be_invoked.UpdateData(  );
					
					
                    return 0;
				}
				
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
        
        /// <summary>
        /// This getter sits in BabyPlayItemInfo's own table, so its gameObject key does not clash
        /// with members of the other wrapped types.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_gameObject(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                BabyPlayItemInfo gen_to_be_invoked = (BabyPlayItemInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.gameObject);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Replaces the gameObject field with the GameObject converted from slot 2. The
        /// constructor's Assignable check does not run on this path.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_gameObject(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                BabyPlayItemInfo gen_to_be_invoked = (BabyPlayItemInfo)translator.FastGetCSObj(L, 1);
				gen_to_be_invoked.gameObject = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
    }
    
}
