/*
 * Exposes static helpers that Lua scripts call through xLua, and holds the Lua functions that C#
 * calls back. Most component and resource helpers turn a type name string into a System.Type
 * through GetType, which falls back to the UnityEngine assembly, and they return null when the
 * name can't be resolved. The transform and camera helpers pass a vector as three separate floats
 * in either direction. GetLuaObj and GetLuaObjs find the Lua tables paired with a C# object, from
 * the luaObj field of LuaObjectBase or LuaBehaviour and from an instance field read by reflection.
 * CSharpCallLuaFunctions holds delegates bound to Lua globals, and they stay null until Init runs.
 */
using BELROREN.Lua;
using UnityEngine;

namespace BELROREN.Lua
{
    [XLua.LuaCallCSharp(XLua.GenFlag.No)]
    public static class LuaCallCSharpFunctions
    {
        /// <summary>
        /// Resolves a type name for the helpers below and returns null when no match is found. For
        /// example "Transform" and "UnityEngine.Transform" both end as UnityEngine.Transform.
        /// </summary>
        public static System.Type GetType(string typename)
        {
            // For a name without an assembly qualifier, Type.GetType searches only the calling
            // assembly and mscorlib, and it returns null rather than throwing when nothing
            // matches. A null typename throws ArgumentNullException here.
            System.Type t = System.Type.GetType(typename);
            if (t == null)
            {
                // The UnityEngine assembly is loaded on every miss. It is the only assembly the
                // fallback searches, so types from other assemblies need an assembly-qualified
                // name.
                System.Reflection.Assembly assemblyInfo = System.Reflection.Assembly.Load("UnityEngine");
                // A bare name gets the prefix added, so "UI.Text" is looked up as
                // "UnityEngine.UI.Text" inside the UnityEngine assembly.
                if (typename.StartsWith("UnityEngine."))
                {
                    t = assemblyInfo.GetType(typename);
                }
                else
                {
                    t = assemblyInfo.GetType("UnityEngine." + typename);
                }
            }

            return t;
        }

        #region 游戏对象相关

        /// <summary>
        /// Unlike the other component helpers, this one passes the name straight to Unity's string
        /// overload and does not resolve it through GetType.
        /// </summary>
        public static UnityEngine.Component GetComponent(UnityEngine.GameObject go, string typename)
        {
            return go.GetComponent(typename);
        }

        /// <summary>
        /// Returns null without adding anything when GetType can't resolve the name.
        /// </summary>
        public static UnityEngine.Component AddComponent(UnityEngine.GameObject go, string typename)
        {
            System.Type t = GetType(typename);
            if (t != null)
            {
                return go.AddComponent(t);
            }

            return null;
        }

        /// <summary>
        /// This overload of GetComponentInChildren skips inactive objects, while
        /// GetComponentsInChildren below passes true and includes them.
        /// </summary>
        public static UnityEngine.Component GetComponentInChildren(UnityEngine.GameObject go, string typename)
        {
            System.Type t = GetType(typename);
            if (t != null)
            {
                return go.GetComponentInChildren(t);
            }

            return null;
        }

        public static UnityEngine.Component[] GetComponentsInChildren(UnityEngine.GameObject go, string typename)
        {
            System.Type t = GetType(typename);
            if (t != null)
            {
                // true includes components on inactive children.
                return go.GetComponentsInChildren(t, true);
            }

            return null;
        }

        /// <summary>
        /// The position is returned as three out floats rather than a Vector3.
        /// </summary>
        public static void GetPosition(UnityEngine.GameObject go, out float x, out float y, out float z)
        {
            x = go.transform.position.x;
            y = go.transform.position.y;
            z = go.transform.position.z;
        }

        public static void SetPosition(UnityEngine.GameObject go, float x, float y, float z)
        {
            go.transform.position = new Vector3(x, y, z);
        }

        public static void GetLocalPosition(UnityEngine.GameObject go, out float x, out float y, out float z)
        {
            x = go.transform.localPosition.x;
            y = go.transform.localPosition.y;
            z = go.transform.localPosition.z;
        }

        public static void SetLocalPosition(UnityEngine.GameObject go, float x, float y, float z)
        {
            go.transform.localPosition = new Vector3(x, y, z);
        }

        public static void GetLocalScale(UnityEngine.GameObject go, out float x, out float y, out float z)
        {
            x = go.transform.localScale.x;
            y = go.transform.localScale.y;
            z = go.transform.localScale.z;
        }

