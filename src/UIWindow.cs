/*
 * Base class for a window bound to a root GameObject and a WindowConfig. Init, Open, Close,
 * Update, Refresh and Destroy call virtual hooks, and each hook forwards to Lua only when a Lua
 * environment exists and the config sets useInLua. Open and Close toggle the root, play the
 * optional open and close animations, and send guide triggers while a guide is running. When a
 * close animation plays, the real close is deferred to TweenFinish after the clip ends.
 */
using System;
using BELROREN;
using BELROREN.Lua;
using UnityEngine;
using XLua;

[LuaCallCSharp]
public class UIWindow : LuaObjectBase
{
    protected GameObject _root;
    protected WindowConfig _configData;
    /// <summary>
    /// Set by the first Open and cleared by Close; while set, a repeat Open neither runs OnOpen
    /// again nor replaces _param.
    /// </summary>
    bool _onopeninit;

    private object[] _param;

    public UIWindow ()
    {
    }
    /// <summary>
    /// UI根节点
    /// </summary>
    public GameObject Root
    {
        get { return _root; }
        set { _root = value; }
    }
    /// <summary>
    /// 窗口配参
    /// </summary>
    public WindowConfig ConfigData
    {
        get { return _configData; }
        set { _configData = value; }
    }

    public object[] param
    {
        get { return _param; }
        set { _param = value; }
    }

    /// <summary>
    /// 窗口创建
    /// </summary>
    public void Init ()
    {
        OnInit();
    }

    /// <summary>
    /// 窗口销毁
    /// </summary>
    public void Destroy ()
    {
        OnDestroy();
    }

    /// <summary>
    /// 窗口打开
    /// </summary>
    /// <param name="pars">传送给窗口打开的参数</param>
    public bool Open (params object[] pars)
    {
        // 兼容LUA调起的参数，这两个类型lua无法区分
        int size = pars != null ? pars.Length : 0;
        // Integers passed from Lua arrive as Int64 and are narrowed to Int32 in the caller's own
        // array; for example, 5L becomes 5.
        for (int i=0; i<size; ++i)
        {
            if (pars[i] != null && pars[i].GetType() == typeof(Int64))
            {
                pars[i] = (Int32)((Int64)pars[i]);
            }
        }

        // Fails when the root was never set or has been destroyed; _configData must still be set
        // because its name is logged.
        if (!_root)
        {
            Debugger.LogError("Open window " + _configData.winName + " fail!!");
            return false;
        }

        bool openFirstTime = false;
        _root.SetActive(true);
        if (!_onopeninit)
        {
            _param = pars;
            this.OnOpen(pars);
            _onopeninit = true;
            openFirstTime = true;

            // Without an open effect, the guide's open trigger fires two frames later. With an
            // effect, it fires after the clip's length, and only on a first open.
            if (Singleton<GuideManager>.Instance.IsGuiding && !_configData.openEffect)
            {
                Singleton<TimerManager>.Instance.AddFarmeTimer(2, WaiteOpen);
            }
        }

        if (_configData.openEffect)
        {
            Animation ani = _root.GetComponent<Animation>();
            if (ani == null)
            {
                ani = _root.AddComponent<Animation>();
                // The clip is added only when the Animation is created here, so a root that
                // already has one must hold "winopen1" already.
                ani.AddClip(Common.ResourceManager.Load<AnimationClip>("UI/winopen1.anim"), "winopen1");
            }
            ani.Play("winopen1");

            if (Singleton<GuideManager>.Instance.IsGuiding)
            {
                if (openFirstTime)
                {
                    Singleton<TimerManager>.Instance.AddTimer(ani.GetClip("winopen1").length, WaiteOpen);
                }
            }
        }

        // Cancels a close still waiting for its animation, so a window reopened mid-close is not
        // hidden by TweenFinish.
        Singleton<TimerManager>.Instance.DelTimer(TweenFinish);
        // clearDepth is false, so only the color buffer is cleared, to black.
        GL.Clear(false, true, Color.black);

        return true;
    }

    public bool Close ()
    {
        if (!_root)
        {
            Debugger.LogError("Close window " + _configData.winName + " fail!!");
            return false;
        }

        // Clearing this makes the next Open run OnOpen again.
        _onopeninit = false;

        // Drops an open guide trigger that has not fired yet.
        Singleton<TimerManager>.Instance.DelTimer(WaiteOpen);

        // Without an effect, the window closes at once. With an effect, OnClose, the guide trigger
        // and the hide or destroy all wait for TweenFinish, so a window checked during the
        // animation reads Opened false while IsOpen is still true.
        if (!_configData.openEffect)
        {
            this.OnClose();

            if (Singleton<GuideManager>.Instance.IsGuiding)
            {
                Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Guide, MsgAction.MA_GuideTrigger, GuideTriggerType.GTT_CloseWindow, _configData.winName);
            }

            if (_configData.closeDelete)
            {
                // After DestroyImmediate the root compares equal to null, so a later Open or Close
                // fails and logs an error.
                GameObject.DestroyImmediate(_root);
            }
            else
            {
                _root.SetActive(false);
            }
        }
        else
        {
            Animation ani = _root.GetComponent<Animation>();
            if (ani == null)
            {
                ani = _root.AddComponent<Animation>();
                ani.AddClip(Common.ResourceManager.Load<AnimationClip>("UI/winclose.anim"), "winclose");
            }
            else
			{
				ani.AddClip(Common.ResourceManager.Load<AnimationClip>("UI/winclose.anim"), "winclose");
			}

			ani.Play("winclose");
            Singleton<TimerManager>.Instance.AddTimer(ani.GetClip("winclose").length, TweenFinish);
        }

