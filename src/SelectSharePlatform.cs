/*
 * A popup that shares a URL through several social-platform buttons, as either a video share or an
 * image share. OnOpen reads the URLs, the share type and an optional close callback from its
 * parameters and wires each button. Each click passes a platform-specific request to the native
 * layer with ShareCallBack as the result handler, then closes the window. Closing runs the stored
 * callback, if any.
 */
using UnityEngine;
using BELROREN;

public class SelectSharePlatform : UIWindow
{
    UIButton _sinaweibo;
    UIButton _txweibo;
    UIButton _qzone;
    UIButton _wechat;
    UIButton _qq;
    UIButton _wechatall;
    UIGrid _grid;

    string _url;
    string _url2;
    /// <summary>
    /// 1 picks the video request built from both URLs, 2 the image request built from _url.
    /// </summary>
    int _type = 1;
    VoidCallBack _closecallback;

    protected override void OnInit()
    {
    }

    protected override void OnDestroy()
    {
    }

    #region 接口
    protected override void OnOpen(params object[] pars)
    {
        // pars[1] is unboxed to int, so it has to be a boxed int. pars[2] (second URL) and pars[3]
        // (close callback) are optional.
        _url = pars[0] as string;
        _type = (int)pars[1];
        if (pars.Length > 2)
        {
            _url2 = pars[2] as string;
        }
        // Cleared on every open so that a callback from an earlier opening of the same window
        // cannot run again.
        _closecallback = null;
        if (pars.Length > 3)
        {
            _closecallback = pars[3] as VoidCallBack;
        }

        UIEventListener.Get(GetChild("close")).onClick = onCloseClick;

        _grid = GetChildComponent<UIGrid>("Grid");
        _sinaweibo = GetChildComponent<UIButton>("Grid/sinaweibo");
        _txweibo = GetChildComponent<UIButton>("Grid/txweibo");
        _qzone = GetChildComponent<UIButton>("Grid/qzone");
        _wechat = GetChildComponent<UIButton>("Grid/wechat");
        _qq = GetChildComponent<UIButton>("Grid/qq");
        _wechatall = GetChildComponent<UIButton>("Grid/wechatall");
        UIEventListener.Get(_sinaweibo.gameObject).onClick = onSinaWeiBoClick;
        UIEventListener.Get(_txweibo.gameObject).onClick = onTXWeiBoClick;
        UIEventListener.Get(_qzone.gameObject).onClick = onQZoneClick;
        UIEventListener.Get(_wechat.gameObject).onClick = onWeChatClick;
        UIEventListener.Get(_qq.gameObject).onClick = onQQClick;
        UIEventListener.Get(_wechatall.gameObject).onClick = onWeChatAllClick;

        _grid.Reposition();

        // GetMask returns a single bit, 1 shifted by the layer index, so log base 2 recovers the
        // index. For example, layer 9 gives mask 512, and log2(512) is 9.
        int starLayer = (int)System.Math.Log(LayerMask.GetMask("topeffect"), 2);
        Helper.SetLayer(Root, starLayer);
    }

    protected override void OnClose()
    {
        // Runs on every close, whether it came from the close button or a share button.
        if (_closecallback != null)
        {
            _closecallback();
        }
    }
    #endregion

    #region 点击

    // 关闭
    void onCloseClick(GameObject target)
    {
        UIManager.CloseWindow(_configData.winName);
    }

    /// <summary>
    /// Static and touching no window fields, so it can still run after the window has closed. The
    /// dictionary indexer throws if the "res" key is absent.
    /// </summary>
    static void ShareCallBack(System.Collections.Generic.Dictionary<string, string> cmd)
    {
        // "0" and "1" each have their own tip. Any other value gets a third tip.
        if (cmd["res"] == "0")
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(4150), 0.5f);
        }
        else if (cmd["res"] == "1")
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(4151), 0.5f);
        }
        else
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(4152), 0.5f);
        }
    }

    // sinaweibo
    void onSinaWeiBoClick(GameObject target)
    {
        // Any type other than 1 or 2 sends nothing, but the window still closes.
        if (_type == 1)
        {
            ExcuNativeInterface.ExcuNative(ShareWeibo.SinaWeiboVideo(_url, _url2), ShareCallBack);
        }
        else if (_type == 2)
        {
            ExcuNativeInterface.ExcuNative(ShareWeibo.SinaWeiboImage(_url), ShareCallBack);
        }
        UIManager.CloseWindow(_configData.winName);
    }

    // tengxun
    void onTXWeiBoClick(GameObject target)
    {
        if (_type == 1)
        {
            ExcuNativeInterface.ExcuNative(ShareWeibo.TXWeiboVideo(_url, _url2), ShareCallBack);
        }
        else if (_type == 2)
        {
            ExcuNativeInterface.ExcuNative(ShareWeibo.TXWeiboImage(_url), ShareCallBack);
        }
        UIManager.CloseWindow(_configData.winName);
    }

    // qzone
    void onQZoneClick(GameObject target)
    {
        if (_type == 1)
        {
            ExcuNativeInterface.ExcuNative(ShareWeibo.QQZoneVideo(_url, _url2), ShareCallBack);
        }
        else if (_type == 2)
        {
            ExcuNativeInterface.ExcuNative(ShareWeibo.QQZoneImage(_url), ShareCallBack);
        }
        UIManager.CloseWindow(_configData.winName);
    }

    // weixin
    void onWeChatClick(GameObject target)
    {
        if (_type == 1)
        {
            ExcuNativeInterface.ExcuNative(ShareWeibo.WXChatVideo(_url, _url2), ShareCallBack);
        }
        else if (_type == 2)
        {
            ExcuNativeInterface.ExcuNative(ShareWeibo.WXChatImage(_url), ShareCallBack);
        }
        UIManager.CloseWindow(_configData.winName);
    }

    // qq
    void onQQClick(GameObject target)
    {
        if (_type == 1)
        {
            ExcuNativeInterface.ExcuNative(ShareWeibo.QQVideo(_url, _url2), ShareCallBack);
        }
        else if (_type == 2)
        {
            ExcuNativeInterface.ExcuNative(ShareWeibo.QQImage(_url), ShareCallBack);
        }
        UIManager.CloseWindow(_configData.winName);
    }

    // wxall
    void onWeChatAllClick(GameObject target)
    {
        // Unlike the other buttons, this one sends the image request for every type other than 1.
        if (_type == 1)
        {
            ExcuNativeInterface.ExcuNative(ShareWeibo.WXChatMomentsVideo(_url, _url2), ShareCallBack);
        }
        else
        {
            ExcuNativeInterface.ExcuNative(ShareWeibo.WXChatMomentsImage(_url), ShareCallBack);
        }
        UIManager.CloseWindow(_configData.winName);
    }

    #endregion
}