        public static void SetLocalScale(UnityEngine.GameObject go, float x, float y, float z)
        {
            go.transform.localScale = new Vector3(x, y, z);
        }

        /// <summary>
        /// Component overloads mirror the GameObject ones and act on the component's GameObject and
        /// Transform.
        /// </summary>
        public static UnityEngine.Component GetComponent(UnityEngine.Component go, string typename)
        {
            return go.GetComponent(typename);
        }

        public static UnityEngine.Component AddComponent(UnityEngine.Component go, string typename)
        {
            System.Type t = GetType(typename);
            if (t != null)
            {
                // AddComponent exists only on GameObject, so the type is added to the component's
                // owner.
                return go.gameObject.AddComponent(t);
            }

            return null;
        }

        public static UnityEngine.Component GetComponentInChildren(UnityEngine.Component go, string typename)
        {
            System.Type t=GetType(typename);

            if(t!=null)
            {
                return go.GetComponentInChildren(t);
            }
            return null;
        }

        public static UnityEngine.Component[] GetComponentsInChildren(UnityEngine.Component go, string typename)
        {
            System.Type t = GetType(typename);

            if (t != null)
            {
                return go.GetComponentsInChildren(t, true);
            }
            return null;
        }

        public static void GetPosition(UnityEngine.Component go, out float x, out float y, out float z)
        {
            x = go.transform.position.x;
            y = go.transform.position.y;
            z = go.transform.position.z;
        }

        public static void SetPosition(UnityEngine.Component go, float x, float y, float z)
        {
            go.transform.position = new Vector3(x, y, z);
        }

        public static void GetLocalPosition(UnityEngine.Component go, out float x, out float y, out float z)
        {
            x = go.transform.localPosition.x;
            y = go.transform.localPosition.y;
            z = go.transform.localPosition.z;
        }

        public static void SetLocalPosition(UnityEngine.Component go, float x, float y, float z)
        {
            go.transform.localPosition = new Vector3(x, y, z);
        }

        public static void GetLocalScale(UnityEngine.Component go, out float x, out float y, out float z)
        {
            x = go.transform.localScale.x;
            y = go.transform.localScale.y;
            z = go.transform.localScale.z;
        }

        public static void SetLocalScale(UnityEngine.Component go, float x, float y, float z)
        {
            go.transform.localScale = new Vector3(x, y, z);
        }

        #endregion

        #region Camera相关

        /// <summary>
        /// Each camera helper reads x, y and z as the input point and overwrites them with the
        /// converted point. WorldToViewportPoint gives x and y from 0 to 1 across the view, and z
        /// is the distance from the camera in world units.
        /// </summary>
        public static void WorldToScreenPoint(UnityEngine.Camera camera, ref float x, ref float y, ref float z)
        {
            Vector3 outpos = camera.WorldToScreenPoint(new Vector3(x, y, z));
            x = outpos.x;
            y = outpos.y;
            z = outpos.z;
        }

        public static void WorldToViewportPoint(UnityEngine.Camera camera, ref float x, ref float y, ref float z)
        {
            Vector3 outpos = camera.WorldToViewportPoint(new Vector3(x, y, z));
            x = outpos.x;
            y = outpos.y;
            z = outpos.z;
        }

        /// <summary>
        /// For screen and viewport input, z gives the distance from the camera at which the
        /// resulting world point lies.
        /// </summary>
        public static void ScreenToWorldPoint(UnityEngine.Camera camera, ref float x, ref float y, ref float z)
        {
            Vector3 outpos = camera.ScreenToWorldPoint(new Vector3(x, y, z));
            x = outpos.x;
            y = outpos.y;
            z = outpos.z;
        }

        public static void ScreenToViewportPoint(UnityEngine.Camera camera, ref float x, ref float y, ref float z)
        {
            Vector3 outpos = camera.ScreenToViewportPoint(new Vector3(x, y, z));
            x = outpos.x;
            y = outpos.y;
            z = outpos.z;
        }

        public static void ViewportToWorldPoint(UnityEngine.Camera camera, ref float x, ref float y, ref float z)
        {
            Vector3 outpos = camera.ViewportToWorldPoint(new Vector3(x, y, z));
            x = outpos.x;
            y = outpos.y;
            z = outpos.z;
        }

