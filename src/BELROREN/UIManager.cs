using System;
using System.Collections.Generic;
using UnityEngine;

namespace BELROREN
{
    /// <summary>
    /// Opens, finds and closes the UI windows by name. A name is the winName of a row of the
    /// window config table; the window is the UIWindow subclass of that name (a plain UIWindow,
    /// whose Lua side does the work, when there is none), made once with its prefab under the
    /// config's root ("NormalUI" or "BottomUI") and kept until closed with destroy. Windows whose
    /// config is isRecord form the open history: opening one closes the one before, and
    /// ReturnOpenWindow goes back to it.
    /// </summary>
    public class UIManager
    {
        class OpenRecord
        {
            public string name;
            public object[] pars;
        }

        private static Dictionary<string, UIWindow> _windows = new Dictionary<string, UIWindow>();
        private static List<OpenRecord> _openStack = new List<OpenRecord>();
        private static List<UIWindow> _updateWindows = new List<UIWindow>();

        public static UIWindow OpenWindow(UINames name, params object[] pars)
        {
            return OpenWindow(name.ToString(), pars);
        }

        /// <summary>
        /// Creates the window on first use, then opens it with the given parameters. Null when the
        /// name has no config or the window cannot open.
        /// </summary>
        public static UIWindow OpenWindow(string name, params object[] pars)
        {
            UIWindow window = GetWindow(name);
            if (window == null)
            {
                window = CreateWindow(name);
                if (window == null)
                {
                    return null;
                }
            }

            if (window.ConfigData.isRecord)
            {
                int index = _openStack.FindIndex(r => r.name == name);
                if (index >= 0)
                {
                    _openStack.RemoveAt(index);
                }
                if (_openStack.Count > 0)
                {
                    UIWindow last = GetWindow(_openStack[_openStack.Count - 1].name);
                    if (last != null && last.IsOpen())
                    {
                        CloseWindow(last.ConfigData.winName);
                    }
                }
                OpenRecord record = new OpenRecord();
                record.name = name;
                record.pars = pars;
                _openStack.Add(record);
            }

            if (!window.Open(pars))
            {
                return null;
            }
            return window;
        }

        public static UIWindow GetWindow(UINames name)
        {
            return GetWindow(name.ToString());
        }

        /// <summary>
        /// The window made for that name, open or not; null if it was never made or was destroyed.
        /// </summary>
        public static UIWindow GetWindow(string name)
        {
            UIWindow window = null;
            _windows.TryGetValue(name, out window);
            return window;
        }

        /// <summary>
        /// With destroy, or when the config deletes the window on close, the window is destroyed
        /// and the next OpenWindow makes it again.
        /// </summary>
        public static void CloseWindow(string name, bool destroy = false)
        {
            UIWindow window = GetWindow(name);
            if (window == null)
            {
                return;
            }
            if (window.IsOpen())
            {
                window.Close();
            }
            if (destroy || window.ConfigData.closeDelete)
            {
                DestroyWindow(name, window);
            }
        }

        /// <summary>
        /// Closes the last window of the open history and opens again the one before it, with the
        /// parameters it was opened with.
        /// </summary>
        public static void ReturnOpenWindow()
        {
            PopOpenWindowStack();
            if (_openStack.Count > 0)
            {
                OpenRecord record = _openStack[_openStack.Count - 1];
                _openStack.RemoveAt(_openStack.Count - 1);
                OpenWindow(record.name, record.pars);
            }
        }

        /// <summary>
        /// Closes the last window of the open history and drops it from the history.
        /// </summary>
        public static void PopOpenWindowStack()
        {
            if (_openStack.Count > 0)
            {
                string name = _openStack[_openStack.Count - 1].name;
                _openStack.RemoveAt(_openStack.Count - 1);
                CloseWindow(name);
            }
        }

        /// <summary>
        /// Closes and drops the history above the named window; the named window stays.
        /// </summary>
        public static void PopToOpenWindowStack(string name)
        {
            while (_openStack.Count > 0 && _openStack[_openStack.Count - 1].name != name)
            {
                PopOpenWindowStack();
            }
        }

        /// <summary>
        /// Drops the named window from the open history, so returning never goes back to it.
        /// </summary>
        public static void RemoveOpenHistroy(string name)
        {
            _openStack.RemoveAll(r => r.name == name);
        }

        public static void CloseAllWindow()
        {
            _openStack.Clear();
            foreach (string name in new List<string>(_windows.Keys))
            {
                CloseWindow(name);
            }
        }

        public static void CloseAllHoverWindow()
        {
            foreach (KeyValuePair<string, UIWindow> pair in new List<KeyValuePair<string, UIWindow>>(_windows))
            {
                if (pair.Value.ConfigData.isHover)
                {
                    CloseWindow(pair.Key);
                }
            }
        }

        /// <summary>
        /// A window asks for this (UIWindow.StartUpdate); it is then updated every frame while it
        /// is open (or opened and hidden by itself), until it is destroyed. The last window asking
        /// is updated first, and one whose update returns true keeps the frame's update from the
        /// windows before it.
        /// </summary>
        public static void AddUpdateWindow(UIWindow window)
        {
            if (!_updateWindows.Contains(window))
            {
                _updateWindows.Add(window);
            }
        }

        public static void Update(float deltaTime)
        {
            UIWindow[] windows = _updateWindows.ToArray();
            for (int i = windows.Length - 1; i >= 0; --i)
            {
                if ((windows[i].IsOpen() || windows[i].Opened) && windows[i].Update(deltaTime))
                {
                    break;
                }
            }
        }

        private static UIWindow CreateWindow(string name)
        {
            WindowConfig config = Singleton<DataManager>.Instance._windowConfigDatas.GetUnit(name);
            if (config == null)
            {
                Debugger.LogError("No window config : " + name);
                return null;
            }

            string prefabPath = PathManager.Instance.GetUIPrefabPath(config.prefabName) + ".prefab";
            GameObject prefab = Common.ResourceManager.Load<GameObject>(prefabPath);
            if (prefab == null)
            {
                Debugger.LogError("Load window prefab " + prefabPath + " fail!!");
                return null;
            }
            GameObject root = UnityEngine.Object.Instantiate<GameObject>(prefab);
            root.name = config.winName;
            GameObject layer = GameObject.Find(string.IsNullOrEmpty(config.rootName) ? "NormalUI" : config.rootName);
            if (layer != null)
            {
                root.transform.parent = layer.transform;
                root.transform.localPosition = prefab.transform.localPosition;
                root.transform.localScale = prefab.transform.localScale;
            }
            root.SetActive(false);

            Type type = typeof(UIWindow).Assembly.GetType(name);
            UIWindow window;
            if (type != null && typeof(UIWindow).IsAssignableFrom(type))
            {
                window = (UIWindow)Activator.CreateInstance(type);
            }
            else
            {
                window = new UIWindow();
            }
            window.Root = root;
            window.ConfigData = config;
            _windows[name] = window;
            window.Init();
            return window;
        }

        private static void DestroyWindow(string name, UIWindow window)
        {
            _windows.Remove(name);
            _updateWindows.Remove(window);
            window.Destroy();
            if (window.Root != null)
            {
                GameObject.Destroy(window.Root);
            }
        }
    }
}
