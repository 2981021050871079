/*
 * Tracks which Lua objects belong to C# objects and which Lua message handlers each C# object has
 * registered, keying every record by the object's GetHashCode. Lua instances are held through weak
 * references, so a lookup may return null once the instance is collected, and Clear drops such
 * entries. Server and client handlers are closures that forward to
 * CSharpCallLuaFunctions.LuaDelegate. They are stored per object and function name so the same
 * delegate instance can later be unregistered from its dispatcher.
 */
using BELROREN.Lua;
using System;
using System.Collections.Generic;

public class LuaObjects : Singleton<LuaObjects>
{
    //用于保持对带有LuaInstance对象的引用在Lua端.
    //存储格式为 C#内存地址:弱引用,使用弱引用的时候需要检查一下弱引用的指向是否为null
    private Dictionary<int, WeakReference> _luaObjects;
    //Server发送的消息的dispatch系统
    private Dictionary<int, Dictionary<string, BELROREN.HandleMsgCallback>> _serverDelegates;
    //Client发送的消息分发系统
    private Dictionary<int, Dictionary<string, ClinetMessage>> _clientDelegates;

    /// <summary>
    /// Reused by Clear to gather keys, because a Dictionary can't be modified while it is being
    /// enumerated.
    /// </summary>
    private List<int> _removelist;

    public LuaObjects()
    {
        _luaObjects = new Dictionary<int, WeakReference>();
        _serverDelegates = new Dictionary<int, Dictionary<string, BELROREN.HandleMsgCallback>>();
        _clientDelegates = new Dictionary<int, Dictionary<string, ClinetMessage>>();
        _removelist = new List<int>();
    }

    /// <summary>
    /// 将带有LuaObject的对象加入系统
    /// </summary>
    public void SetLuaObject(object obj, object value)
    {
        // Distinct objects with equal hash codes share one entry, so the later call replaces the
        // earlier one.
        int hash = obj.GetHashCode();

        // The weak reference doesn't keep value alive, so the entry can outlive it.
        WeakReference wr = new WeakReference(value);

        //这里不要用Add,改用等于赋值
        _luaObjects[hash] = wr;
    }

    /// <summary>
    /// 获取已经注册的LuaInstance
    /// </summary>
    public object GetLuaObject(object obj)
    {
        int hash = obj.GetHashCode();
        if (_luaObjects.ContainsKey(hash))
        {
            // Target is null once the value has been collected, so callers must check the result
            // even when the key exists.
            return _luaObjects[hash].Target;
        }

        return null;
    }

    /// <summary>
    /// 添加对象的消息代理
    /// </summary>
    public void AddServerMsgDelegate(object obj, XLua.LuaTable luaObj, int id1, int id2, string funcname)
    {
        BELROREN.HandleMsgCallback message = new BELROREN.HandleMsgCallback((System.IO.MemoryStream ms) =>
        {
            // The closure captures luaObj and funcname, and true is always passed as the useparams
            // flag for server messages.
            CSharpCallLuaFunctions.LuaDelegate(luaObj, funcname, true, ms);
        });

        DelServerMsgDelegate(obj, id1, id2, funcname);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register_int(id1, id2, message);

        //在C#中记录 
        int hashid = obj.GetHashCode();
        if (!_serverDelegates.ContainsKey(hashid))
        {
            _serverDelegates.Add(hashid, new Dictionary<string, BELROREN.HandleMsgCallback>());
        }
        // Registering the same obj and funcname again first unregisters the earlier delegate
        // (using the ids passed in this call) and then replaces the stored delegate.
        _serverDelegates[hashid][funcname] = message;
    }

    /// <summary>
    /// 取消对象的消息代理
    /// </summary>
    public void DelServerMsgDelegate(object obj, int id1, int id2, string funcname)
    {
        int hashid = obj.GetHashCode();
        if (_serverDelegates.ContainsKey(hashid) && _serverDelegates[hashid].ContainsKey(funcname))
        {
            BELROREN.HandleMsgCallback message = _serverDelegates[hashid][funcname];
            // The delegate is unregistered from the ids given in this call, not the ids it was
            // registered with.
            Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister_int(id1, id2, message);
            _serverDelegates[hashid].Remove(funcname);
        }
    }

    /// <summary>
    /// Works like AddServerMsgDelegate but registers with ClientMsgDispatcher and passes useparams
    /// and the object array through to Lua.
    /// </summary>
    public void AddClientMsgDelegate(object obj, XLua.LuaTable luaObj, int id1, int id2, string funcname, bool useparams = true)
    {
        ClinetMessage message = new ClinetMessage((object[] pars) =>
        {
            CSharpCallLuaFunctions.LuaDelegate(luaObj, funcname, useparams, pars);
        });

        // Re-registering the same obj and funcname unregisters the earlier delegate under this
        // call's ids, and then the stored entry is replaced.
        DelClientMsgDelegate(obj, id1, id2, funcname);
        Singleton<ClientMsgDispatcher>.Instance.Register_int(id1, id2, message);

        //在C#中记录 
        int hashid = obj.GetHashCode();
        if (!_clientDelegates.ContainsKey(hashid))
        {
            _clientDelegates.Add(hashid, new Dictionary<string, ClinetMessage>());
        }
        _clientDelegates[hashid][funcname] = message;
    }

    public void DelClientMsgDelegate(object obj, int id1, int id2, string funcname)
    {
        int hashid = obj.GetHashCode();
        if (_clientDelegates.ContainsKey(hashid) && _clientDelegates[hashid].ContainsKey(funcname))
        {
            ClinetMessage message = _clientDelegates[hashid][funcname];
            Singleton<ClientMsgDispatcher>.Instance.Unregister_int(id1, id2, message);
            _clientDelegates[hashid].Remove(funcname);
        }
    }

    /// <summary>
    /// 清理无引用的对象
    /// </summary>
    public void Clear()
    {
        // Only weak references whose target has been collected are removed. Entries in the
        // delegate maps are never touched here.
        foreach (KeyValuePair<int, WeakReference> temp in _luaObjects)
        {
            if (temp.Value.Target == null)
            {
                _removelist.Add(temp.Key);
            }
        }

        for (int i = 0; i < _removelist.Count; i++)
        {
            _luaObjects.Remove(_removelist[i]);
        }

        _removelist.Clear();
    }
}