        public static void ViewportToScreenPoint(UnityEngine.Camera camera, ref float x, ref float y, ref float z)
        {
            Vector3 outpos = camera.ViewportToScreenPoint(new Vector3(x, y, z));
            x = outpos.x;
            y = outpos.y;
            z = outpos.z;
        }
        #endregion

        #region  加载相关

        /// <summary>
        /// Returns null when the type can't be resolved. Otherwise it returns whatever
        /// ResourceManager.Load returns.
        /// </summary>
        public static object LoadResource(string path,string typename)
        {
            System.Type t = GetType(typename);
            if (t != null)
            {
                return Common.ResourceManager.Load(path, t);
            }
            return null;
        }

        /// <summary>
        /// When the type can't be resolved, nothing is loaded and callback is never invoked, so Lua
        /// callers get no signal at all.
        /// </summary>
        public static void LoadResourceAsync(string path, string typename,Common.ParamCallBack callback)
        {
            System.Type t = GetType(typename);

            if (t != null)
            {
                Common.ResourceManager.LoadAsync(path, t, callback);
            }
            
        }

        /// <summary>
        /// Reads a TextAsset under "Install/Data/" and returns its bytes with the first four
        /// dropped. Missing assets are logged and give null.
        /// </summary>
        public static byte[] LoadClientConfigFile(string path)
        {
            string filepath = "Install/" + "Data/" + path;
            TextAsset asset = Common.ResourceManager.Load<TextAsset>(filepath);
            if (asset == null)
            {
                Debugger.LogError("open " + filepath + "failed!");
                return null;
            }
            else
            {
                // An asset shorter than four bytes gives a negative length and throws
                // OverflowException. For 100 bytes, bytes 4 to 99 are copied into a 96-byte array.
                byte[] readBuff = new byte[asset.bytes.Length-4];
                System.Array.Copy(asset.bytes, 4, readBuff, 0, readBuff.Length);
                return readBuff;
            }
        }

        /// <summary>
        /// Same four-byte trim as LoadClientConfigFile, but it reads from the file system and
        /// returns null for a missing file without logging.
        /// </summary>
        public static byte[] LoadServerConfigFile(string path)
        {
            // The configured path and path are joined by plain concatenation without adding a
            // separator, so one of them has to supply it.
            string filepath = Singleton<DataManager>.Instance._ServerConfigPath + path;
            if (!System.IO.File.Exists(filepath))
            {
                return null;
            }
            else
            {
                byte[] readBuff = System.IO.File.ReadAllBytes(filepath);
                byte[] outBuff = new byte[readBuff.Length - 4];
                System.Array.Copy(readBuff, 4, outBuff, 0, outBuff.Length);
                return outBuff;
            }
        }

        /// <summary>
        /// Delegates to LuaReader and returns null, after logging, when no file is found for path.
        /// </summary>
        public static byte[] LoadFile(string path)
        {
            byte[] buffer = Singleton<LuaReader>.Instance.GetLuaFile(path);
            if (buffer != null)
                return buffer;

            Debugger.LogError("LUA: can't find lua file : " + path);
            return null;
        }

        #endregion

        #region 缓冲相关

        /// <summary>
        /// Returns a copy of ms.Length bytes. It returns null when offset plus Length would run
        /// past the underlying buffer's capacity.
        /// </summary>
        public static byte[] GetBuffFromMs(System.IO.MemoryStream ms, int offset = 0)
        {
            // Example: Length 10, capacity 16, offset 8 gives 18 > 16, so null is returned.
            // GetBuffer throws for a MemoryStream built over an array without a publicly visible
            // buffer.
            if (offset + ms.Length > ms.GetBuffer().Length)
                return null;

            byte[] buffer = new byte[ms.Length];
            // Copies from the underlying buffer starting at offset, regardless of the current
            // Position.
            System.Array.Copy(ms.GetBuffer(), offset, buffer, 0, buffer.Length);
            return buffer;
        }

        #region 一些杂项函数

        /// <summary>
        /// Thin wrapper over string.Format. A placeholder index beyond pars throws FormatException.
        /// </summary>
        public static string StringFormat(string basestring, params object[] pars)
        {
            return string.Format(basestring, pars);
        }

        #endregion

        #endregion

        #region 设置获取对象的Lua端一一对应对象.

