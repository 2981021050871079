/*
 * Shows a strip of advertisement images with one page dot each, built from a JSON list downloaded
 * from the configured chargeAdUrl. OnOpen looks up the widgets and starts LoadIcon, which fetches
 * and flattens the list and passes it to GetIcon. GetIcon makes an icon and a dot for each entry
 * that passes the server filter, and starts LoadAsset for each image. Images are cached in the
 * persistent photos folder, and a PlayerPrefs entry per index holds the date of the cached copy.
 * Clicking an icon opens its target and closes the window, and MH_Dot messages change which dot
 * carries the first sprite name.
 */
using System;
using System.Collections;
using System.IO;
using UnityEngine;
using System.Collections.Generic;
using BELROREN;

public class ChargeBrocastWindow : UIWindow
{
    private UIButton btnClose;
    private UIButton btnGoto;
    private UIGrid grid;
    private UIGrid dotGrid;
    private UISprite dotSprPfb;
    private GameObject iconPfb;
    private GameObject JianTou;
    private GameObject Dots;

    /// <summary>
    /// GetIcon writes these per-entry values just before starting each LoadAsset, and LoadAsset
    /// copies them into locals before its first yield, because the next loop pass overwrites them.
    /// </summary>
    private string date;
    private string image;
    private string localDate;
    private string imgUrl;
    private int index;
    private string saveImgPath = Application.persistentDataPath + "/photos/";
    /// <summary>
    /// Prefix of the PlayerPrefs key that holds a cached image's date; the entry index is appended
    /// to it, so index 2 uses CHARGE_AD_VERSION2.
    /// </summary>
    private string versionKey = "CHARGE_AD_VERSION";
    /// <summary>
    /// Child indexes under dotGrid of the dots that OnDotShow cycles through, in child order.
    /// </summary>
    private List<int> mDots = new List<int>();

