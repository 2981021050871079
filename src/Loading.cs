/*
 * Drives the loading overlay: a background texture, a random tip and a progress bar, all shown and
 * hidden through MH_Loading messages on ClientMsgDispatcher. Awake registers the Show, Hide and
 * Refresh handlers, and OnDestroy unregisters the same three, so the dispatcher keeps none of this
 * instance's handlers after it is destroyed. Show picks a tip and a background, resets the bar to
 * 0 and dispatches MA_Start. Refresh writes the float in its first argument into the bar. Hide
 * deactivates everything and drops the texture.
 */
using UnityEngine;
using Common;
using BELROREN;
using System.Collections.Generic;

public class Loading : LuaBehaviour
{
    public UITexture board;
    public UILabel tipsLab;
    public UIProgressBar progressBar;

    /// <summary>
    /// Background icon names grouped by their type field, filled from _loadingBGDatas on the first
    /// show and kept for the component's lifetime.
    /// </summary>
    Dictionary<int, List<string>> LoadingBgs = new Dictionary<int, List<string>>();

    void Awake()
    {

        ClientMsgDispatcher.Instance.Register(MsgHandle.MH_Loading, MsgAction.MA_Show, OnShowLoading);
        ClientMsgDispatcher.Instance.Register(MsgHandle.MH_Loading, MsgAction.MA_Hide, OnHideLoading);
        ClientMsgDispatcher.Instance.Register(MsgHandle.MH_Loading, MsgAction.MA_Refresh, OnSetProgress);
        // Reparents under the scene object named TopEffect; if Find returns null, this line
        // throws.
        transform.parent = GameObject.Find("TopEffect").transform;
        transform.localPosition = Vector3.zero;
        Helper.SetLayer(gameObject, (int)UILayer.PopupInner);

    }

    // Use this for initialization
    void Start()
    {

        board.gameObject.SetActive(false);
        tipsLab.gameObject.SetActive(false);
        progressBar.gameObject.SetActive(false);

    }

    void OnDestroy()
    {
        ClientMsgDispatcher.Instance.Unregister(MsgHandle.MH_Loading, MsgAction.MA_Show, OnShowLoading);
        ClientMsgDispatcher.Instance.Unregister(MsgHandle.MH_Loading, MsgAction.MA_Hide, OnHideLoading);
        ClientMsgDispatcher.Instance.Unregister(MsgHandle.MH_Loading, MsgAction.MA_Refresh, OnSetProgress);

    }


    void OnShowLoading(params object[] pars)
    {
        // Picks a random key by stepping an enumerator. Range(0, n) yields 0 to n-1, and adding
        // one gives 1 to n MoveNext calls, landing on the key at that position. For example, with
        // 3 tips and a roll of 1, MoveNext runs twice and Current is the second key.
        int max = UnityEngine.Random.Range(0, Singleton<DataManager>.Instance._loadingTipDatas.GetUnits().Keys.Count);
        max += 1;
        var etor = Singleton<DataManager>.Instance._loadingTipDatas.GetUnits().Keys.GetEnumerator();
        while (max-- > 0)
        {
            etor.MoveNext();
        }
        tipsLab.text = Singleton<DataManager>.Instance._loadingTipDatas.GetUnit(etor.Current, true).tips;
        tipsLab.gameObject.SetActive(true);

        int count;
        loadingbg loading;
        if (LoadingBgs.Count == 0)
        {
            for (count = 0; count < Singleton<DataManager>.Instance._loadingBGDatas.GetUnits().Count; count++)
            {
                loading = Singleton<DataManager>.Instance._loadingBGDatas.GetUnit(count);
                if (!LoadingBgs.ContainsKey(loading.type))
                {
                    LoadingBgs.Add(loading.type, new List<string>());
                }
                LoadingBgs[loading.type].Add(loading.icon);
            }
        }
        
        int item = 0;
        string path = string.Empty;
        if (LoadingBgs.Count > 0)
        {
            // pars[0] must be a boxed int background type; a type with no group falls back to
            // group 999 when it exists.
            int type = (int)pars[0];
            if (LoadingBgs.ContainsKey(type))
            {
                item = UnityEngine.Random.Range(0, LoadingBgs[type].Count);
                path = PathManager.Instance.GetUIPrefabPath(string.Format("LoadingTexture/{0}", LoadingBgs[type][item]));
            }
            else if (LoadingBgs.ContainsKey(999))
            {
                item = UnityEngine.Random.Range(0, LoadingBgs[999].Count);
                path = PathManager.Instance.GetUIPrefabPath(string.Format("LoadingTexture/{0}", LoadingBgs[999][item]));
            }
        }
        else
        {
            Debugger.LogError("LoadingBgs.Count = 0");
        }

        if (path == string.Empty)
        {
            // Reached when neither the type nor group 999 matched: no background to load.
            Debugger.LogError("imgName is null");
        }

        Texture text = path == string.Empty ? null : ResourceManager.Load<Texture>(path);
        if (text == null)
        {
            Debugger.LogError(string.Format("load texture : {0} fail!", path));
        }
        board.mainTexture = text;
        board.gameObject.SetActive(true);
        progressBar.gameObject.SetActive(true);
        progressBar.value = 0;
        ClientMsgDispatcher.Instance.Dispatch(MsgHandle.MH_Loading, MsgAction.MA_Start);
    }

    void OnHideLoading(params object[] pars)
    {

        board.gameObject.SetActive(false);
        tipsLab.gameObject.SetActive(false);
        progressBar.gameObject.SetActive(false);
        // Clearing mainTexture releases the board's reference to the loaded background.
        board.mainTexture = null;

    }

    void OnSetProgress(params object[] pars)
    {
        float value = (float)pars[0];
        progressBar.value = value;

    }

}
