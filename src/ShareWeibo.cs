using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Every public method returns a JSON request with type "weiboshare". The platform fields go under
/// "weibodata". Nothing in this class sends the request.
/// </summary>
public class ShareWeibo
{
    /// <summary>
    /// Returns true when getPlatform gives null, so a platform that ShareSDK does not know passes
    /// the check.
    /// </summary>
    private static bool CheckClient(string clientname)
    {
        AndroidJavaClass jc = new AndroidJavaClass("cn.sharesdk.framework.ShareSDK");
        AndroidJavaObject obj = jc.CallStatic<AndroidJavaObject>("getPlatform", clientname);
        if (obj != null)
        {
            return obj.Call<bool>("isClientValid");
        }
        return true;
    }

    /// <summary>
    /// The game's picture that video shares show, on the share server of the settings
    /// (ClientConfigs.shareUrl).
    /// </summary>
    private static string GameImageUrl
    {
        get { return new System.Uri(new System.Uri(Singleton<ClientConfigs>.Instance.shareUrl), "/GameResources/1.jpg").ToString(); }
    }

    /// <summary>
    /// Defaults for video shares. Keys are ShareSDK setter names, values are strings, and "1" turns
    /// a flag on. The title, link, site and music fields all take url.
    /// </summary>
    private static Dictionary<string, string> addBaseInfo(string url)
    {
        string url2 = url +"";
        Dictionary<string, string> dict = new Dictionary<string, string>();
        dict["setTitle"] = Helper.GetLanguage(4164);
        dict["setTitleUrl"] = url;
        // Language entry 4165 is a format string whose {0} receives url.
        dict["setText"] = string.Format(Helper.GetLanguage(4165),url);
        dict["setImageUrl"] = GameImageUrl;
        dict["setUrl"] = url;
        dict["setComment"] = Helper.GetLanguage(4166);
        dict["setSite"] = Helper.GetLanguage(4164);
        dict["setSiteUrl"] = url;
        dict["setSilent"] = "1";
        dict["setMusicUrl"] = url2;
        dict["disableSSOWhenAuthorize"] = "1";
        return dict;
    }


    /// <summary>
    /// Outside Android the image is reset to the fixed game picture and the music field takes
    /// media_url in place of url.
    /// </summary>
    public static string SinaWeiboVideo(string url, string media_url)
    {
        Dictionary<string, string> parameters = new Dictionary<string, string>();
        parameters["type"] = "weiboshare";
        Dictionary<string, string> dict = addBaseInfo(url);
        dict["setPlatform"] = "SinaWeibo";
        if (Singleton<sdkhelper>.Instance.platform != "android")
        {
            dict["setImageUrl"] = GameImageUrl;
            dict["setMusicUrl"] = media_url;
        }

        // Set after the platform branch, so both raw arguments are present whatever the branch
        // removed.
        dict["aaaa"] = url;
        dict["bbbb"] = media_url;
        // dict is serialized first, so "weibodata" holds escaped JSON text, not a nested object.
        parameters["weibodata"] = dict.toJson();
        return parameters.toJson();
    }
    public static string TXWeiboVideo(string url,string media_url)
    {
        Dictionary<string, string> parameters = new Dictionary<string, string>();
        parameters["type"] = "weiboshare";

        Dictionary<string, string> dict = addBaseInfo(url);
        dict["setPlatform"] = "TencentWeibo";
        if (Singleton<sdkhelper>.Instance.platform != "android")
        {
            dict["setImageUrl"] = GameImageUrl;
            dict["setMusicUrl"] = media_url;
        }
        dict["aaaa"] = url;
        dict["bbbb"] = media_url;

        parameters["weibodata"] = dict.toJson();
        return parameters.toJson();
    }
    public static string QQZoneVideo(string url, string media_url)
    {
        Dictionary<string, string> parameters = new Dictionary<string, string>();
        parameters["type"] = "weiboshare";

        Dictionary<string, string> dict = addBaseInfo(url);
        dict["setPlatform"] = "QZone";
        if (Singleton<sdkhelper>.Instance.platform != "android")
        {
            dict["setImageUrl"] = GameImageUrl;
            dict["setMusicUrl"] = media_url;
        }
        dict["aaaa"] = url;
        dict["bbbb"] = media_url;

        parameters["weibodata"] = dict.toJson();
        return parameters.toJson();
    }
    public static string WXChatVideo(string url, string media_url)
    {
        Dictionary<string, string> parameters = new Dictionary<string, string>();
        parameters["type"] = "weiboshare";

        Dictionary<string, string> dict = addBaseInfo(url);
        dict["setPlatform"] = "Wechat";
        // On Android the else branch replaces this with url and removes the image, so Android
        // Wechat shares carry no image.
        dict["setMusicUrl"] = media_url;
        if (Singleton<sdkhelper>.Instance.platform != "android")
        {
            dict["setImageUrl"] = GameImageUrl;
            dict["setMusicUrl"] = media_url;
        }
        else
        {
            dict["setMusicUrl"] = url;
            dict.Remove("setImageUrl");
        }
        dict["aaaa"] = url;
        dict["bbbb"] = media_url;

        parameters["weibodata"] = dict.toJson();
        return parameters.toJson();
    }
    public static string WXChatMomentsVideo(string url, string media_url)
    {
        Dictionary<string, string> parameters = new Dictionary<string, string>();
        parameters["type"] = "weiboshare";

        Dictionary<string, string> dict = addBaseInfo(url);
        dict["setPlatform"] = "WechatMoments";
        // On Android this entry is removed again, so only the other platforms send a music link.
        dict["setMusicUrl"] = media_url;

        if (Singleton<sdkhelper>.Instance.platform != "android")
        {
            dict["setImageUrl"] = GameImageUrl;
            dict["setMusicUrl"] = media_url;
        }
        else
        {
            dict.Remove("setMusicUrl");
        }
        dict["aaaa"] = url;
        dict["bbbb"] = media_url;

        parameters["weibodata"] = dict.toJson();
        return parameters.toJson();
    }
    public static string QQVideo(string url, string media_url)
    {
        Dictionary<string, string> parameters = new Dictionary<string, string>();
        parameters["type"] = "weiboshare";

        Dictionary<string, string> dict = addBaseInfo(url);
        dict["setPlatform"] = "QQ";
        // Unlike the Weibo and QZone builders, QQ sends media_url as music on every platform.
        dict["setMusicUrl"] = media_url;
        if (Singleton<sdkhelper>.Instance.platform != "android")
        {
            dict["setImageUrl"] = GameImageUrl;
            dict["setMusicUrl"] = media_url;
        }

        dict["aaaa"] = url;
        dict["bbbb"] = media_url;

        parameters["weibodata"] = dict.toJson();
        return parameters.toJson();
    }



