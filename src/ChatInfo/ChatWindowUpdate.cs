/*
 * Declares an interface for attaching and detaching MethodCallback2 update handlers.
 */
using BELROREN.Lua;
using UnityEngine;
using XLua;

namespace ChatInfo
{
    public interface ChatWindowUpdate
    {
        void AttachUpdate(MethodCallback2 _f);

        void DettachUpdate(MethodCallback2 _f);
    }
}
