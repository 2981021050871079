/*
 * Exposes CameraControl to Lua scripts through xLua. __Register fills three tables for a Lua
 * state: the instance method table, the instance getter table and the class table. Each entry
 * holds a static callback that runs when Lua calls or reads the matching name. Every instance
 * wrapper takes the CameraControl from stack slot 1, which is the receiver of a colon call. It
 * converts the later slots into C# arguments, calls the C# member, and returns how many values it
 * pushed back. C# exceptions raised inside the try blocks become Lua errors that carry the
 * exception text. __Register has to run for a Lua state before scripts use these names, because
 * the callbacks are reached only through the tables it builds.
 */
using System;
using XLua;
namespace XLua.CSObjectWrap
{
    public partial class CameraControlWrap
    {
        
        /// <summary>
        /// Empty, because every member is static and is reached only through the tables that
        /// __Register fills.
        /// </summary>
        public CameraControlWrap()
        {
        }
        /// <summary>
        /// Builds the instance tables first and then the class table. Each Begin call is paired
        /// with its End call, and the object tables are finished before the class table is begun.
        /// </summary>
        public static void __Register(IntPtr L)
        {
			// The translator bound to this Lua state moves values between the Lua stack and C#
			// objects; every callback below looks it up the same way.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The counts match the registrations that follow: 26 method-table entries (25 methods
            // plus onCameraMove) and 2 getters, with no metamethods or setters. When adding or
            // removing a registration below, keep these numbers in step.
            Utils.BeginObjectRegister(typeof(CameraControl), L, translator, 0, 26, 2, 0, -1);
            // The string is the name scripts write. Renaming it breaks existing Lua calls even if
            // the C# method keeps its old name.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetTransform", _m_SetTransform);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetFixTransform", _m_SetFixTransform);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetRange", _m_SetRange);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetCameraMoveLimit", _m_SetCameraMoveLimit);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "EnableRotate", _m_EnableRotate);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Lock", _m_Lock);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetSpecialCamera", _m_SetSpecialCamera);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "CancelSpecialCamera", _m_CancelSpecialCamera);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "UseRoleAudioListner", _m_UseRoleAudioListner);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnRotateCamera", _m_OnRotateCamera);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnScaleCamera", _m_OnScaleCamera);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetNameboardScaling", _m_GetNameboardScaling);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "UpdateSceneData", _m_UpdateSceneData);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "PlayBeginning", _m_PlayBeginning);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "PlayBeginningTeam1", _m_PlayBeginningTeam1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "PlayBeginningTeam2", _m_PlayBeginningTeam2);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "StartTeam", _m_StartTeam);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "PlayLadderBeginning", _m_PlayLadderBeginning);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "PlayEnding", _m_PlayEnding);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "RemoveAnimation", _m_RemoveAnimation);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Reset", _m_Reset);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "FixCamera", _m_FixCamera);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "CancelFixCamera", _m_CancelFixCamera);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "CancelFixCameraTeam", _m_CancelFixCameraTeam);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetRuntimeAnimatorController", _m_SetRuntimeAnimatorController);
            // The event goes into the method table, so Lua calls the name instead of reading it as
            // a field, and _e_onCameraMove interprets the call.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "onCameraMove", _e_onCameraMove);
            
			
			// Getters run on property reads such as obj.MainCamera. No setters are registered for
			// either property.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "MainCamera", _g_get_MainCamera);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Animator", _g_get_Animator);
            
			
			
			Utils.EndObjectRegister(typeof(CameraControl), L, translator, null, null,
			    null, null, null);

            // Starts the class table with __CreateInstance as the constructor that runs when Lua
            // calls the class. The counts 1, 1 and 0 match one class field (UnderlyingSystemType),
            // one static getter (Instance) and no static setters.
            Utils.BeginClassRegister(typeof(CameraControl), L, __CreateInstance, 1, 1, 0);
			// Lets scripts get the System.Type of CameraControl from the class table.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(CameraControl));
			
			
            
			// Reading Instance on the class table runs _g_get_Instance and needs no object.
			Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Instance", _g_get_Instance);
            
			
			
			Utils.EndClassRegister(typeof(CameraControl), L, translator);
        }
		
		
		/// <summary>
		/// Slot 1 holds the class being called, so a stack top of 1 means the script passed no
		/// arguments. Passing any argument at all skips the if and ends in the invalid-arguments
		/// error at the bottom.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    
                    // The new object is pushed for the Lua caller, and returning 1 tells Lua that
                    // exactly one result is on the stack.
                    CameraControl gen_ret = new CameraControl();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                // An exception thrown by the CameraControl constructor reaches Lua as an error
                // that carries the exception's full text.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to CameraControl constructor!");
            
        }
        
		
        
		
        /// <summary>
        /// Handles obj:SetTransform(transform, blendTime, alwaysBlend). lua_tonumber yields 0 for a
        /// missing or non-numeric blendTime. lua_toboolean is false only for nil or false, so
        /// leaving out alwaysBlend passes false, while passing 0 passes true.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetTransform(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
            try {
                
            
                {
                    UnityEngine.Transform _transform = (UnityEngine.Transform)translator.GetObject(L, 2, typeof(UnityEngine.Transform));
                    float _blendTime = (float)LuaDLL.Lua.lua_tonumber(L, 3);
                    bool _alwaysBlend = LuaDLL.Lua.lua_toboolean(L, 4);
                    
                    gen_to_be_invoked.SetTransform( _transform, _blendTime, _alwaysBlend );
                    
                    
                    
                    // Returns 0 because SetTransform gives nothing back to Lua. Every void wrapper
                    // below ends the same way.
                    return 0;
                }
                
            }
            catch(Exception gen_e) {
                // Any C# exception raised inside the try becomes a Lua error whose message starts
                // with "c# exception:". This catch block is repeated in every wrapper below.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Handles obj:SetFixTransform(transform, blendTime). The conversions match SetTransform
        /// without the third flag, so a missing blendTime also arrives as 0.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetFixTransform(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
            try {
                
            
                {
                    UnityEngine.Transform _transform = (UnityEngine.Transform)translator.GetObject(L, 2, typeof(UnityEngine.Transform));
                    float _blendTime = (float)LuaDLL.Lua.lua_tonumber(L, 3);
                    
                    gen_to_be_invoked.SetFixTransform( _transform, _blendTime );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Handles obj:SetRange(angleRange, zoomRange). translator.Get fills each Vector2 from its
        /// stack slot through an out parameter, the angle range from slot 2 and the zoom range from
        /// slot 3.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetRange(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
            try {
                
            
                {
                    UnityEngine.Vector2 _anglerange;translator.Get(L, 2, out _anglerange);
                    UnityEngine.Vector2 _zoomrange;translator.Get(L, 3, out _zoomrange);
                    
                    gen_to_be_invoked.SetRange( _anglerange, _zoomrange );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Handles obj:SetCameraMoveLimit(minx, maxx, minz, maxz), read from slots 2 to 5 in that
        /// order. Nothing here checks that a minimum is below its maximum. For example, calling
        /// with (10, 0, -5, 5) passes minx 10 and maxx 0 unchanged.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetCameraMoveLimit(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
            try {
                
            
                {
                    float _minx = (float)LuaDLL.Lua.lua_tonumber(L, 2);
                    float _maxx = (float)LuaDLL.Lua.lua_tonumber(L, 3);
                    float _minz = (float)LuaDLL.Lua.lua_tonumber(L, 4);
                    float _maxz = (float)LuaDLL.Lua.lua_tonumber(L, 5);
                    
                    gen_to_be_invoked.SetCameraMoveLimit( _minx, _maxx, _minz, _maxz );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Handles obj:EnableRotate(flag). Any Lua value other than nil or false counts as true, so
        /// EnableRotate(0) enables rotation and EnableRotate() disables it.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_EnableRotate(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
            try {
                
            
                {
                    bool _isEnable = LuaDLL.Lua.lua_toboolean(L, 2);
                    
                    gen_to_be_invoked.EnableRotate( _isEnable );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Handles obj:Lock(role). The translator converts slot 2 to a RoleController before Lock
        /// is called.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Lock(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
            try {
                
            
                {
                    RoleController _roleController = (RoleController)translator.GetObject(L, 2, typeof(RoleController));
                    
                    gen_to_be_invoked.Lock( _roleController );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Handles obj:SetSpecialCamera(rot) and reads one Vector3 from slot 2 with translator.Get.
        /// CancelSpecialCamera, just below, takes no arguments.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetSpecialCamera(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
            try {
                
            
                {
                    UnityEngine.Vector3 _cameraRot;translator.Get(L, 2, out _cameraRot);
                    
                    gen_to_be_invoked.SetSpecialCamera( _cameraRot );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Only slot 1 is read, so any extra values a script passes are ignored. The same holds for
        /// every other zero-argument wrapper in this class.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_CancelSpecialCamera(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
            try {
                
            
                {
                    
                    gen_to_be_invoked.CancelSpecialCamera(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_UseRoleAudioListner(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
            try {
                
            
                {
                    
                    gen_to_be_invoked.UseRoleAudioListner(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Handles obj:OnRotateCamera(args). The translator converts slot 2 to an object[] and
        /// passes it as one argument. OnScaleCamera below reads its argument the same way.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OnRotateCamera(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
            try {
                
            
                {
                    object[] _args = (object[])translator.GetObject(L, 2, typeof(object[]));
                    
                    gen_to_be_invoked.OnRotateCamera( _args );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OnScaleCamera(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
            try {
                
            
                {
                    object[] _args = (object[])translator.GetObject(L, 2, typeof(object[]));
                    
                    gen_to_be_invoked.OnScaleCamera( _args );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// This is the one instance wrapper that returns a value. The float result is pushed as a
        /// Lua number and the return of 1 hands it to the caller, as in local s =
        /// obj:GetNameboardScaling(t).
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetNameboardScaling(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
            try {
                
            
                {
                    UnityEngine.Transform _transform = (UnityEngine.Transform)translator.GetObject(L, 2, typeof(UnityEngine.Transform));
                    
                        float gen_ret = gen_to_be_invoked.GetNameboardScaling( _transform );
                        LuaDLL.Lua.lua_pushnumber(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Handles obj:UpdateSceneData(name) and reads slot 2 with lua_tostring, so a Lua number
        /// there arrives as its string form.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_UpdateSceneData(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
            try {
                
            
                {
                    string _sceneName = LuaDLL.Lua.lua_tostring(L, 2);
                    
                    gen_to_be_invoked.UpdateSceneData( _sceneName );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// PlayBeginningTeam1, PlayBeginningTeam2, StartTeam, PlayLadderBeginning and PlayEnding
        /// below are wrapped the same way, each calling only its own C# method.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_PlayBeginning(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
            try {
                
            
                {
                    
                    gen_to_be_invoked.PlayBeginning(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_PlayBeginningTeam1(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
            try {
                
            
                {
                    
                    gen_to_be_invoked.PlayBeginningTeam1(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_PlayBeginningTeam2(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
            try {
                
            
                {
                    
                    gen_to_be_invoked.PlayBeginningTeam2(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_StartTeam(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
            try {
                
            
                {
                    
                    gen_to_be_invoked.StartTeam(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_PlayLadderBeginning(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
            try {
                
            
                {
                    
                    gen_to_be_invoked.PlayLadderBeginning(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_PlayEnding(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
            try {
                
            
                {
                    
                    gen_to_be_invoked.PlayEnding(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_RemoveAnimation(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
            try {
                
            
                {
                    
                    gen_to_be_invoked.RemoveAnimation(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Reset(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
            try {
                
            
                {
                    
                    gen_to_be_invoked.Reset(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// FixCamera, CancelFixCamera and CancelFixCameraTeam are three separate Lua names, each
        /// bound to its own C# method. The name a script calls decides which of them runs.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_FixCamera(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
            try {
                
            
                {
                    
                    gen_to_be_invoked.FixCamera(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_CancelFixCamera(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
            try {
                
            
                {
                    
                    gen_to_be_invoked.CancelFixCamera(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_CancelFixCameraTeam(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
            try {
                
            
                {
                    
                    gen_to_be_invoked.CancelFixCameraTeam(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Handles obj:SetRuntimeAnimatorController(controller). The translator converts slot 2 to
        /// a RuntimeAnimatorController before the call.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetRuntimeAnimatorController(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
            try {
                
            
                {
                    UnityEngine.RuntimeAnimatorController _Controller = (UnityEngine.RuntimeAnimatorController)translator.GetObject(L, 2, typeof(UnityEngine.RuntimeAnimatorController));
                    
                    gen_to_be_invoked.SetRuntimeAnimatorController( _Controller );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
		
        /// <summary>
        /// Reads nothing from the stack. The current CameraControl.Instance is pushed on every
        /// read, so each read in Lua sees the value at that moment.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Instance(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    translator.Push(L, CameraControl.Instance);
                
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Slot 1 holds the object being indexed. Here FastGetCSObj sits inside the try, so a
        /// failure while reading the receiver is also reported as a Lua error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_MainCamera(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.MainCamera);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Follows the same pattern as the MainCamera getter, pushing the object's Animator
        /// property and returning one value.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Animator(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.Animator);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
		
		
        /// <summary>
        /// The handler in slot 3 is converted before the operator in slot 2 is looked at. A missing
        /// or unconvertible handler therefore fails with "#3 need MethodCallback1!" whatever the
        /// operator is.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _e_onCameraMove(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Lua calls obj:onCameraMove("+", fn) or obj:onCameraMove("-", fn) to add or remove a handler.
                CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
                MethodCallback1 gen_delegate = translator.GetDelegate<MethodCallback1>(L, 3);
                if (gen_delegate == null) {
                    return LuaDLL.Lua.luaL_error(L, "#3 need MethodCallback1!");
                }
                // Only the exact three-slot form is accepted. With more arguments, or with an
                // operator other than "+" or "-", control falls through to the invalid-arguments
                // error at the end.
                if (LuaDLL.Lua.lua_gettop(L) == 3) {
                    if (LuaDLL.Lua.xlua_is_eq_str(L, 2, "+")) {
                        gen_to_be_invoked.onCameraMove += gen_delegate;
                        return 0;
                    }
                    if (LuaDLL.Lua.xlua_is_eq_str(L, 2, "-")) {
                        // C# removes a handler only when the delegate compares equal to one
                        // already subscribed. If none matches, the event is left as it was.
                        gen_to_be_invoked.onCameraMove -= gen_delegate;
                        return 0;
                    }
                }
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to CameraControl.onCameraMove!");
        }
    }
}