    protected override void OnInit()
    {
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Dot, MsgAction.MA_Dot,
            new ClinetMessage(OnDotShow));
        base.OnInit();
    }

    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);
        grid = Helper.GetElement<UIGrid>(Root, "Mask/Scroll View/Grid");
        iconPfb = Helper.GetGo(Root, "Mask/Scroll View/Grid/Texture");
        btnClose = Helper.GetElement<UIButton>(Root, "Mask/Texture/Sprite");

        JianTou = Helper.GetGo(Root, "Mask/JianTou");
        Dots = Helper.GetGo(Root, "Mask/Dots");
        dotGrid = Helper.GetElement<UIGrid>(Root, "Mask/Dots/Grid");
        dotSprPfb = Helper.GetElement<UISprite>(Root, "Mask/Dots/Grid/Sprite");
        // The template dot stays hidden, so only cloned dots are active, and the mDots scan at the
        // end of GetIcon relies on that.
        dotSprPfb.gameObject.SetActive(false);
        Game.Instance.StartCoroutine(LoadIcon());
        EventDelegate.Add(btnClose.onClick, OnClickClose);
    }

    protected override void OnDestroy()
    {
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Dot, MsgAction.MA_Dot,
            new ClinetMessage(OnDotShow));
        base.OnDestroy();
    }

    IEnumerator LoadIcon()
    {
        WWW www = new WWW(Singleton<ClientConfigs>.Instance.chargeAdUrl);
        yield return www;
        if (string.IsNullOrEmpty(www.error))
        {
            string rsl = www.text;
            // Carriage returns, line feeds and spaces are removed everywhere in the text before
            // decoding, including any spaces inside JSON string values.
            rsl = rsl.Trim();
            rsl = rsl.Replace("\r", string.Empty);
            rsl = rsl.Replace("\n", string.Empty);
            rsl = rsl.Replace(" ", string.Empty);
            GetIcon(rsl);
        }
        else
        {
            Debugger.LogError("GetChargeIcon fail!");
            Debugger.LogError(www.error);
        }
    }

    private void GetIcon(string rsl)
    {
        ArrayList arr = MiniJSON.jsonDecode(rsl) as ArrayList;
        Dots.SetActive(arr.Count > 1);
        JianTou.SetActive(arr.Count > 1);
        iconPfb.SetActive(false);
        int currentServerId = PlayerPrefs.GetInt("SERVERID");
        for (var i = 0; i < arr.Count; i++)
        {
            Hashtable ht = arr[i] as Hashtable;
            //运营位配置了serverId时，只显示和当前serverId相同的
            if (ht["serverId"] != null)
            {
                // MiniJSON yields numbers as double, so each is cast to double before int; an
                // entry without serverId shows on every server, while one with serverId 5 is
                // skipped unless the stored SERVERID is also 5.
                int advertiseServerId = (int)((double)ht["serverId"]);
                if (advertiseServerId != currentServerId)//两边都是int类型
                {
                    continue;
                }
            }
            GameObject obj = PrefabManager.Instantiate(iconPfb, grid.transform);
            obj.SetActive(true);
            UITexture texture = obj.GetComponent<UITexture>();
            int gotoType = (int)((double)ht["goto"]);
            int param = (int)((double)ht["param"]);
            // The name carries the click target: goto 3 and param 1001 give "3-1001", which
            // OnClickGoto splits back apart.
            obj.name = gotoType + "-" + param;

            //图片信息
            index = (int)((double)ht["index"]);
            date = ht["date"] as string;
            image = ht["image"] as string;
            localDate = PlayerPrefs.GetString(versionKey + index, string.Empty);
            string localPath = GetLocalImgPath(image);
            // The image is downloaded unless a cache path exists, the stored date for this index
            // equals the entry's date and the file is on disk.
            if (localPath == null
                || string.IsNullOrEmpty(localDate)
                || !localDate.Equals(date)
                || !File.Exists(localPath))
            {
                // Image names are resolved against the folder of the list URL, so a list at
                // a/b/list.txt with image p.png gives a/b/p.png.
                imgUrl = Singleton<ClientConfigs>.Instance.chargeAdUrl.Substring(0,
                    Singleton<ClientConfigs>.Instance.chargeAdUrl.LastIndexOf("/") + 1) + image;
            }
            else
            {
                imgUrl = "file://" + saveImgPath + image;
            }
            Game.Instance.StartCoroutine(LoadAsset(texture));
            
            
            UIEventListener.Get(obj).onClick = OnClickGoto;
            GameObject dotInsPfb = PrefabManager.Instantiate(dotSprPfb.gameObject, dotGrid.transform);
            dotInsPfb.SetActive(true);
            UISprite dotSpr = dotInsPfb.GetComponent<UISprite>();
            // The first sprite name goes to entry 0 only if that entry passed the server filter;
            // when it was skipped, no dot starts with that name.
            if (i == 0)
            {
                dotSpr.spriteName = "pic_dian_1";
            }
            else
            {
                dotSpr.spriteName = "pic_dian_2";
            }
        }
        dotGrid.repositionNow = true;
        grid.repositionNow = true;

        // Only dots active in the hierarchy are counted, which leaves out the hidden template;
        // with a single entry the Dots parent is inactive, so mDots stays empty.
        for (var i = 0; i< dotGrid.transform.childCount; i++)
        {
            Transform trans = dotGrid.transform.GetChild(i);
            if (trans.gameObject.activeInHierarchy)
            {
                mDots.Add(i);
            }
        }
    }

    IEnumerator LoadAsset(UITexture texture)
    {
        string url = imgUrl;
        string img = image;
        string imgDate = date;
        int imgIndex = index;
        if (url.StartsWith("file://"))
        {
            Texture2D tex;
            tex = new Texture2D(0, 0, TextureFormat.RGBA32, false, false);
            tex.wrapMode = TextureWrapMode.Clamp;
            tex.LoadImage(File.ReadAllBytes(GetLocalImgPath(img)));
            texture.mainTexture = tex;
            texture.MakePixelPerfect();
        }
        else
        {
            WWW www = new WWW(url);
            yield return www;
            if (string.IsNullOrEmpty(www.error))
            {
                string localPath = GetLocalImgPath(img);
                // A downloaded image and its date are stored so that later opens can use the
                // cache; a null path skips the caching.
                if (!url.StartsWith("file://") && localPath != null)
                {
                    PlayerPrefs.SetString(versionKey + imgIndex, imgDate);
                    File.WriteAllBytes(localPath, www.bytes);
                }
                texture.mainTexture = www.texture;
                texture.MakePixelPerfect();
            }
            else
            {
                Debugger.LogError(www.error);
            }
        }
    }

    private string GetLocalImgPath(string img)
    {
        if (string.IsNullOrEmpty(img))
        {
            return null;
        }
        // Both paths are normalised first, so a name such as ../x.png that resolves outside the
        // photos folder fails the prefix test and returns null.
        string basePath = Path.GetFullPath(saveImgPath);
        string fullPath = Path.GetFullPath(Path.Combine(basePath, img));
        if (!fullPath.StartsWith(basePath, StringComparison.Ordinal))
        {
            return null;
        }
        return fullPath;
    }

    private void OnClickClose()
    {
        UIManager.CloseWindow(ConfigData.winName);
    }

    private void OnClickGoto(GameObject go)
    {
        int id = int.Parse(go.name.Split('-')[0]);
        int param = int.Parse(go.name.Split('-')[1]);
        TraceWindowType traceId = (TraceWindowType)id;
        if (traceId == TraceWindowType.ACTIVITY_WINDOW)
        {
            if (ActivityMgr.Ins.CheckActivityIsOpenByGid(param))
            {
                UIManager.OpenWindow(UINames.ActivityNewWindow.ToString(), param);
            }
            else
            {
                UIManager.OpenWindow(UINames.ActivityNewWindow.ToString());
            }
        }
        else
        {
            Helper.OpenTraceWindowById(id, () => { });
        }
        this.OnClickClose();
    }

    private void OnDotShow(object[] pars)
    {
        // pars[0] is a position among the counted dots, not a child index; mDots maps it to the
        // child.
        int index = (int)pars[0];
        for (int i =0;i< mDots.Count;i++)
        {
            Transform trans = dotGrid.transform.GetChild(mDots[i]);
            UISprite dot = trans.GetComponent<UISprite>();
            if (i == index)
            {
                dot.spriteName = "pic_dian_1";
            }
            else
            {
                dot.spriteName = "pic_dian_2";
            }
        }
    }
}