        GL.Clear(false, true, Color.black);

        return true;
    }

    void WaiteOpen (params object[] pars)
    {
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Guide, MsgAction.MA_GuideTrigger, GuideTriggerType.GTT_OpenWindow, _configData.winName);
    }

    /// <summary>
    /// Completes a closing animation with the same steps as the immediate branch in Close.
    /// </summary>
    void TweenFinish (params object[] pars)
    {
        this.OnClose();

        if (Singleton<GuideManager>.Instance.IsGuiding)
        {
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Guide, MsgAction.MA_GuideTrigger, GuideTriggerType.GTT_CloseWindow, _configData.winName);
        }

        if (_configData.closeDelete)
        {
            GameObject.DestroyImmediate(_root);
        }
        else
        {
            _root.SetActive(false);
        }


    }


    /// <summary>
    /// 窗口更新
    /// </summary>
    public bool Update (float time)
    {
        return OnUpdate(time);
    }

    /// <summary>
    /// 窗口初始化
    /// </summary>
    protected virtual void OnInit ()
    {
        // When Lua is not used, each hook does nothing, and OnUpdate returns true.
        if(Game.luaenv != null && this.ConfigData.useInLua)
        {
            CSharpCallLuaFunctions.LuaWindowOnInit(luaObj);
        }
    }

    /// <summary>
    /// 窗口释放
    /// </summary>
    protected virtual void OnDestroy ()
    {
        if (Game.luaenv != null && this.ConfigData.useInLua)
        {
            CSharpCallLuaFunctions.LuaWindowOnDestroy(luaObj);
        }
    }

    /// <summary>
    /// 窗口打开
    /// </summary>
    /// <param name="pars">传送给窗口打开的参数</param>
    protected virtual void OnOpen (params object[] pars)
    {

        if (Game.luaenv != null && this.ConfigData.useInLua)
        {
            CSharpCallLuaFunctions.LuaWindowOnOpen(luaObj, pars);
        }
    }

    /// <summary>
    /// 窗口关闭
    /// </summary>
    protected virtual void OnClose ()
    {
        if (Game.luaenv != null && this.ConfigData.useInLua)
        {
            CSharpCallLuaFunctions.LuaWindowOnClose(luaObj);
        }

    }

    protected virtual bool OnUpdate (float time)
    {
        if (Game.luaenv != null && this.ConfigData.useInLua)
        {
            return CSharpCallLuaFunctions.LuaWindowOnUpdate(luaObj, time);
        }
        return true;
    }

    /// <summary>
    /// 窗口刷新
    /// </summary>
    public virtual void OnRefresh() 
    {
        if (Game.luaenv != null && this.ConfigData.useInLua)
        {
            CSharpCallLuaFunctions.LuaWindowOnRefresh(luaObj);
        }
    }

    /// <summary>
    /// 是否窗口已经打开
    /// </summary>
    /// <summary>
    /// Between Open and Close, even while the window keeps its root hidden (SongDownTip, with
    /// nothing to fetch, hides itself and calls back from its next update).
    /// </summary>
    public bool Opened
    {
        get { return _onopeninit; }
    }

    /// <summary>
    /// Reflects the root's own active flag, not the open and close state tracked by Opened.
    /// </summary>
    public virtual bool IsOpen()
    {
        return _root != null && _root.activeSelf == true;
    }



    /// <summary>
    /// 开始窗口更新
    /// </summary>
    protected void StartUpdate ()
    {
        UIManager.AddUpdateWindow(this);
    }


    /// <summary>
    /// 获取指定的子节点的gameobject
    /// </summary>
    protected GameObject GetChild (string path)
    {
        if (_root)
        {
            // path is relative to the root and separated by slashes.
            Transform tranChild = _root.transform.FindChild(path);
            if (tranChild)
            {
                return tranChild.gameObject;
            }
        }

        return null;

    }

    /// <summary>
    /// 获取子节点的组件
    /// </summary>
    protected T GetChildComponent<T>(string path) where T : Component
    {
        GameObject child = GetChild(path);
        if (child)
        {
            return child.GetComponent<T>();
        }

        return null;

    }

	public Component GetChildComponentLua(string typename, string path)
    {
        GameObject child = GetChild(path);
        if (child)
        {
            // Type.GetType resolves short names only for types in the calling assembly or
            // mscorlib; other types need an assembly-qualified name.
            Type t = Type.GetType(typename);
            return child.GetComponent(t);
        }
        return null;
    }
	
    /// <summary>
    /// 获取父节点的指定组件
    /// </summary>
    /// <typeparam name="T"> 获取的组件 </typeparam>
    /// <returns>没找到则返回 null</returns>
    protected T GetParentComponent<T>() where T : Component
    {
        if (!_root) return null;
        // GetComponentInParent also searches the root itself.
        return _root.GetComponentInParent<T>();
    }


    public void RepeatAction(float repeattime, RepeatActionDone.RepeatActionNode fun)
    {
        if (_root != null)
        {
            // Does nothing when the root is null.
            RepeatActionDone.Add(_root, fun, repeattime);
        }
    }

}