        /// <summary>
        /// Stores value as the object's Lua table. A non-null value that isn't an XLua.LuaTable
        /// throws InvalidCastException, and objects of any other type are left untouched.
        /// </summary>
        public static void SetLuaObj(object obj, object value)
        {
            // IsSubclassOf is false for the type itself, so this branch matches only classes
            // derived from LuaObjectBase. The branch below adds an explicit equality check for
            // LuaBehaviour.
            if (obj.GetType().IsSubclassOf(typeof(LuaObjectBase)))
            {
                ((LuaObjectBase)obj).luaObj = (XLua.LuaTable)value;
            }
            else if (obj.GetType().IsSubclassOf(typeof(LuaBehaviour)) || obj.GetType() == typeof(LuaBehaviour))
            {
                // A LuaBehaviour keeps the first table set on it, while the LuaObjectBase branch
                // above overwrites every time.
                if (((LuaBehaviour)obj).luaObj == null)
                {
                    ((LuaBehaviour)obj).luaObj = (XLua.LuaTable)value;
                }
            }
        }

        /// <summary>
        /// Looks in order at a LuaObjectBase luaObj, then a LuaBehaviour luaObj, then the
        /// __Hitfix_xluaStateTable instance field found by reflection. The first non-null value
        /// found is returned, or null if there is none.
        /// </summary>
        public static object GetLuaObj(object obj, string typename = null)
        {
            if (obj.GetType().IsSubclassOf(typeof(LuaObjectBase)) && ((LuaObjectBase)obj).luaObj != null)
            {
                return ((LuaObjectBase)obj).luaObj;
            }
            if (obj.GetType().IsSubclassOf(typeof(LuaBehaviour)) || obj.GetType() == typeof(LuaBehaviour))
            {
                if (((LuaBehaviour)obj).luaObj != null)
                {
                    return ((LuaBehaviour)obj).luaObj;
                }
            }
            // With typename, only the field declared on that exact class in obj's inheritance
            // chain is read, which selects one table when several classes in the chain declare the
            // field.
            if (typename != null)
            {
                System.Type t = GetType(typename);

                if (t == null)
                    return null;

                System.Type iter_t = obj.GetType();
                // If obj's own type is t, the loop doesn't run. Reaching object without meeting t
                // means obj doesn't derive from t, so null is returned.
                while (iter_t != t)
                {
                    iter_t = iter_t.BaseType;

                    if (iter_t == typeof(object))
                    {
                        return null;
                    }
                }

                // GetField on a type doesn't return private fields declared on its base classes,
                // which is why the field is looked up on the matched class itself.
                System.Reflection.FieldInfo finfo = iter_t.GetField("__Hitfix_xluaStateTable", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
                if (finfo != null)
                {
                    // The raw field value is returned as is, even when it is null.
                    object temp = finfo.GetValue(obj);
                    return temp;
                }
            }
            else
            {
                // Without typename, walks from the most derived class upward and returns the first
                // non-null field value. For C : B : A, C's field wins over B's.
                System.Type iter_t = obj.GetType();
                while(iter_t!=null)
                {
                    System.Reflection.FieldInfo finfo = iter_t.GetField("__Hitfix_xluaStateTable", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
                    if (finfo != null)
                    {
                        object temp = finfo.GetValue(obj);
                        if (temp != null)
                            return temp;
                    }
                    iter_t = iter_t.BaseType;
                }
                
            }
            return null;
        }

        /// <summary>
        /// Collects every Lua table tied to obj into a new 1-based Lua array. Reflection tables
        /// come first, from the most derived class down, and the luaObj table comes last. For B : A
        /// with both fields set plus luaObj, the result is {B's, A's, luaObj}.
        /// </summary>
        public static XLua.LuaTable GetLuaObjs(object obj)
        {
            XLua.LuaTable ret = Game.luaenv.NewTable();
            System.Type t = obj.GetType();
            int index = 0;
            while (t != null && t != typeof(object))
            {
                // Each class is queried separately so that private fields on base classes are
                // found as well.
                System.Reflection.FieldInfo finfo = t.GetField("__Hitfix_xluaStateTable", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
                if(finfo!=null)
                {
                    object temp = finfo.GetValue(obj);
                    if(temp!=null)
                    {
                        index++;
                        // A non-null field value that isn't a LuaTable makes this cast throw.
                        ret.Set<int, XLua.LuaTable>(index, (XLua.LuaTable)temp);
                    }
                }
                t = t.BaseType;
            }

            // As in SetLuaObj, IsSubclassOf excludes LuaObjectBase itself, and LuaBehaviour gets
            // an explicit equality check.
            if (obj.GetType().IsSubclassOf(typeof(LuaObjectBase)) && ((LuaObjectBase)obj).luaObj != null)
            {
                index++;
                ret.Set<int, XLua.LuaTable>(index, ((LuaObjectBase)obj).luaObj);
            }
            else if (obj.GetType().IsSubclassOf(typeof(LuaBehaviour)) || obj.GetType() == typeof(LuaBehaviour))
            {
                if (((LuaBehaviour)obj).luaObj != null)
                {
                    index++;
                    ret.Set<int, XLua.LuaTable>(index, ((LuaBehaviour)obj).luaObj);
                }
            }
            return ret;
        }

        #endregion

        #region 游戏整体是否是在编辑模式
        /// <summary>
        /// Always returns false.
        /// </summary>
        public static bool IsUnityEditor()
        {
            return false;
        }
        #endregion

        #region 游戏平台判断
        /// <summary>
        /// The platform checks return constants: only IsUnityAndroid returns true.
        /// </summary>
        public static bool IsUnityWindows()
        {
            return false;
        }

        public static bool IsUnityAndroid()
        {
            return true;
        }

        public static bool IsUnityIphone()
        {
            return false;
        }
        #endregion

        #region 服务器相关
        /// <summary>
        /// Always returns true.
        /// </summary>
        public static bool IsSelectServer()
        {
            return true;
        }
        #endregion

        #region 是否mini Build
        /// <summary>
        /// Always returns true.
        /// </summary>
        public static bool IsMiniBuild()
        {
            return true;
        }
        #endregion

        #region 信息分发系统

        /// <summary>
        /// These four forward to the LuaObjects singleton. Unregistering needs the same id1 and id2
        /// used at registration, because only obj and funcname identify the stored delegate.
        /// </summary>
        public static void RegisterServerMsgDelegate(object obj, XLua.LuaTable luaObj, int id1, int id2, string funcname)
        {
            Singleton<LuaObjects>.Instance.AddServerMsgDelegate(obj, luaObj, id1, id2, funcname);
        }

        public static void UnregisterServerMsgDelegate(object obj, int id1, int id2, string funcname)
        {
            Singleton<LuaObjects>.Instance.DelServerMsgDelegate(obj, id1, id2, funcname);
        }
        
        public static void RegisterClientMsgDelegate(object obj, XLua.LuaTable luaObj, int id1, int id2, string funcname, bool useparams = true)
        {
            Singleton<LuaObjects>.Instance.AddClientMsgDelegate(obj, luaObj,id1, id2, funcname, useparams);
        }

        public static void UnregisterClientMsgDelegate(object obj, int id1, int id2, string funcname)
        {
            Singleton<LuaObjects>.Instance.DelClientMsgDelegate(obj, id1, id2, funcname);
        }

        #endregion

        /// <summary>
        /// UnityEngine.Object overloads == and the bool conversion so that destroyed objects count
        /// as null. The result is therefore true both for a C# null and for a destroyed object.
        /// </summary>
        public static bool CsObjIsNull(UnityEngine.Object obj)
        {
            if(obj==null||!obj)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Assembly.CreateInstance needs the full type name including namespace and searches only
        /// the executing assembly. It returns null when the type isn't found and needs a public
        /// parameterless constructor.
        /// </summary>
        public static object CreateWindowInstance(string winName)
        {
            return System.Reflection.Assembly.GetExecutingAssembly().CreateInstance(winName);
        }
    }

    /// <summary>
    /// Delegates bound to global Lua functions so that C# can call into Lua. Each field is null
    /// until Init has run.
    /// </summary>
    public static class CSharpCallLuaFunctions
    {
        public static LoadLuaConfigDelegate LoadLuaConfig;
        public static LoadExtraLocalConfigs LoadExtraLocalConfigs;
        public static LoadExtraServerConfig LoadExtraServerConfig;
        public static GetLuaConfig GetLuaConfig;
        public static LuaConfigToCS LuaHashConfigToCS;
        public static LuaConfigToCS LuaVectorConfigToCS;
        public static LuaConfigsToDictionary LuaConfigsToDictionary;
        public static LuaConfigsToList LuaConfigsToList;
        public static GetTableFromProtoBuff GetTableFromProtoBuff;
        public static GetProtoBuffFromTable GetProtoBuffFromTable;
        public static LuaWindowOnInit LuaWindowOnInit;
        public static LuaWindowOnDestroy LuaWindowOnDestroy;
        public static LuaWindowOnOpen LuaWindowOnOpen;
        public static LuaWindowOnClose LuaWindowOnClose;
        public static LuaWindowOnUpdate LuaWindowOnUpdate;
        public static LuaWindowOnRefresh LuaWindowOnRefresh;
        public static LuaDelegate LuaDelegate;
        public static NewLuaObject NewLuaObject;
        public static GetGameEnumName GetGameEnumName;
        public static GetLuaObj GetLuaObj;
        public static CsObj_Relive CsObj_Relive;
        public static DoLuaGc DoLuaGc;

        /// <summary>
        /// Must run after the Lua scripts that define these globals have executed, since each field
        /// is bound to whatever the global holds at that moment. Calling it again rebinds every
        /// field.
        /// </summary>
        public static void Init()
        {
            //读取lua中的配置信息
            LoadLuaConfig = Game.luaenv.Global.Get<LoadLuaConfigDelegate>("LoadConfigFromBuffer");
            //加载额外的客户端配置
            LoadExtraLocalConfigs = Game.luaenv.Global.Get<LoadExtraLocalConfigs>("LoadExtraLocalConfigs");
            //加载其他服务器配置信息
            LoadExtraServerConfig = Game.luaenv.Global.Get<LoadExtraServerConfig>("LoadExtraServerConfig");
            //Lua配置转C#类型
            GetLuaConfig = Game.luaenv.Global.Get<GetLuaConfig>("GetLuaConfig");
            // Both fields share the LuaConfigToCS delegate type but bind to different Lua
            // functions.
            LuaHashConfigToCS = Game.luaenv.Global.Get<LuaConfigToCS>("LuaHashConfigToCS");
            LuaVectorConfigToCS = Game.luaenv.Global.Get<LuaConfigToCS>("LuaVectorConfigToCS");
            //Lua序列化列表对象
            LuaConfigsToDictionary = Game.luaenv.Global.Get<LuaConfigsToDictionary>("LuaConfigsToDictionary");
            LuaConfigsToList = Game.luaenv.Global.Get<LuaConfigsToList>("LuaConfigsToList");
            //lua协议系统转化
            GetTableFromProtoBuff = Game.luaenv.Global.Get<GetTableFromProtoBuff>("GetTabelFromProtoBuff");
            GetProtoBuffFromTable = Game.luaenv.Global.Get<GetProtoBuffFromTable>("GetProtoBuffFromTable");
            //窗口系统
            LuaWindowOnInit = Game.luaenv.Global.Get<LuaWindowOnInit>("LuaWindowOnInit");
            LuaWindowOnDestroy = Game.luaenv.Global.Get<LuaWindowOnDestroy>("LuaWindowOnDestroy");
            LuaWindowOnOpen = Game.luaenv.Global.Get<LuaWindowOnOpen>("LuaWindowOnOpen");
            LuaWindowOnClose = Game.luaenv.Global.Get<LuaWindowOnClose>("LuaWindowOnClose");
            LuaWindowOnUpdate = Game.luaenv.Global.Get<LuaWindowOnUpdate>("LuaWindowOnUpdate");
            LuaWindowOnRefresh = Game.luaenv.Global.Get<LuaWindowOnRefresh>("LuaWindowOnRefresh");
            //函数回调
            LuaDelegate = Game.luaenv.Global.Get<LuaDelegate>("LuaDelegate");
            //创建对应的Lua实例
            NewLuaObject = Game.luaenv.Global.Get<NewLuaObject>("NewLuaObject");
            //枚举
            GetGameEnumName = Game.luaenv.Global.Get<GetGameEnumName>("GetGameEnumName");
            //获取Lua对象
            GetLuaObj = Game.luaenv.Global.Get<GetLuaObj>("GetLuaObj");
            //C#对象复活
            CsObj_Relive = Game.luaenv.Global.Get<CsObj_Relive>("CsObj_Relive");
            //doLuaGc
            DoLuaGc = Game.luaenv.Global.Get<DoLuaGc>("DoLuaGc");
        }
    }
}
