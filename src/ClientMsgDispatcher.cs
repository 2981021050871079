/*
 * Routes client messages to handlers registered by a (handle, action) pair, where each pair maps
 * to one multicast delegate. Register appends a handler to the delegate for its key, and
 * Unregister removes it, dropping the key when none are left. Dispatch invokes each handler in
 * turn, first converting long and double arguments to int and float, and logs a failing handler
 * without stopping the others. A depth counter and a removal list let handlers unregister while a
 * dispatch is running.
 */
using System;
using System.Collections.Generic;
using BELROREN.Lua;
using XLua;
public class ClientMsgDispatcher : Singleton<ClientMsgDispatcher>
{
    /// <summary>
    /// 消息处理列表
    /// </summary>
    private Dictionary<int, ClinetMessage> m_HandleMap;

    /// <summary>
    /// Handlers unregistered during a dispatch; the running dispatch skips them even though its
    /// invocation list was taken before the removal.
    /// </summary>
    private List<ClinetMessage> m_removeList;

    public ClientMsgDispatcher()
    {
        m_HandleMap = new Dictionary<int, ClinetMessage>();
        m_removeList = new List<ClinetMessage>();
    }

    public void Register(MsgHandle handle, MsgAction action, ClinetMessage msg)
    {
        Register_int((int)handle, (int)action, msg);
    }

    public void Register_int(int handle, int action, ClinetMessage msg)
    {
        // The key packs the handle above bit 16 and the action in the lower 16 bits: handle 3 and
        // action 5 give 0x30005. Keys stay distinct only while the action is below 65536.
        int index = ((handle << 16) | action);
        if (!m_HandleMap.ContainsKey(index))
        {
            m_HandleMap[index] = msg;
        }
        else
        {
            m_HandleMap[index] = (ClinetMessage)Delegate.Combine(m_HandleMap[index], msg);
        }

    }

    public void Unregister(MsgHandle handle, MsgAction action, ClinetMessage msg)
    {
        Unregister_int((int)handle, (int)action, msg);
    }

    public void Unregister_int(int handle, int action, ClinetMessage msg)
    {
        int index = ((handle << 16) | action);
        if (m_HandleMap.ContainsKey(index))
        {
            // Delegate.Remove drops only the last matching occurrence, so a handler registered
            // twice needs two calls.
            m_HandleMap[index] = (ClinetMessage)Delegate.Remove(m_HandleMap[index], msg);
            if (m_HandleMap[index] == null)
            {
                m_HandleMap.Remove(index);
            }
            if (_dispatchflag > 0)
            {
                m_removeList.Add(msg);
            }
        }
    }

    /// <summary>
    /// Nesting depth of Dispatch_int; above zero means a dispatch is in progress, possibly
    /// re-entered from a handler.
    /// </summary>
    private int _dispatchflag = 0;

    public void Dispatch(MsgHandle handle, MsgAction action, params object[] pars)
    {
        Dispatch_int((int)handle, (int)action, pars);
    }

    public void Dispatch_int(int handle, int action, params object[] pars)
    {
        try
        {
            _dispatchflag++;
            int index = ((handle << 16) | action);
            ClinetMessage m = null;
            m_HandleMap.TryGetValue(index, out m);
            if (m != null)
            {
                // GetInvocationList works on the delegate fetched above, so handlers registered
                // during the loop do not run in this dispatch.
                foreach (Delegate d in m.GetInvocationList())
                {
                    try
                    {
                        ClinetMessage msg = d as ClinetMessage;
                        if (msg != null && !m_removeList.Contains(msg))
                        {
                            if (pars != null)
                            {
                                // The conversion writes back into pars, so the caller's array is
                                // changed too: 5L becomes 5 and the double 2.5 becomes 2.5f.
                                for (int i = 0; i < pars.Length; ++i)
                                {
                                    if (pars[i] != null && pars[i].GetType() == typeof(long))
                                    {
                                        pars[i] = (int)((long)pars[i]);
                                    }
                                    else if (pars[i] != null && pars[i].GetType() == typeof(double))
                                    {
                                        pars[i] = (float)((double)pars[i]);
                                    }
                                }
                            }
                            msg(pars);
                        }
                    }
                    catch (Exception e)
                    {
                        // Enum names are only looked up when the Lua environment exists.
                        if (Game.luaenv != null)
                        {
                            Debugger.LogError(string.Concat("Error in client msg:", "MsgHandle." + CSharpCallLuaFunctions.GetGameEnumName(GameEnum.GameEnumType.MsgHandle, handle), " ", "MsgAction." + CSharpCallLuaFunctions.GetGameEnumName(GameEnum.GameEnumType.MsgAction, action)));
                        }
                        Debugger.LogError(e);
                    }

                }
            }


        }
        catch (Exception e)
        {
            if (Game.luaenv != null)
            {
                Debugger.LogError(string.Concat("Error in client msg:", "MsgHandle." + CSharpCallLuaFunctions.GetGameEnumName(GameEnum.GameEnumType.MsgHandle, handle), " ", "MsgAction." + CSharpCallLuaFunctions.GetGameEnumName(GameEnum.GameEnumType.MsgAction, action)));
            }
            Debugger.LogError(e);
        }
        finally
        {
            _dispatchflag--;
            // The list is cleared only when the outermost dispatch ends, so handlers removed
            // inside a nested dispatch stay skipped by the outer one.
            if (_dispatchflag == 0)
            {
                m_removeList.Clear();
            }
        }
    }
}
