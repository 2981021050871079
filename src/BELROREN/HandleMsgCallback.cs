using System.IO;

namespace BELROREN
{
    /// <summary>
    /// A server message handler, given the message body to deserialize.
    /// </summary>
    public delegate void HandleMsgCallback(MemoryStream ms);
}