    /// <summary>
    /// url1 is used only as the image. Every link field points to the share server of the
    /// settings (ClientConfigs.shareUrl), with language entry 4167 as the text format.
    /// </summary>
    private static Dictionary<string, string> addImageBaseInfo(string url1)
    {
        string url = Singleton<ClientConfigs>.Instance.shareUrl;
        Dictionary<string, string> dict = new Dictionary<string, string>();
        dict["setTitle"] = Helper.GetLanguage(4164);
        dict["setTitleUrl"] = url;
        dict["setText"] = string.Format(Helper.GetLanguage(4167), url);
        dict["setImageUrl"] = url1;
        dict["setUrl"] = url;
        dict["setComment"] = Helper.GetLanguage(4166);
        dict["setSite"] = Helper.GetLanguage(4164);
        dict["setSiteUrl"] = url;
        dict["setSilent"] = "1";
        dict["disableSSOWhenAuthorize"] = "1";
        return dict;
    }

    public static string SinaWeiboImage(string url)
    {
        Dictionary<string, string> parameters = new Dictionary<string, string>();
        parameters["type"] = "weiboshare";

        Dictionary<string, string> dict = addImageBaseInfo(url);
        dict["setPlatform"] = "SinaWeibo";
        parameters["weibodata"] = dict.toJson();
        return parameters.toJson();
    }
    public static string TXWeiboImage(string url)
    {
        Dictionary<string, string> parameters = new Dictionary<string, string>();
        parameters["type"] = "weiboshare";

        Dictionary<string, string> dict = addImageBaseInfo(url);
        dict["setPlatform"] = "TencentWeibo";

        parameters["weibodata"] = dict.toJson();
        return parameters.toJson();
    }
    public static string QQZoneImage(string url)
    {
        Dictionary<string, string> parameters = new Dictionary<string, string>();
        parameters["type"] = "weiboshare";

        Dictionary<string, string> dict = addImageBaseInfo(url);
        dict["setPlatform"] = "QZone";
        // QZone depends on the QQ client. Without it the type becomes "weiboshare11" and a 0.5 tip
        // is shown, but the share data is still attached.
        if (!CheckClient("QQ"))
        {
            parameters["type"] = "weiboshare11";
            TopUI.Instance.ShowTip(string.Format(Helper.GetLanguage(4342), "QQ"), 0.5f, null);
        }
        parameters["weibodata"] = dict.toJson();
        return parameters.toJson();
    }
    public static string WXChatImage(string url)
    {
        Dictionary<string, string> parameters = new Dictionary<string, string>();
        parameters["type"] = "weiboshare";

        Dictionary<string, string> dict = addImageBaseInfo(url);
        dict["setPlatform"] = "Wechat";
        // The Wechat image share drops the text field, while the Moments share keeps it.
        dict.Remove("setText");
        parameters["weibodata"] = dict.toJson();
        return parameters.toJson();
    }
    public static string WXChatMomentsImage(string url)
    {
        Dictionary<string, string> parameters = new Dictionary<string, string>();
        parameters["type"] = "weiboshare";

        Dictionary<string, string> dict = addImageBaseInfo(url);
        dict["setPlatform"] = "WechatMoments";

        parameters["weibodata"] = dict.toJson();
        return parameters.toJson();
    }
    public static string QQImage(string url)
    {
        Dictionary<string, string> parameters = new Dictionary<string, string>();
        parameters["type"] = "weiboshare";

        Dictionary<string, string> dict = addImageBaseInfo(url);
        dict["setPlatform"] = "QQ";
        // With the QQ client present, the title, title link and text are removed, leaving only the
        // image and site fields.
        if (CheckClient("QQ"))
        {
            dict.Remove("setTitle");
            dict.Remove("setTitleUrl");
            dict.Remove("setText");
        }
        else
        {
            parameters["type"] = "weiboshare11";
            TopUI.Instance.ShowTip(string.Format(Helper.GetLanguage(4342), "QQ"), 0.5f, null);
        }
        parameters["weibodata"] = dict.toJson();
        return parameters.toJson();
    }
}
