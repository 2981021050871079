/*
 * Receives string messages from native mobile code. log and the native-interface methods pass the
 * text to Debugger or to ExcuNativeInterface.Excu. getPhoto and GetPhotoPath look up a window by
 * name and invoke, through reflection, the window's public method of the same name with the
 * string. They do nothing when that window is not found.
 */
using System.Reflection;
using UnityEngine;
using BELROREN;

/// <summary>
/// 收取客户端消息组件, 作为一个通信组件挂在场景中
/// 需要提前在本组件中添加方法, 方法名必须要与消息名相同. 参数为一个字符串
/// 例:  log方法对应此方法的事件是 "log"
/// </summary>
public class MobileMessageAcceptor : MonoBehaviour
{
    /// <summary>
    /// 简单的调试接口:接收数据如下
    /// {"interface":"method","param":{"content":"log","url":"URL"}}
    /// 其中: "content"对应的值是调用的本地方法
    ///       "url"是字符串, 可以传任意内容(但是log要求字符串)
    /// </summary>
    /// <param name="message"></param>
    void log(string message)
    {
        Debugger.LogError (message);
    }
    
    void getPhoto(string param)
    {
        Debugger.LogError(param);
        var pthis = (BELROREN.UIManager.GetWindow("HeadPortraitWindow") as HeadPortraitWindow);
        if (pthis != null)
        {
            // The window must expose a public method named getPhoto that takes one string; its
            // return value is unused.
            var method = pthis.GetType().GetMethod("getPhoto");
            object[] objs = new object[] {param};
            var result = method.Invoke(pthis, BindingFlags.Public | BindingFlags.Instance, null, objs, null);
        }
    }

    void GetPhotoPath(string param)
    {
        var pthis = (BELROREN.UIManager.GetWindow("UploadPhotoWindow") as UploadPhotoWindow);
        if (pthis != null)
        {
            var method = pthis.GetType().GetMethod("GetPhotoPath");
            object[] objs = new object[] { param };
            var result = method.Invoke(pthis, BindingFlags.Public | BindingFlags.Instance, null, objs, null);
        }
    }
    /// <summary>
    /// 调用android本地接口
    /// </summary>
    /// <param name="param"></param>
    void JavaInterface(string param)
    {
        Debugger.Log(param);
        // The Android and iOS entries both hand the raw string to the same Excu call.
        ExcuNativeInterface.Excu(param);
    }

    /// <summary>
    /// 调用IOS本地接口
    /// </summary>
    /// <param name="param"></param>
    void IOSInterface(string param)
    {
        Debugger.Log(param);
        ExcuNativeInterface.Excu(param);
    }
}
