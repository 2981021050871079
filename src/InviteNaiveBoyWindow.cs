/*
 * Shows an invite screen with the player's invite code over a background, captures the screen, and
 * sends the picture to sharing. The background is either a random loading image or a texture
 * passed in when the window opens. A coroutine captures the screen at the end of a frame, shows
 * the capture, writes it as a JPG to the cache and starts an upload. When the upload reports a
 * URL, a share platform window opens, and it closes this window once it finishes.
 */
using BELROREN;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Common;

public class InviteNaiveBoyWindow : UIWindow
{
    private UIWidget _mask;
    private UITexture _bg;
    private UITexture _bg2;
    private UILabel _mycodelab;
    private bool _randombg;
    private int _cnt;

    protected override void OnInit()
    {
        base.OnInit();
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
    }

    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);
        if (pars.Length > 0)
        {
            // Open parameters: pars[0] asks for a random background, pars[1] may be a Texture2D
            // used when no random background is asked for.
            _randombg = (bool)pars[0];
        }
        Texture2D bg = null;
        if (pars.Length>1 && pars[1] is Texture2D)
        {
            bg = pars[1] as Texture2D;
        }
        _mask = GetChildComponent<UIWidget>("mask");
        _mycodelab = GetChildComponent<UILabel>("mask/rb/code");
        _mycodelab.text = string.Format(Helper.GetLanguage(4336), RoleManager.Instance.inviteMask);
        _bg = GetChildComponent<UITexture>("mask2");
        _bg2 = GetChildComponent<UITexture>("mask3");
        if (_randombg)
        {
            setRandomBg();
        }
        else if (bg)
        {
            _bg2.mainTexture = bg;
        }
        TakePhoto();
        UIEventListener.Get(_bg.gameObject).onClick = onCloseClick;
        UIEventListener.Get(_bg2.gameObject).onClick = onCloseClick;
    }

    protected override void OnClose()
    {
        _bg.mainTexture = null;
        _bg2.mainTexture = null;
        // Clearing both textures first lets UnloadUnusedAssets release the background and capture
        // that are no longer referenced.
        Resources.UnloadUnusedAssets();
        base.OnClose();
    }

    void onCloseClick(GameObject a)
    {
        UIManager.CloseWindow(_configData.winName, true);
    }

    void setRandomBg()
    {
        // Groups every loading background entry's icon by its type, so one type's icons can be
        // picked at random.
        Dictionary<int, List<string>> dic = new Dictionary<int, List<string>>();
        for (var i = 0; i < Singleton<DataManager>.Instance._loadingBGDatas.GetUnits().Count; i++)
        {
            loadingbg tempdata = Singleton<DataManager>.Instance._loadingBGDatas.GetUnit(i);
            if (!dic.ContainsKey(tempdata.type))
            {
                dic.Add(tempdata.type, new List<string>());
            }
            dic[tempdata.type].Add(tempdata.icon);
        }
        int randomNum = 0;
        string path = string.Empty;
        // Integer Random.Range excludes its upper bound, so any icon of type 999 can be picked,
        // e.g. 0, 1 or 2 from three icons.
        if (dic.Count > 0 && dic.ContainsKey(999))
        {
            randomNum = UnityEngine.Random.Range(0, dic[999].Count);
            path = PathManager.Instance.GetUIPrefabPath(string.Format("LoadingTexture/{0}", dic[999][randomNum]));
        }
        if (path == string.Empty)
        {
            // With no type 999 entries the fallback is loading_0.png or loading_1.png, since
            // Range(0, 2) yields 0 or 1.
            randomNum = UnityEngine.Random.Range(0, 2);
            path = PathManager.Instance.GetUIPrefabPath(string.Format("LoadingTexture/loading_{0}.png", randomNum));
        }
        Texture tex = ResourceManager.Load<Texture>(path);
        
        // If loading fails, one more random type 999 pick is tried; if it also fails the
        // background is left with no texture.
        if (tex == null && dic.ContainsKey(999) && dic[999].Count > 0)
        {
            randomNum = UnityEngine.Random.Range(0, dic[999].Count);
            path = PathManager.Instance.GetUIPrefabPath(string.Format("LoadingTexture/{0}", dic[999][randomNum]));
            tex = ResourceManager.Load<Texture>(path);
        }

        _bg.mainTexture = tex;
    }

    void TakePhoto()
    {
        _cnt = 0;
        // The coroutine runs on the game's instance rather than on this window.
        Game.Instance.StartCoroutine(work());
    }

    IEnumerator work()
    {
        _cnt++;
        // Reading pixels has to wait for the end of the frame, after rendering, so the whole
        // screen is captured.
        yield return new WaitForEndOfFrame();
        string savePath = Singleton<DirContainer>.Instance.cache + "/Screenshot.jpg";
        // Any previous screenshot is deleted so the file always holds this capture.
        if (File.Exists(savePath))
        {
            File.Delete(savePath);
        }
        Texture2D tex = null;
        try
        {
            var w = Screen.width;
            var h = Screen.height;
            // Full screen RGB24 texture with no mipmaps, created as linear.
            tex = new Texture2D(w, h, TextureFormat.RGB24, false, true);
            tex.ReadPixels(new Rect(0, 0, w, h), 0, 0);
            tex.Apply();
        }
        catch (Exception e)
        {
            Debugger.LogError(e);
        }
        yield return new WaitForEndOfFrame();
        yield return new WaitForEndOfFrame();
        try
        {
            _bg2.mainTexture = tex;
            // Hiding the mask swaps the code overlay for the captured image before the file is
            // written.
            _mask.gameObject.SetActive(false);

            byte[] bytes = tex.EncodeToJPG();
            File.WriteAllBytes(savePath, bytes);
            // UpFinish runs with the uploaded image's URL once the share tool finishes.
            ImageShareTool.getInstance().StartWork(savePath, UpFinish);
        }
        catch (Exception e)
        {
            Debugger.LogError(e);
        }
    }

    void UpFinish(string url)
    {
        Debugger.Log(url);
        // The share window gets the URL as an image share, and its callback closes this invite
        // window.
        UIManager.OpenWindow("SelectSharePlatform", url, ShareType.ShareImage, string.Empty, new VoidCallBack(() =>
        {
            UIManager.CloseWindow("InviteNaiveBoyWindow", true);
        }));
    }
}
