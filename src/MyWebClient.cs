/*
 * Extends WebClient so that each request it creates carries a connection timeout and a read/write
 * timeout, both given in seconds.
 */
using System;
using System.Net;

/// <summary>
/// 重写WebClient类,以实现设置连接超时时间
/// </summary>
public class MyWebClient : WebClient
{
    private int _timeout;
    private int _readWriteTimeout;
    /// <param name="timeout">连接超时的时间(秒)</param>
    /// <param name="readWriteTimeout">读写超时的时间(秒)</param>
    public MyWebClient(int timeout, int readWriteTimeout)
        : base()
    {
        _timeout = timeout;
        _readWriteTimeout = readWriteTimeout;
    }

    protected override WebRequest GetWebRequest(Uri address)
    {
        var request = (HttpWebRequest)base.GetWebRequest(address);
        // HttpWebRequest timeouts are in milliseconds, so 30 seconds becomes 30000. The cast
        // expects an HTTP or HTTPS address.
        request.Timeout = 1000 * _timeout;
        request.ReadWriteTimeout = 1000 * _readWriteTimeout;
        return request;
    }
}
