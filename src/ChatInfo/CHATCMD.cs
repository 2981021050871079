/*
 * Declares a command type whose virtual excu method does nothing unless a subclass overrides it.
 */
using XLua;

namespace ChatInfo
{
    [Hotfix]
    class CHATCMD
    {
        public virtual void excu()
        {

        }
    }
}
